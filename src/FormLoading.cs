using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoBex
{
    /// <summary>
    /// Shown after loading. Starts what runs beside the order screen, then closes itself.
    /// </summary>
    public class FormLoading : Form
    {
        private FormOrderInput MAIN;

        public FormLoading(FormOrderInput main)
        {
            this.MAIN = main;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ClientSize = new Size(400, 120);
            this.Controls.Add(new Label { Text = "로딩 중입니다...", Font = new Font("맑은 고딕", 16F), TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill });
            // The work starts on Shown, so the label is painted before the calls block.
            this.Shown += new EventHandler(this.FormLoading_Shown);
        }

        private void FormLoading_Shown(object sender, EventArgs e)
        {
            // These run in this order on the UI thread, and the form closes only after all three
            // return.
            this.MAIN.TimeEvent();
            this.MAIN.StartWatching();
            this.MAIN.StartListening();
            this.Close();
        }
    }
}
