using System;
using System.Drawing;
using System.Windows.Forms;
using NorvoBex.Common;

namespace NorvoBex
{
    /// <summary>
    /// VCAT fields of the terminal screens. The Y/N options are check boxes sent as "Y" or "N".
    /// </summary>
    public class ControlVCATCommon : UserControl
    {
        /// <summary>
        /// Raised when the PG check box is clicked, after its state has changed.
        /// </summary>
        public event EventHandler PGCheckBoxClick;

        /// <summary>
        /// These have no setters; the fields change only through the boxes and check boxes.
        /// </summary>
        public string ScreenFlag { get { return txtScreenFlag.Text; } }
        public string PosCd { get { return txtPosCd.Text; } }
        public string NReaderPort { get { return txtNReaderPort.Text; } }
        /// <summary>
        /// ToYN always gives "Y" or "N", never empty.
        /// </summary>
        public string PgYN { get { return chkPgYN.Checked.ToYN(); } }
        public string KioskYN { get { return chkKioskYN.Checked.ToYN(); } }
        public string UtransNoYN { get { return chkUtransNoYN.Checked.ToYN(); } }
        public string FormHideYN { get { return chkFormHideYN.Checked.ToYN(); } }

        private GroupBox groupVCAT;
        private Label lbScreenFlag;
        private TextBox txtScreenFlag;
        private Label lbPosCd;
        private TextBox txtPosCd;
        private Label lbNReaderPort;
        private TextBox txtNReaderPort;
        private CheckBox chkPgYN;
        private CheckBox chkKioskYN;
        private CheckBox chkUtransNoYN;
        private CheckBox chkFormHideYN;

        public ControlVCATCommon()
        {
            InitializeComponent();
        }

        public void Clear()
        {
            txtScreenFlag.Clear();
            txtPosCd.Clear();
            txtNReaderPort.Clear();
            // Setting Checked does not raise Click, so Clear never fires PGCheckBoxClick.
            // Afterwards every Y/N property reads "N".
            chkPgYN.Checked = false;
            chkKioskYN.Checked = false;
            chkUtransNoYN.Checked = false;
            chkFormHideYN.Checked = false;
        }

        private void chkPgYN_Click(object sender, EventArgs e)
        {
            // With no subscriber the click is ignored.
            if (PGCheckBoxClick != null)
                PGCheckBoxClick(this, e);
        }

        private void InitializeComponent()
        {
            groupVCAT = new GroupBox();
            lbScreenFlag = new Label();
            txtScreenFlag = new TextBox();
            lbPosCd = new Label();
            txtPosCd = new TextBox();
            lbNReaderPort = new Label();
            txtNReaderPort = new TextBox();
            chkPgYN = new CheckBox();
            chkKioskYN = new CheckBox();
            chkUtransNoYN = new CheckBox();
            chkFormHideYN = new CheckBox();

            // First row: label and box pairs. Second row: the Y/N check boxes.
            Label[] labels = { lbScreenFlag, lbPosCd, lbNReaderPort };
            TextBox[] boxes = { txtScreenFlag, txtPosCd, txtNReaderPort };
            string[] texts = { "화면표시", "POS 구분", "리더기 포트" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
                labels[i].Location = new Point(10 + i * 270, 28);
                labels[i].Size = new Size(95, 22);
                boxes[i].Location = new Point(105 + i * 270, 25);
                boxes[i].Size = new Size(150, 25);
                groupVCAT.Controls.Add(labels[i]);
                groupVCAT.Controls.Add(boxes[i]);
            }

            CheckBox[] checks = { chkPgYN, chkKioskYN, chkUtransNoYN, chkFormHideYN };
            string[] checkTexts = { "PG 사용", "KIOSK", "거래번호 자동", "결제창 숨김" };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Text = checkTexts[i];
                checks[i].Location = new Point(10 + i * 270, 65);
                checks[i].Size = new Size(200, 25);
                groupVCAT.Controls.Add(checks[i]);
            }
            chkPgYN.Click += new EventHandler(chkPgYN_Click);

            groupVCAT.Text = "VCAT";
            groupVCAT.Dock = DockStyle.Fill;

            Controls.Add(groupVCAT);
            Name = "ControlVCATCommon";
            Size = new Size(1130, 109);
        }
    }
}
