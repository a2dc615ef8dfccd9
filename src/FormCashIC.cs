/*
 * Runs a card-terminal transaction screen over a shared ClsSecureDLL instance: each of the four
 * action buttons builds a request with SetData, sends it with TransData, and, unless TransData
 * returns -99, reads the reply with GetMessage. Request fields come from the common, VCAT and
 * amount user controls plus the text boxes and check boxes on the form. A successful reply writes
 * the transaction number, original date, approval number and amounts back into the same controls.
 * Those are the fields a later 0420 or 4102 request reads, so an approval can be followed by a
 * cancel or lookup without retyping.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NorvoBex.Common;

namespace NorvoBex
{
    public class FormCashIC : Form
    {
        /// <summary>
        /// Single request/response channel for the form. SetData fills it, TransData sends it and
        /// GetMessage reads it back, so a new request replaces the data of the previous one.
        /// </summary>
        private ClsSecureDLL clsSecureDLL = new ClsSecureDLL();

        private System.ComponentModel.IContainer components = null;

        private ControlVCATCommon controlVCAT;
        private Button btnSch;
        private Button btnDealSch;
        private Button btnCancel;
        private ControlCommon controlCommon;
        private Button btnClear;
        private GroupBox groupData;
        private TextBox txtReserved;
        private Label lbReserved;
        /// <summary>
        /// Used both ways: a successful reply overwrites this box, and a 0420 request with
        /// chkTransNoCancel checked sends its text as TRANS_NO.
        /// </summary>
        private TextBox txtTransNo;
        private Label lbTransNo;
        private TextBox txtAuthNo;
        private TextBox txtOtxDt;
        private Label lbAppNo;
        private Label lbOrgDate;
        private GroupBox groupETC;
        private CheckBox chkHideCancelBtn;
        private CheckBox chkTransNoCancel;
        private Button btnAuth;
        private ControlAmount controlAmount;
        private CheckBox chkCupAmtYN;

        /// <summary>
        /// InitializeComponent has to run first because it creates controlAmount. The library is
        /// loaded once per form instance, before any button can call TransData.
        /// </summary>
        public FormCashIC()
        {
            InitializeComponent();

            this.controlAmount.Init(true, false);

            this.clsSecureDLL.LoadLibrary();
        }

        /// <summary>
        /// Sends work code 0100 with process code C02. When TransData returns -99 the reply is not
        /// read, so the controls keep the values they had before the click.
        /// </summary>
        private void btnAuth_Click(object sender, EventArgs e)
        {
            this.SetData("0100", "C02");

            int resultInt = this.clsSecureDLL.TransData();

            if (resultInt == -99)
                return;

            GetMessage();
        }

        /// <summary>
        /// Sends work code 0420. SetData adds the original date and approval number, and the
        /// transaction number when chkTransNoCancel is checked.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.SetData("0420", "C02");

            int resultInt = this.clsSecureDLL.TransData();

            if (resultInt == -99)
                return;

            GetMessage();
        }

        /// <summary>
        /// Sends work code 4100. SetData sends zero amounts for this code and ignores the amount
        /// control.
        /// </summary>
        private void btnSch_Click(object sender, EventArgs e)
        {
            this.SetData("4100", "C02");

            int resultInt = this.clsSecureDLL.TransData();

            if (resultInt == -99)
                return;

            GetMessage();
        }

        /// <summary>
        /// Sends work code 4102. Like 0420, this adds the original date and approval number, but
        /// never the transaction-number cancel flag.
        /// </summary>
        private void btnDealSch_Click(object sender, EventArgs e)
        {
            this.SetData("4102", "C02");

            int resultInt = this.clsSecureDLL.TransData();

            if (resultInt == -99)
                return;

            GetMessage();
        }

        /// <summary>
        /// Builds the request in a fixed order: InitData, then the common fields every request
        /// carries, then amounts that depend on the work code, then RESERVED, then
        /// original-transaction fields for 0420 and 4102 only. Optional fields are set only when
        /// their condition holds.
        /// </summary>
        private void SetData(String param_workCd, String param_procCd)
        {
            ClsLog.PrintLog("================================ ", false);
            ClsLog.PrintLog(" [ 전문 요청 ]", true);

            // Called before the first field is set, so every field below goes into the request
            // that InitData starts.
            this.clsSecureDLL.InitData();

            this.clsSecureDLL.SetData("WORK_CODE", param_workCd);                           // 업무구분
            this.clsSecureDLL.SetData("PROC_CODE", param_procCd);                           // 처리구분
            this.clsSecureDLL.SetData("AGENT_PORT", this.controlCommon.AgentPort);          // 포트번호
            this.clsSecureDLL.SetData("SCREEN_FLAG", this.controlVCAT.ScreenFlag);          // 화면구분
            this.clsSecureDLL.SetData("TERM_ID", this.controlCommon.TermID);                // 단말기번호
            this.clsSecureDLL.SetData("POS_CD", this.controlVCAT.PosCd);                    // 포스번호(0000)
            this.clsSecureDLL.SetData("KIOSK_YN", this.controlVCAT.KioskYN);                // KIOSK여부
            this.clsSecureDLL.SetData("UTRANS_NO_YN", this.controlVCAT.UtransNoYN);         // 사용자거래번호자동사용 여부
            this.clsSecureDLL.SetData("FORM_HIDE_YN", this.controlVCAT.FormHideYN);         // 결제창숨김여부
            this.clsSecureDLL.SetData("POS_LANG", this.controlCommon.PosLang);              // 화면 언어
            this.clsSecureDLL.SetData("READER_PORT", this.controlVCAT.NReaderPort);         // 리더기 포트

            //거래유형
            if (chkHideCancelBtn.Checked)
            {
                // TX_TYPE is sent only while chkHideCancelBtn is checked. Otherwise the field is
                // left unset.
                this.clsSecureDLL.SetData("TX_TYPE", "98");
            }

            // For 4100 only TOT_AMT and ORG_AMT are sent, both "0". DUTY_AMT, SVC_AMT, TAX_AMT and
            // RESERVED_3 are not set, whatever the amount control holds.
            if (param_workCd == "4100")
            {
                this.clsSecureDLL.SetData("TOT_AMT", "0");
                this.clsSecureDLL.SetData("ORG_AMT", "0");
            }
            else
            {
                this.clsSecureDLL.SetData("TOT_AMT", this.controlAmount.TotAmt);                // 총금액
                this.clsSecureDLL.SetData("ORG_AMT", this.controlAmount.OrgAmt);                // 공급가액
                this.clsSecureDLL.SetData("DUTY_AMT", this.controlAmount.DutyAmt);              // 비과세
                this.clsSecureDLL.SetData("SVC_AMT", this.controlAmount.SvcAmt);                // 봉사료
                this.clsSecureDLL.SetData("TAX_AMT", this.controlAmount.TaxAmt);                // VAT

                // RESERVED_3 is sent only for a positive cup amount, as "A" plus the amount
                // left-padded with zeros to eight characters. For example, CupAmt "500" gives
                // "A00000500".
                if (ClsString.NvlToInt32(this.controlAmount.CupAmt) > 0)
                    this.clsSecureDLL.SetData("RESERVED_3", "A" + this.controlAmount.CupAmt.PadLeft(8, '0'));
            }

            this.clsSecureDLL.SetData("RESERVED", this.txtReserved.Text);                    // 예비

            // Original-transaction fields come from the text boxes as typed. After a successful
            // reply they hold the values the reply returned.
            if (param_workCd == "0420" || param_workCd == "4102")
            {
                this.clsSecureDLL.SetData("OTX_DT", this.txtOtxDt.Text);                    // 원거래일시
                this.clsSecureDLL.SetData("AUTH_NO", this.txtAuthNo.Text);                // 승인번호

                // Only 0420 uses the transaction-number cancel. It adds flag "4" and the contents
                // of txtTransNo on top of the date and approval number.
                if (param_workCd == "0420" && this.chkTransNoCancel.Checked)
                {
                    this.clsSecureDLL.SetData("TX_CANCEL_FLAG", "4");
                    this.clsSecureDLL.SetData("TRANS_NO", this.txtTransNo.Text);
                }
            }


            ClsLog.PrintLog("================================ ", false);
        }

        /// <summary>
        /// Reads the reply of the last TransData. CONN_ID is stored on every call, but the form's
        /// boxes and amounts change only when RES_CD is "0000". Returns RES_CD, which the button
        /// handlers do not use.
        /// </summary>
        private String GetMessage()
        {
            ClsLog.PrintLog("================================ ", false);
            ClsLog.PrintLog(" [ 전문 응답 ] ", true);

            String restTermID = this.clsSecureDLL.GetData("TERM_ID");
            String restPosCd = this.clsSecureDLL.GetData("POS_CD");
            String restWorkCd1 = this.clsSecureDLL.GetData("WORK_CODE");
            String restProcCd1 = this.clsSecureDLL.GetData("PROC_CODE");
            String restUtransNoYN = this.clsSecureDLL.GetData("UTRANS_NO_YN");       // 사용자 거래 번호 자동사용여부
            String restFormHideYN = this.clsSecureDLL.GetData("FORM_HIDE_YN");       // 결제창숨김여부

            String resCode = this.clsSecureDLL.GetData("RES_CD");                    // 응답코드
            String resMSG = this.clsSecureDLL.GetData("RES_MSG");                    // 응답메세지
            // Stored before the result code is checked, so a failed reply also replaces the
            // connection ID shown in controlCommon.
            controlCommon.ConnID = this.clsSecureDLL.GetData("CONN_ID");             //업소번호

            // Only a "0000" reply overwrites txtTransNo, txtReserved, txtOtxDt, txtAuthNo and the
            // five amounts. On any other code they keep what the user typed.
            if (resCode == "0000")
            {
                String txType = this.clsSecureDLL.GetData("TX_TYPE");                //거래유형

                this.txtTransNo.Text = this.clsSecureDLL.GetData("TRANS_NO");            //거래번호

                this.controlAmount.TotAmt = this.clsSecureDLL.GetData("TOT_AMT");        //총금액
                this.controlAmount.OrgAmt = this.clsSecureDLL.GetData("ORG_AMT");        //공급가액
                this.controlAmount.DutyAmt = this.clsSecureDLL.GetData("DUTY_AMT");      //비과세
                this.controlAmount.SvcAmt = this.clsSecureDLL.GetData("SVC_AMT");        //봉사료
                this.controlAmount.TaxAmt = this.clsSecureDLL.GetData("TAX_AMT");        //VAT

                String restReserved3 = this.clsSecureDLL.GetData("RESERVED_3");          //reserved3
                this.txtReserved.Text = this.clsSecureDLL.GetData("RESERVED");            //예비

                String cardBin = this.clsSecureDLL.GetData("CARD_BIN");                 //카드BIN

                this.txtOtxDt.Text = this.clsSecureDLL.GetData("OTX_DT");                //원거래일시
                this.txtAuthNo.Text = this.clsSecureDLL.GetData("AUTH_NO");           //승인번호

                String acCode = this.clsSecureDLL.GetData("AC_CODE");                    //발급사코드
                String acName = this.clsSecureDLL.GetData("AC_NAME");                    //발급사명
                String ccCode = this.clsSecureDLL.GetData("CC_CODE");                    //매입사코드
                String ccName = this.clsSecureDLL.GetData("CC_NAME");                    //매입사명
                String merchantNo = this.clsSecureDLL.GetData("MCHT_NO");                //가맹점번호
                String atType = this.clsSecureDLL.GetData("AT_TYPE");                    //C : 신용승인 P : 포인트승인 K : 현금영수증

                String cardType = this.clsSecureDLL.GetData("CARD_TYPE");                //카드종류

                String printMSG1 = this.clsSecureDLL.GetData("PRTMSG_1");                //출력1
                String printMSG2 = this.clsSecureDLL.GetData("PRTMSG_2");                //출력2
                String printMSG3 = this.clsSecureDLL.GetData("PRTMSG_3");                //출력3
                String printMSG4 = this.clsSecureDLL.GetData("PRTMSG_4");                //출력4
            }

            ClsLog.PrintLog("================================ ", false);

            return resCode;
        }

        /// <summary>
        /// Bolds the transaction-number label while chkTransNoCancel is checked, to show that
        /// txtTransNo will be sent on a 0420 cancel.
        /// </summary>
        private void chkTransNoCancel_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTransNoCancel.Checked)
            {
                lbTransNo.Font = new Font("맑은 고딕", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            }
            else
            {
                lbTransNo.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            }
        }

        /// <summary>
        /// Passes the check state to controlAmount, which decides whether its cup amount can be
        /// used. SetData sends RESERVED_3 only when that amount is positive.
        /// </summary>
        private void chkCupAmtYN_CheckedChanged(object sender, EventArgs e)
        {
            this.controlAmount.CupAmtUse(this.chkCupAmtYN.Checked);
        }

        /// <summary>
        /// Resets all three user controls, unchecks every box in groupETC and empties the text
        /// boxes in groupData.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.controlVCAT.Clear();
            this.controlCommon.Clear();
            this.controlAmount.Clear();

            // Each child of groupETC is cast straight to CheckBox, so adding any other control
            // type to that group makes this cast throw.
            foreach (Control ctrl in this.groupETC.Controls)
            {
                ((CheckBox)ctrl).Checked = false;
            }

            // Only controls whose exact type is TextBox are cleared. Labels are left as they are.
            foreach (Control ctrl in this.groupData.Controls)
            {
                if (ctrl.GetType() == typeof(TextBox))
                    ((TextBox)ctrl).Clear();
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. controlCommon is added to Controls after controlVCAT, and WinForms
        /// docks later-added controls first, so controlCommon takes the top edge and controlVCAT
        /// sits under it.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlVCAT = new ControlVCATCommon();
            this.btnSch = new Button();
            this.btnDealSch = new Button();
            this.btnCancel = new Button();
            this.controlCommon = new ControlCommon();
            this.btnClear = new Button();
            this.groupData = new GroupBox();
            this.txtReserved = new TextBox();
            this.lbReserved = new Label();
            this.txtTransNo = new TextBox();
            this.lbTransNo = new Label();
            this.txtAuthNo = new TextBox();
            this.txtOtxDt = new TextBox();
            this.lbAppNo = new Label();
            this.lbOrgDate = new Label();
            this.groupETC = new GroupBox();
            this.chkHideCancelBtn = new CheckBox();
            this.chkTransNoCancel = new CheckBox();
            this.btnAuth = new Button();
            this.controlAmount = new ControlAmount();
            this.chkCupAmtYN = new CheckBox();
            this.groupData.SuspendLayout();
            this.groupETC.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlVCAT
            // 
            this.controlVCAT.Dock = DockStyle.Top;
            this.controlVCAT.Font = new Font("맑은 고딕", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.controlVCAT.Location = new Point(0, 69);
            this.controlVCAT.Margin = new Padding(3, 4, 3, 4);
            this.controlVCAT.Name = "controlVCAT";
            this.controlVCAT.Size = new Size(1164, 109);
            this.controlVCAT.TabIndex = 73;
            // 
            // btnSch
            // 
            this.btnSch.Location = new Point(812, 425);
            this.btnSch.Name = "btnSch";
            this.btnSch.Size = new Size(143, 65);
            this.btnSch.TabIndex = 72;
            this.btnSch.Text = "조회";
            this.btnSch.UseVisualStyleBackColor = true;
            this.btnSch.Click += new EventHandler(this.btnSch_Click);
            // 
            // btnDealSch
            // 
            this.btnDealSch.Location = new Point(961, 425);
            this.btnDealSch.Name = "btnDealSch";
            this.btnDealSch.Size = new Size(143, 65);
            this.btnDealSch.TabIndex = 71;
            this.btnDealSch.Text = "승인/취소 조회";
            this.btnDealSch.UseVisualStyleBackColor = true;
            this.btnDealSch.Click += new EventHandler(this.btnDealSch_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(663, 425);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(143, 65);
            this.btnCancel.TabIndex = 70;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // controlCommon
            // 
            this.controlCommon.ConnID = "";
            this.controlCommon.Dock = DockStyle.Top;
            this.controlCommon.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.controlCommon.Location = new Point(0, 0);
            this.controlCommon.Margin = new Padding(3, 4, 3, 4);
            this.controlCommon.Name = "controlCommon";
            this.controlCommon.Size = new Size(1164, 69);
            this.controlCommon.TabIndex = 64;
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(12, 425);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(143, 65);
            this.btnClear.TabIndex = 69;
            this.btnClear.Text = "화면 초기화";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // groupData
            // 
            this.groupData.BackColor = SystemColors.Control;
            this.groupData.Controls.Add(this.txtReserved);
            this.groupData.Controls.Add(this.lbReserved);
            this.groupData.Controls.Add(this.txtTransNo);
            this.groupData.Controls.Add(this.lbTransNo);
            this.groupData.Controls.Add(this.txtAuthNo);
            this.groupData.Controls.Add(this.txtOtxDt);
            this.groupData.Controls.Add(this.lbAppNo);
            this.groupData.Controls.Add(this.lbOrgDate);
            this.groupData.Font = new Font("맑은 고딕", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.groupData.Location = new Point(562, 187);
            this.groupData.Name = "groupData";
            this.groupData.Size = new Size(541, 139);
            this.groupData.TabIndex = 66;
            this.groupData.TabStop = false;
            this.groupData.Text = "기타설정";
            // 
            // txtReserved
            // 
            this.txtReserved.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtReserved.Location = new Point(117, 94);
            this.txtReserved.Margin = new Padding(3, 4, 3, 4);
            this.txtReserved.Name = "txtReserved";
            this.txtReserved.Size = new Size(397, 25);
            this.txtReserved.TabIndex = 67;
            // 
            // lbReserved
            // 
            this.lbReserved.AutoSize = true;
            this.lbReserved.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lbReserved.Location = new Point(22, 97);
            this.lbReserved.Name = "lbReserved";
            this.lbReserved.Size = new Size(34, 17);
            this.lbReserved.TabIndex = 66;
            this.lbReserved.Text = "예비";
            // 
            // txtTransNo
            // 
            this.txtTransNo.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtTransNo.Location = new Point(118, 62);
            this.txtTransNo.Name = "txtTransNo";
            this.txtTransNo.Size = new Size(186, 25);
            this.txtTransNo.TabIndex = 68;
            // 
            // lbTransNo
            // 
            this.lbTransNo.AutoSize = true;
            this.lbTransNo.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lbTransNo.Location = new Point(22, 65);
            this.lbTransNo.Name = "lbTransNo";
            this.lbTransNo.Size = new Size(60, 17);
            this.lbTransNo.TabIndex = 69;
            this.lbTransNo.Text = "거래번호";
            // 
            // txtAuthNo
            // 
            this.txtAuthNo.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtAuthNo.Location = new Point(418, 31);
            this.txtAuthNo.Name = "txtAuthNo";
            this.txtAuthNo.Size = new Size(96, 25);
            this.txtAuthNo.TabIndex = 55;
            // 
            // txtOtxDt
            // 
            this.txtOtxDt.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtOtxDt.Location = new Point(118, 31);
            this.txtOtxDt.Name = "txtOtxDt";
            this.txtOtxDt.Size = new Size(108, 25);
            this.txtOtxDt.TabIndex = 54;
            // 
            // lbAppNo
            // 
            this.lbAppNo.AutoSize = true;
            this.lbAppNo.ForeColor = Color.Red;
            this.lbAppNo.Location = new Point(333, 34);
            this.lbAppNo.Name = "lbAppNo";
            this.lbAppNo.Size = new Size(60, 17);
            this.lbAppNo.TabIndex = 58;
            this.lbAppNo.Text = "승인번호";
            // 
            // lbOrgDate
            // 
            this.lbOrgDate.AutoSize = true;
            this.lbOrgDate.ForeColor = Color.Red;
            this.lbOrgDate.Location = new Point(22, 34);
            this.lbOrgDate.Name = "lbOrgDate";
            this.lbOrgDate.Size = new Size(73, 17);
            this.lbOrgDate.TabIndex = 59;
            this.lbOrgDate.Text = "원거래일시";
            // 
            // groupETC
            // 
            this.groupETC.BackColor = SystemColors.Control;
            this.groupETC.Controls.Add(this.chkCupAmtYN);
            this.groupETC.Controls.Add(this.chkHideCancelBtn);
            this.groupETC.Controls.Add(this.chkTransNoCancel);
            this.groupETC.Font = new Font("맑은 고딕", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.groupETC.Location = new Point(562, 333);
            this.groupETC.Margin = new Padding(3, 4, 3, 4);
            this.groupETC.Name = "groupETC";
            this.groupETC.Padding = new Padding(3, 4, 3, 4);
            this.groupETC.Size = new Size(541, 75);
            this.groupETC.TabIndex = 65;
            this.groupETC.TabStop = false;
            this.groupETC.Text = "기타설정";
            // 
            // chkHideCancelBtn
            // 
            this.chkHideCancelBtn.AutoSize = true;
            this.chkHideCancelBtn.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.chkHideCancelBtn.Location = new Point(6, 26);
            this.chkHideCancelBtn.Margin = new Padding(3, 4, 3, 4);
            this.chkHideCancelBtn.Name = "chkHideCancelBtn";
            this.chkHideCancelBtn.Size = new Size(154, 21);
            this.chkHideCancelBtn.TabIndex = 55;
            this.chkHideCancelBtn.Text = "결제창 취소버튼 숨김";
            this.chkHideCancelBtn.UseVisualStyleBackColor = true;
            // 
            // chkTransNoCancel
            // 
            this.chkTransNoCancel.AutoSize = true;
            this.chkTransNoCancel.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.chkTransNoCancel.Location = new Point(207, 26);
            this.chkTransNoCancel.Margin = new Padding(3, 4, 3, 4);
            this.chkTransNoCancel.Name = "chkTransNoCancel";
            this.chkTransNoCancel.Size = new Size(105, 21);
            this.chkTransNoCancel.TabIndex = 26;
            this.chkTransNoCancel.Text = "거래번호취소";
            this.chkTransNoCancel.UseVisualStyleBackColor = true;
            this.chkTransNoCancel.CheckedChanged += new EventHandler(this.chkTransNoCancel_CheckedChanged);
            // 
            // btnAuth
            // 
            this.btnAuth.Location = new Point(514, 425);
            this.btnAuth.Name = "btnAuth";
            this.btnAuth.Size = new Size(143, 65);
            this.btnAuth.TabIndex = 67;
            this.btnAuth.Text = "승인";
            this.btnAuth.UseVisualStyleBackColor = true;
            this.btnAuth.Click += new EventHandler(this.btnAuth_Click);
            // 
            // controlAmount
            // 
            this.controlAmount.DutyAmt = "0";
            this.controlAmount.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.controlAmount.Location = new Point(12, 187);
            this.controlAmount.Margin = new Padding(3, 5, 3, 5);
            this.controlAmount.Name = "controlAmount";
            this.controlAmount.OrgAmt = "0";
            this.controlAmount.Size = new Size(544, 221);
            this.controlAmount.SvcAmt = "0";
            this.controlAmount.TabIndex = 74;
            this.controlAmount.TaxAmt = "0";
            this.controlAmount.TotAmt = "0";
            // 
            // chkCupAmtYN
            // 
            this.chkCupAmtYN.AutoSize = true;
            this.chkCupAmtYN.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.chkCupAmtYN.Location = new Point(359, 26);
            this.chkCupAmtYN.Margin = new Padding(3, 4, 3, 4);
            this.chkCupAmtYN.Name = "chkCupAmtYN";
            this.chkCupAmtYN.Size = new Size(154, 21);
            this.chkCupAmtYN.TabIndex = 87;
            this.chkCupAmtYN.Text = "자원순환 보증금 사용";
            this.chkCupAmtYN.UseVisualStyleBackColor = true;
            this.chkCupAmtYN.CheckedChanged += new EventHandler(this.chkCupAmtYN_CheckedChanged);
            // 
            // FormCashIC
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(1164, 520);
            this.Controls.Add(this.controlAmount);
            this.Controls.Add(this.controlVCAT);
            this.Controls.Add(this.btnSch);
            this.Controls.Add(this.btnDealSch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.controlCommon);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.groupETC);
            this.Controls.Add(this.btnAuth);
            this.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FormCashIC";
            this.Text = "현금IC";
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.groupETC.ResumeLayout(false);
            this.groupETC.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
