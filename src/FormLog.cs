using System;
using System.IO;
using System.Windows.Forms;
using NorvoBex.Common;

namespace NorvoBex
{
    /// <summary>
    /// Log window. Each time it is shown it loads today's log file; ClsLog adds lines while it is open.
    /// </summary>
    public class FormLog : Form
    {
        public TextBox TextBox { get; } = new TextBox();

        public FormLog()
        {
            this.Text = "Log";
            this.Size = new System.Drawing.Size(800, 600);
            this.TextBox.Multiline = true;
            this.TextBox.ReadOnly = true;
            this.TextBox.ScrollBars = ScrollBars.Both;
            this.TextBox.Dock = DockStyle.Fill;
            this.Controls.Add(this.TextBox);
            this.VisibleChanged += new EventHandler(this.FormLog_VisibleChanged);
            this.FormClosing += new FormClosingEventHandler(this.FormLog_FormClosing);
        }

        private void FormLog_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && File.Exists(ClsLogFile.FilePath))
            {
                this.TextBox.Text = File.ReadAllText(ClsLogFile.FilePath);
            }
        }

        /// <summary>
        /// The main window shows the same FormLog again, so closing it there only hides it.
        /// </summary>
        private void FormLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !this.Modal)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
