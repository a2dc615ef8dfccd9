using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace NorvoBex
{
    /// <summary>
    /// Asks for the admin password (Config/Account/Password) before FormAdmin opens.
    /// </summary>
    public class FormConfirm : Form
    {
        /// <summary>
        /// Handed on to FormAdmin once the password matches.
        /// </summary>
        private FormOrderInput MAIN;
        private Label msgLabel = new Label();
        private TextBox passwordBox = new TextBox();
        private Button okButton = new Button();

        public FormConfirm(FormOrderInput main)
        {
            this.MAIN = main;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(400, 200);
            this.Font = new Font("맑은 고딕", 14F);
            this.msgLabel.Text = "비밀번호를 입력해 주세요.";
            this.msgLabel.Dock = DockStyle.Top;
            this.msgLabel.Height = 60;
            this.passwordBox.PasswordChar = '*';
            this.passwordBox.Dock = DockStyle.Top;
            this.okButton.Text = "확인";
            this.okButton.Height = 60;
            this.okButton.Dock = DockStyle.Bottom;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // Docking runs from the last control added, so the button takes the bottom and the
            // label sits above the password box.
            this.Controls.Add(this.passwordBox);
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this.okButton);
            this.AcceptButton = this.okButton;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The file is read on every click, from the working directory, so an edited password
            // applies without a restart.
            xmldoc.Load("NorvoBex.xml");

            // This is an exact, case-sensitive match against the node text.
            if (this.passwordBox.Text == xmldoc.SelectSingleNode("Config/Account/Password").InnerText)
            {
                // This dialog is closed first so it is gone while FormAdmin runs; ShowDialog
                // blocks until FormAdmin closes.
                this.Close();
                FormAdmin frmAdmin = new FormAdmin(this.MAIN);
                frmAdmin.ShowDialog();
            }
            else
            {
                // On a wrong password the dialog stays open with the box emptied for another try.
                this.msgLabel.Text = "비밀번호가 올바르지 않습니다.";
                this.passwordBox.Clear();
            }
        }
    }
}
