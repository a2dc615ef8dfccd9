using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoBex
{
    /// <summary>
    /// First step in REAL mode. There is nothing to fetch, so it shows the step and closes itself.
    /// </summary>
    public class FormUpdate : Form
    {
        public FormUpdate(FormOrderInput main)
        {
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ClientSize = new Size(400, 120);
            this.Controls.Add(new Label { Text = "업데이트 확인 중입니다...", Font = new Font("맑은 고딕", 16F), TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill });
            this.Shown += (sender, e) => this.Close();
        }
    }
}
