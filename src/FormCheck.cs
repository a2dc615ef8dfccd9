/*
 * A Windows Forms screen that gathers cheque details, checks the required ones and sends them as a
 * C06 request through ClsSecureDLL. The constructor loads the library and sets defaults. The
 * denomination combo box keeps m_checkKind in step with its selection. The search click joins that
 * code to the cheque number, fills the request fields after InitData, calls TransData, and then
 * reads the named response fields between log separators.
 */
namespace NorvoBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NorvoBex.Common;

    public class FormCheck : Form
    {
        private RadioButton rdbChk1;
        private RadioButton rdbChk3;
        private RadioButton rdbChk2;
        private Button btnSearch;
        private GroupBox groupBox1;
        private Label label2;
        private ComboBox cmbCheckKind;
        private Label label5;
        private TextBox txtCheckNo;
        private Label label6;
        private TextBox txtCheckAmt;
        private Label label7;
        private TextBox txtCheckDate;
        private Label label8;
        private TextBox txtCheckAccNo;
        private Label label9;
        private TextBox txtJuminNo;
        private ControlCommon controlCommon;
        /// <summary>
        /// Two-digit code put in front of the typed cheque number. It starts as "13", which matches
        /// combo index 0.
        /// </summary>
        private string m_checkKind = "13";
        private ClsSecureDLL clsSecureDLL = new ClsSecureDLL();
        private IContainer components = null;

        public FormCheck()
        {
            InitializeComponent();

            rdbChk1.Checked = true;
            // Moving the index from -1 to 0 raises SelectedIndexChanged, which sets m_checkKind to
            // "13" as well.
            cmbCheckKind.SelectedIndex = 0;
            // Loaded once per form, before any TransData call from the search button.
            clsSecureDLL.LoadLibrary();
        }

        /// <summary>
        /// The checks run in order. The first one that fails shows its message, and nothing is
        /// sent.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Used only to test that the amount parses as a nonzero int. "-5" passes, while "0",
            // "1,000" and values above Int32.MaxValue fail.
            int checkAmt;
            if (cmbCheckKind.SelectedIndex < 0)
            {
                MessageBox.Show("권종 선택하시기 바랍니다.");
                Application.DoEvents();
            }
            else if (string.IsNullOrEmpty(txtCheckNo.Text))
            {
                MessageBox.Show("수표번호 입력하시기 바랍니다.");
                Application.DoEvents();
            }
            else if (string.IsNullOrEmpty(txtCheckAmt.Text) || !int.TryParse(txtCheckAmt.Text, out checkAmt) || checkAmt == 0)
            {
                MessageBox.Show("수표금액 입력하시기 바랍니다.");
                Application.DoEvents();
            }
            else if (string.IsNullOrEmpty(txtCheckDate.Text))
            {
                MessageBox.Show("수표발행일자 입력하시기 바랍니다.");
                Application.DoEvents();
            }
            else
            {
                // [전문 요청] - C06
                ClsLog.PrintLog("================================ ", false);
                ClsLog.PrintLog(" [ 전문 요청 ]", true);
                clsSecureDLL.InitData();
                clsSecureDLL.SetData("PROC_CODE", "C06");
                clsSecureDLL.SetData("WORK_CODE", "4100");
                clsSecureDLL.SetData("TERM_ID", controlCommon.TermID);
                // Sends the combo index as text, so the first item becomes "0".
                clsSecureDLL.SetData("CHK_TYPE", cmbCheckKind.SelectedIndex.ToString());
                // For example, index 2 and "12345678" give "1512345678".
                clsSecureDLL.SetData("CHK_NO", m_checkKind + txtCheckNo.Text);
                clsSecureDLL.SetData("CHK_AMT", txtCheckAmt.Text);
                clsSecureDLL.SetData("CHK_DATE", txtCheckDate.Text);
                clsSecureDLL.SetData("CHK_ACC", txtCheckAccNo.Text);
                clsSecureDLL.SetData("CHK_ID", txtJuminNo.Text);
                ClsLog.PrintLog("================================ ", false);

                // [전문 응답] - C06
                int res = clsSecureDLL.TransData();
                // On -99 the method returns before the response block is logged.
                if (res == -99)
                    return;

                ClsLog.PrintLog("================================ ", false);
                ClsLog.PrintLog(" [ 전문 응답 ] ", true);
                clsSecureDLL.GetData("TERM_ID");
                clsSecureDLL.GetData("POS_CD");
                clsSecureDLL.GetData("WORK_CODE");
                clsSecureDLL.GetData("PROC_CODE");
                clsSecureDLL.GetData("UTRANS_NO_YN");
                clsSecureDLL.GetData("FORM_HIDE_YN");
                clsSecureDLL.GetData("RES_CD");
                clsSecureDLL.GetData("RES_MSG");
                clsSecureDLL.GetData("CONN_ID");
                ClsLog.PrintLog("================================ ", false);
            }
        }

        /// <summary>
        /// Index 4 (the non-fixed-amount item) and any other index, including -1, map to "19".
        /// </summary>
        private void cmbCheckKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbCheckKind.SelectedIndex)
            {
                case 0: m_checkKind = "13"; break;
                case 1: m_checkKind = "14"; break;
                case 2: m_checkKind = "15"; break;
                case 3: m_checkKind = "16"; break;
                default: m_checkKind = "19"; break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxLength caps typed input: 14 for the cheque number, 6 for the issue date and 13 for
        /// the ID number.
        /// </summary>
        private void InitializeComponent()
        {
            rdbChk1 = new RadioButton();
            rdbChk3 = new RadioButton();
            rdbChk2 = new RadioButton();
            btnSearch = new Button();
            groupBox1 = new GroupBox();
            label2 = new Label();
            cmbCheckKind = new ComboBox();
            label5 = new Label();
            txtCheckNo = new TextBox();
            label6 = new Label();
            txtCheckAmt = new TextBox();
            label7 = new Label();
            txtCheckDate = new TextBox();
            label8 = new Label();
            txtCheckAccNo = new TextBox();
            label9 = new Label();
            txtJuminNo = new TextBox();
            controlCommon = new ControlCommon();
            groupBox1.SuspendLayout();
            SuspendLayout();

            rdbChk1.AutoSize = true;
            rdbChk1.Location = new Point(15, 22);
            rdbChk1.Name = "rdbChk1";
            rdbChk1.Size = new Size(85, 19);
            rdbChk1.TabIndex = 3;
            rdbChk1.TabStop = true;
            rdbChk1.Text = "자기앞수표";
            rdbChk1.UseVisualStyleBackColor = true;

            rdbChk3.AutoSize = true;
            rdbChk3.Location = new Point(219, 22);
            rdbChk3.Name = "rdbChk3";
            rdbChk3.Size = new Size(73, 19);
            rdbChk3.TabIndex = 3;
            rdbChk3.TabStop = true;
            rdbChk3.Text = "당좌수표";
            rdbChk3.UseVisualStyleBackColor = true;

            rdbChk2.AutoSize = true;
            rdbChk2.Location = new Point(124, 22);
            rdbChk2.Name = "rdbChk2";
            rdbChk2.Size = new Size(73, 19);
            rdbChk2.TabIndex = 3;
            rdbChk2.TabStop = true;
            rdbChk2.Text = "가계수표";
            rdbChk2.UseVisualStyleBackColor = true;

            btnSearch.Location = new Point(224, 256);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(80, 44);
            btnSearch.TabIndex = 20;
            btnSearch.Text = "조회";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);

            groupBox1.BackColor = Color.Gainsboro;
            groupBox1.Controls.Add(rdbChk1);
            groupBox1.Controls.Add(rdbChk3);
            groupBox1.Controls.Add(rdbChk2);
            groupBox1.Font = new Font("맑은 고딕", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            groupBox1.Location = new Point(12, 72);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(318, 50);
            groupBox1.TabIndex = 22;
            groupBox1.TabStop = false;
            groupBox1.Text = "수표종류";

            label2.AutoSize = true;
            label2.Location = new Point(17, 141);
            label2.Name = "label2";
            label2.Size = new Size(31, 15);
            label2.TabIndex = 28;
            label2.Text = "권종";

            cmbCheckKind.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            cmbCheckKind.FormattingEnabled = true;
            cmbCheckKind.Items.AddRange(new object[] {
                "10만원",
                "30만원",
                "50만원",
                "100만원",
                "비정액수표"});
            cmbCheckKind.Location = new Point(90, 138);
            cmbCheckKind.Name = "cmbCheckKind";
            cmbCheckKind.Size = new Size(82, 23);
            cmbCheckKind.TabIndex = 29;
            cmbCheckKind.SelectedIndexChanged += new EventHandler(cmbCheckKind_SelectedIndexChanged);

            label5.AutoSize = true;
            label5.Location = new Point(259, 141);
            label5.Name = "label5";
            label5.Size = new Size(55, 15);
            label5.TabIndex = 30;
            label5.Text = "수표번호";

            txtCheckNo.Location = new Point(357, 138);
            txtCheckNo.MaxLength = 14;
            txtCheckNo.Name = "txtCheckNo";
            txtCheckNo.Size = new Size(153, 23);
            txtCheckNo.TabIndex = 31;

            label6.AutoSize = true;
            label6.Location = new Point(17, 174);
            label6.Name = "label6";
            label6.Size = new Size(55, 15);
            label6.TabIndex = 32;
            label6.Text = "수표금액";

            txtCheckAmt.Location = new Point(90, 171);
            txtCheckAmt.Name = "txtCheckAmt";
            txtCheckAmt.Size = new Size(153, 23);
            txtCheckAmt.TabIndex = 33;

            label7.AutoSize = true;
            label7.Location = new Point(259, 174);
            label7.Name = "label7";
            label7.Size = new Size(55, 15);
            label7.TabIndex = 34;
            label7.Text = "발행일자";

            txtCheckDate.Location = new Point(357, 171);
            txtCheckDate.MaxLength = 6;
            txtCheckDate.Name = "txtCheckDate";
            txtCheckDate.Size = new Size(57, 23);
            txtCheckDate.TabIndex = 35;

            label8.AutoSize = true;
            label8.Location = new Point(17, 209);
            label8.Name = "label8";
            label8.Size = new Size(55, 15);
            label8.TabIndex = 36;
            label8.Text = "계좌번호";

            txtCheckAccNo.Location = new Point(90, 206);
            txtCheckAccNo.Name = "txtCheckAccNo";
            txtCheckAccNo.Size = new Size(153, 23);
            txtCheckAccNo.TabIndex = 37;

            label9.AutoSize = true;
            label9.Location = new Point(259, 212);
            label9.Name = "label9";
            label9.Size = new Size(79, 15);
            label9.TabIndex = 38;
            label9.Text = "주민등록번호";

            txtJuminNo.Location = new Point(357, 209);
            txtJuminNo.MaxLength = 13;
            txtJuminNo.Name = "txtJuminNo";
            txtJuminNo.Size = new Size(153, 23);
            txtJuminNo.TabIndex = 39;

            controlCommon.ConnID = "";
            controlCommon.Dock = DockStyle.Top;
            controlCommon.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            controlCommon.Location = new Point(0, 0);
            controlCommon.Margin = new Padding(3, 4, 3, 4);
            controlCommon.Name = "controlCommon";
            controlCommon.Size = new Size(924, 65);
            controlCommon.TabIndex = 40;

            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(924, 565);
            Controls.Add(controlCommon);
            Controls.Add(txtJuminNo);
            Controls.Add(label9);
            Controls.Add(txtCheckAccNo);
            Controls.Add(label8);
            Controls.Add(txtCheckDate);
            Controls.Add(label7);
            Controls.Add(txtCheckAmt);
            Controls.Add(label6);
            Controls.Add(txtCheckNo);
            Controls.Add(label5);
            Controls.Add(cmbCheckKind);
            Controls.Add(label2);
            Controls.Add(groupBox1);
            Controls.Add(btnSearch);
            Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            Margin = new Padding(3, 4, 3, 4);
            Name = "FormCheck";
            Text = "수표조회";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
