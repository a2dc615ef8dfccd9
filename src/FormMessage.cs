using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoBex
{
    /// <summary>
    /// Top-most message with an OK button.
    /// </summary>
    public class FormMessage : Form
    {
        private Label msgLabel = new Label();
        private Button okButton = new Button();

        public FormMessage()
        {
            // TopMost keeps the message above the full-screen order windows.
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(600, 300);
            this.msgLabel.Font = new Font("맑은 고딕", 16F);
            this.msgLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.msgLabel.Dock = DockStyle.Fill;
            this.okButton.Text = "확인";
            this.okButton.Font = new Font("맑은 고딕", 16F, FontStyle.Bold);
            this.okButton.Height = 70;
            this.okButton.Dock = DockStyle.Bottom;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // The Fill label is added before the bottom button, so the button is docked first and
            // the label takes the rest.
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this.okButton);
            // Enter closes the message as well.
            this.AcceptButton = this.okButton;
        }

        /// <summary>
        /// Can be called before or after the form is shown.
        /// </summary>
        public void SetMessage(string msg)
        {
            this.msgLabel.Text = msg;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
