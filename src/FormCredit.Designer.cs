namespace NorvoBex
{
    partial class FormCredit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.groupDeal = new System.Windows.Forms.GroupBox();
            this.rdbUnipay = new System.Windows.Forms.RadioButton();
            this.rdbLPAY = new System.Windows.Forms.RadioButton();
            this.rdbMPMQR = new System.Windows.Forms.RadioButton();
            this.rdbKAKAOPAY = new System.Windows.Forms.RadioButton();
            this.rdbZEROPAY = new System.Windows.Forms.RadioButton();
            this.rdbSSGPAY = new System.Windows.Forms.RadioButton();
            this.rdbCredit = new System.Windows.Forms.RadioButton();
            this.chkBCQR = new System.Windows.Forms.CheckBox();
            this.chkApp = new System.Windows.Forms.CheckBox();
            this.groupData = new System.Windows.Forms.GroupBox();
            this.lbReserved1 = new System.Windows.Forms.Label();
            this.txtReserved1 = new System.Windows.Forms.TextBox();
            this.lbSign = new System.Windows.Forms.Label();
            this.txtSign = new System.Windows.Forms.TextBox();
            this.txtUserData = new System.Windows.Forms.TextBox();
            this.lbUserData = new System.Windows.Forms.Label();
            this.txtReserved = new System.Windows.Forms.TextBox();
            this.lbReserved = new System.Windows.Forms.Label();
            this.lbOtcNo = new System.Windows.Forms.Label();
            this.lbInsMon = new System.Windows.Forms.Label();
            this.txtTransNo = new System.Windows.Forms.TextBox();
            this.lbTransNo = new System.Windows.Forms.Label();
            this.txtOtcNo = new System.Windows.Forms.TextBox();
            this.txtInsMon = new System.Windows.Forms.TextBox();
            this.txtAuthNo = new System.Windows.Forms.TextBox();
            this.txtOtxDt = new System.Windows.Forms.TextBox();
            this.lbAppNo = new System.Windows.Forms.Label();
            this.lbOrgDate = new System.Windows.Forms.Label();
            this.btnAuth = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupCredit = new System.Windows.Forms.GroupBox();
            this.chkPadKeyin = new System.Windows.Forms.CheckBox();
            this.btnSch = new System.Windows.Forms.Button();
            this.chkTransNoCancel = new System.Windows.Forms.CheckBox();
            this.chkSignResYn = new System.Windows.Forms.CheckBox();
            this.groupETC = new System.Windows.Forms.GroupBox();
            this.chkCupAmtYN = new System.Windows.Forms.CheckBox();
            this.chkSignYN = new System.Windows.Forms.CheckBox();
            this.chkHideCancelBtn = new System.Windows.Forms.CheckBox();
            this.btnPGToken = new System.Windows.Forms.Button();
            this.btnBinSch = new System.Windows.Forms.Button();
            this.controlVCAT = new NorvoBex.ControlVCATCommon();
            this.controlCommon = new NorvoBex.ControlCommon();
            this.controlAmount = new NorvoBex.ControlAmount();
            this.groupDeal.SuspendLayout();
            this.groupData.SuspendLayout();
            this.groupCredit.SuspendLayout();
            this.groupETC.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDeal
            // 
            this.groupDeal.BackColor = System.Drawing.Color.Gainsboro;
            this.groupDeal.Controls.Add(this.rdbUnipay);
            this.groupDeal.Controls.Add(this.rdbLPAY);
            this.groupDeal.Controls.Add(this.rdbMPMQR);
            this.groupDeal.Controls.Add(this.rdbKAKAOPAY);
            this.groupDeal.Controls.Add(this.rdbZEROPAY);
            this.groupDeal.Controls.Add(this.rdbSSGPAY);
            this.groupDeal.Controls.Add(this.rdbCredit);
            this.groupDeal.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupDeal.Location = new System.Drawing.Point(12, 186);
            this.groupDeal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupDeal.Name = "groupDeal";
            this.groupDeal.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupDeal.Size = new System.Drawing.Size(552, 110);
            this.groupDeal.TabIndex = 17;
            this.groupDeal.TabStop = false;
            this.groupDeal.Text = "거래종류";
            // 
            // rdbUnipay
            // 
            this.rdbUnipay.AutoSize = true;
            this.rdbUnipay.Location = new System.Drawing.Point(189, 26);
            this.rdbUnipay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbUnipay.Name = "rdbUnipay";
            this.rdbUnipay.Size = new System.Drawing.Size(78, 21);
            this.rdbUnipay.TabIndex = 31;
            this.rdbUnipay.TabStop = true;
            this.rdbUnipay.Tag = "A02";
            this.rdbUnipay.Text = "해외은련";
            this.rdbUnipay.UseVisualStyleBackColor = true;
            // 
            // rdbLPAY
            // 
            this.rdbLPAY.AutoSize = true;
            this.rdbLPAY.Location = new System.Drawing.Point(6, 84);
            this.rdbLPAY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbLPAY.Name = "rdbLPAY";
            this.rdbLPAY.Size = new System.Drawing.Size(58, 21);
            this.rdbLPAY.TabIndex = 30;
            this.rdbLPAY.TabStop = true;
            this.rdbLPAY.Tag = "A18";
            this.rdbLPAY.Text = "LPAY";
            this.rdbLPAY.UseVisualStyleBackColor = true;
            // 
            // rdbMPMQR
            // 
            this.rdbMPMQR.AutoSize = true;
            this.rdbMPMQR.Location = new System.Drawing.Point(384, 55);
            this.rdbMPMQR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbMPMQR.Name = "rdbMPMQR";
            this.rdbMPMQR.Size = new System.Drawing.Size(104, 21);
            this.rdbMPMQR.TabIndex = 29;
            this.rdbMPMQR.TabStop = true;
            this.rdbMPMQR.Tag = "A17";
            this.rdbMPMQR.Text = "신한MPMQR";
            this.rdbMPMQR.UseVisualStyleBackColor = true;
            // 
            // rdbKAKAOPAY
            // 
            this.rdbKAKAOPAY.AutoSize = true;
            this.rdbKAKAOPAY.Location = new System.Drawing.Point(189, 55);
            this.rdbKAKAOPAY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbKAKAOPAY.Name = "rdbKAKAOPAY";
            this.rdbKAKAOPAY.Size = new System.Drawing.Size(90, 21);
            this.rdbKAKAOPAY.TabIndex = 28;
            this.rdbKAKAOPAY.TabStop = true;
            this.rdbKAKAOPAY.Tag = "A16";
            this.rdbKAKAOPAY.Text = "카카오PAY";
            this.rdbKAKAOPAY.UseVisualStyleBackColor = true;
            this.rdbKAKAOPAY.CheckedChanged += new System.EventHandler(this.groupDealrdbButton_CheckedChanged);
            // 
            // rdbZEROPAY
            // 
            this.rdbZEROPAY.AutoSize = true;
            this.rdbZEROPAY.Location = new System.Drawing.Point(6, 55);
            this.rdbZEROPAY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbZEROPAY.Name = "rdbZEROPAY";
            this.rdbZEROPAY.Size = new System.Drawing.Size(77, 21);
            this.rdbZEROPAY.TabIndex = 25;
            this.rdbZEROPAY.TabStop = true;
            this.rdbZEROPAY.Tag = "A14";
            this.rdbZEROPAY.Text = "제로PAY";
            this.rdbZEROPAY.UseVisualStyleBackColor = true;
            // 
            // rdbSSGPAY
            // 
            this.rdbSSGPAY.AutoSize = true;
            this.rdbSSGPAY.Location = new System.Drawing.Point(384, 26);
            this.rdbSSGPAY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbSSGPAY.Name = "rdbSSGPAY";
            this.rdbSSGPAY.Size = new System.Drawing.Size(74, 21);
            this.rdbSSGPAY.TabIndex = 21;
            this.rdbSSGPAY.TabStop = true;
            this.rdbSSGPAY.Tag = "A13";
            this.rdbSSGPAY.Text = "SSGPAY";
            this.rdbSSGPAY.UseVisualStyleBackColor = true;
            // 
            // rdbCredit
            // 
            this.rdbCredit.AutoSize = true;
            this.rdbCredit.Location = new System.Drawing.Point(6, 26);
            this.rdbCredit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbCredit.Name = "rdbCredit";
            this.rdbCredit.Size = new System.Drawing.Size(52, 21);
            this.rdbCredit.TabIndex = 14;
            this.rdbCredit.TabStop = true;
            this.rdbCredit.Tag = "A01";
            this.rdbCredit.Text = "신용";
            this.rdbCredit.UseVisualStyleBackColor = true;
            // 
            // chkBCQR
            // 
            this.chkBCQR.AutoSize = true;
            this.chkBCQR.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBCQR.Location = new System.Drawing.Point(6, 30);
            this.chkBCQR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkBCQR.Name = "chkBCQR";
            this.chkBCQR.Size = new System.Drawing.Size(66, 21);
            this.chkBCQR.TabIndex = 25;
            this.chkBCQR.Text = "BC QR";
            this.chkBCQR.UseVisualStyleBackColor = true;
            // 
            // chkApp
            // 
            this.chkApp.AutoSize = true;
            this.chkApp.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkApp.Location = new System.Drawing.Point(126, 30);
            this.chkApp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkApp.Name = "chkApp";
            this.chkApp.Size = new System.Drawing.Size(66, 21);
            this.chkApp.TabIndex = 24;
            this.chkApp.Text = "앱카드";
            this.chkApp.UseVisualStyleBackColor = true;
            // 
            // groupData
            // 
            this.groupData.BackColor = System.Drawing.SystemColors.Control;
            this.groupData.Controls.Add(this.lbReserved1);
            this.groupData.Controls.Add(this.txtReserved1);
            this.groupData.Controls.Add(this.lbSign);
            this.groupData.Controls.Add(this.txtSign);
            this.groupData.Controls.Add(this.txtUserData);
            this.groupData.Controls.Add(this.lbUserData);
            this.groupData.Controls.Add(this.txtReserved);
            this.groupData.Controls.Add(this.lbReserved);
            this.groupData.Controls.Add(this.lbOtcNo);
            this.groupData.Controls.Add(this.lbInsMon);
            this.groupData.Controls.Add(this.txtTransNo);
            this.groupData.Controls.Add(this.lbTransNo);
            this.groupData.Controls.Add(this.txtOtcNo);
            this.groupData.Controls.Add(this.txtInsMon);
            this.groupData.Controls.Add(this.txtAuthNo);
            this.groupData.Controls.Add(this.txtOtxDt);
            this.groupData.Controls.Add(this.lbAppNo);
            this.groupData.Controls.Add(this.lbOrgDate);
            this.groupData.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupData.Location = new System.Drawing.Point(570, 185);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(541, 293);
            this.groupData.TabIndex = 40;
            this.groupData.TabStop = false;
            this.groupData.Text = "기타설정";
            // 
            // lbReserved1
            // 
            this.lbReserved1.AutoSize = true;
            this.lbReserved1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbReserved1.Location = new System.Drawing.Point(22, 250);
            this.lbReserved1.Name = "lbReserved1";
            this.lbReserved1.Size = new System.Drawing.Size(73, 17);
            this.lbReserved1.TabIndex = 77;
            this.lbReserved1.Text = "연속거래키";
            // 
            // txtReserved1
            // 
            this.txtReserved1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtReserved1.Location = new System.Drawing.Point(118, 247);
            this.txtReserved1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReserved1.Name = "txtReserved1";
            this.txtReserved1.Size = new System.Drawing.Size(397, 25);
            this.txtReserved1.TabIndex = 76;
            // 
            // lbSign
            // 
            this.lbSign.AutoSize = true;
            this.lbSign.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSign.Location = new System.Drawing.Point(22, 146);
            this.lbSign.Name = "lbSign";
            this.lbSign.Size = new System.Drawing.Size(73, 17);
            this.lbSign.TabIndex = 75;
            this.lbSign.Text = "사인데이터";
            // 
            // txtSign
            // 
            this.txtSign.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSign.Location = new System.Drawing.Point(118, 142);
            this.txtSign.Name = "txtSign";
            this.txtSign.Size = new System.Drawing.Size(396, 25);
            this.txtSign.TabIndex = 74;
            // 
            // txtUserData
            // 
            this.txtUserData.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUserData.Location = new System.Drawing.Point(118, 179);
            this.txtUserData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUserData.Name = "txtUserData";
            this.txtUserData.Size = new System.Drawing.Size(397, 25);
            this.txtUserData.TabIndex = 71;
            // 
            // lbUserData
            // 
            this.lbUserData.AutoSize = true;
            this.lbUserData.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbUserData.Location = new System.Drawing.Point(22, 181);
            this.lbUserData.Name = "lbUserData";
            this.lbUserData.Size = new System.Drawing.Size(86, 17);
            this.lbUserData.TabIndex = 70;
            this.lbUserData.Text = "사용자 DATA";
            // 
            // txtReserved
            // 
            this.txtReserved.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtReserved.Location = new System.Drawing.Point(118, 214);
            this.txtReserved.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReserved.Name = "txtReserved";
            this.txtReserved.Size = new System.Drawing.Size(397, 25);
            this.txtReserved.TabIndex = 67;
            // 
            // lbReserved
            // 
            this.lbReserved.AutoSize = true;
            this.lbReserved.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbReserved.Location = new System.Drawing.Point(22, 216);
            this.lbReserved.Name = "lbReserved";
            this.lbReserved.Size = new System.Drawing.Size(34, 17);
            this.lbReserved.TabIndex = 66;
            this.lbReserved.Text = "예비";
            // 
            // lbOtcNo
            // 
            this.lbOtcNo.AutoSize = true;
            this.lbOtcNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbOtcNo.Location = new System.Drawing.Point(22, 108);
            this.lbOtcNo.Name = "lbOtcNo";
            this.lbOtcNo.Size = new System.Drawing.Size(60, 17);
            this.lbOtcNo.TabIndex = 57;
            this.lbOtcNo.Text = "카드번호";
            // 
            // lbInsMon
            // 
            this.lbInsMon.AutoSize = true;
            this.lbInsMon.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbInsMon.Location = new System.Drawing.Point(324, 70);
            this.lbInsMon.Name = "lbInsMon";
            this.lbInsMon.Size = new System.Drawing.Size(34, 17);
            this.lbInsMon.TabIndex = 56;
            this.lbInsMon.Text = "할부";
            // 
            // txtTransNo
            // 
            this.txtTransNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTransNo.Location = new System.Drawing.Point(118, 68);
            this.txtTransNo.Name = "txtTransNo";
            this.txtTransNo.Size = new System.Drawing.Size(186, 25);
            this.txtTransNo.TabIndex = 68;
            // 
            // lbTransNo
            // 
            this.lbTransNo.AutoSize = true;
            this.lbTransNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTransNo.Location = new System.Drawing.Point(22, 71);
            this.lbTransNo.Name = "lbTransNo";
            this.lbTransNo.Size = new System.Drawing.Size(60, 17);
            this.lbTransNo.TabIndex = 69;
            this.lbTransNo.Text = "거래번호";
            // 
            // txtOtcNo
            // 
            this.txtOtcNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOtcNo.Location = new System.Drawing.Point(118, 105);
            this.txtOtcNo.Name = "txtOtcNo";
            this.txtOtcNo.Size = new System.Drawing.Size(396, 25);
            this.txtOtcNo.TabIndex = 52;
            // 
            // txtInsMon
            // 
            this.txtInsMon.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInsMon.Location = new System.Drawing.Point(418, 67);
            this.txtInsMon.Name = "txtInsMon";
            this.txtInsMon.Size = new System.Drawing.Size(41, 25);
            this.txtInsMon.TabIndex = 53;
            this.txtInsMon.Text = "00";
            this.txtInsMon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAuthNo
            // 
            this.txtAuthNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAuthNo.Location = new System.Drawing.Point(418, 31);
            this.txtAuthNo.Name = "txtAuthNo";
            this.txtAuthNo.Size = new System.Drawing.Size(96, 25);
            this.txtAuthNo.TabIndex = 55;
            // 
            // txtOtxDt
            // 
            this.txtOtxDt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOtxDt.Location = new System.Drawing.Point(118, 31);
            this.txtOtxDt.Name = "txtOtxDt";
            this.txtOtxDt.Size = new System.Drawing.Size(108, 25);
            this.txtOtxDt.TabIndex = 54;
            // 
            // lbAppNo
            // 
            this.lbAppNo.AutoSize = true;
            this.lbAppNo.ForeColor = System.Drawing.Color.Red;
            this.lbAppNo.Location = new System.Drawing.Point(324, 34);
            this.lbAppNo.Name = "lbAppNo";
            this.lbAppNo.Size = new System.Drawing.Size(60, 17);
            this.lbAppNo.TabIndex = 58;
            this.lbAppNo.Text = "승인번호";
            // 
            // lbOrgDate
            // 
            this.lbOrgDate.AutoSize = true;
            this.lbOrgDate.ForeColor = System.Drawing.Color.Red;
            this.lbOrgDate.Location = new System.Drawing.Point(22, 39);
            this.lbOrgDate.Name = "lbOrgDate";
            this.lbOrgDate.Size = new System.Drawing.Size(73, 17);
            this.lbOrgDate.TabIndex = 59;
            this.lbOrgDate.Text = "원거래일시";
            // 
            // btnAuth
            // 
            this.btnAuth.Location = new System.Drawing.Point(273, 589);
            this.btnAuth.Name = "btnAuth";
            this.btnAuth.Size = new System.Drawing.Size(143, 65);
            this.btnAuth.TabIndex = 55;
            this.btnAuth.Text = "승인";
            this.btnAuth.UseVisualStyleBackColor = true;
            this.btnAuth.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(12, 589);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(143, 65);
            this.btnClear.TabIndex = 57;
            this.btnClear.Text = "화면 초기화";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(422, 589);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(143, 65);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupCredit
            // 
            this.groupCredit.BackColor = System.Drawing.SystemColors.Control;
            this.groupCredit.Controls.Add(this.chkPadKeyin);
            this.groupCredit.Controls.Add(this.chkBCQR);
            this.groupCredit.Controls.Add(this.chkApp);
            this.groupCredit.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupCredit.Location = new System.Drawing.Point(12, 302);
            this.groupCredit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupCredit.Name = "groupCredit";
            this.groupCredit.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupCredit.Size = new System.Drawing.Size(552, 65);
            this.groupCredit.TabIndex = 29;
            this.groupCredit.TabStop = false;
            this.groupCredit.Text = "거래종류(신용)";
            // 
            // chkPadKeyin
            // 
            this.chkPadKeyin.AutoSize = true;
            this.chkPadKeyin.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPadKeyin.Location = new System.Drawing.Point(246, 30);
            this.chkPadKeyin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPadKeyin.Name = "chkPadKeyin";
            this.chkPadKeyin.Size = new System.Drawing.Size(110, 21);
            this.chkPadKeyin.TabIndex = 26;
            this.chkPadKeyin.Text = "멀티패드 키인";
            this.chkPadKeyin.UseVisualStyleBackColor = true;
            this.chkPadKeyin.CheckedChanged += new System.EventHandler(this.chkGroupCredit_CheckedChanged);
            // 
            // btnSch
            // 
            this.btnSch.Location = new System.Drawing.Point(571, 589);
            this.btnSch.Name = "btnSch";
            this.btnSch.Size = new System.Drawing.Size(143, 65);
            this.btnSch.TabIndex = 60;
            this.btnSch.Text = "조회";
            this.btnSch.UseVisualStyleBackColor = true;
            this.btnSch.Visible = false;
            this.btnSch.Click += new System.EventHandler(this.btnSerch_Click);
            // 
            // chkTransNoCancel
            // 
            this.chkTransNoCancel.AutoSize = true;
            this.chkTransNoCancel.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTransNoCancel.Location = new System.Drawing.Point(410, 26);
            this.chkTransNoCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTransNoCancel.Name = "chkTransNoCancel";
            this.chkTransNoCancel.Size = new System.Drawing.Size(105, 21);
            this.chkTransNoCancel.TabIndex = 26;
            this.chkTransNoCancel.Text = "거래번호취소";
            this.chkTransNoCancel.UseVisualStyleBackColor = true;
            this.chkTransNoCancel.CheckedChanged += new System.EventHandler(this.chkTransNoCancel_CheckedChanged);
            // 
            // chkSignResYn
            // 
            this.chkSignResYn.AutoSize = true;
            this.chkSignResYn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSignResYn.Location = new System.Drawing.Point(6, 26);
            this.chkSignResYn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSignResYn.Name = "chkSignResYn";
            this.chkSignResYn.Size = new System.Drawing.Size(149, 21);
            this.chkSignResYn.TabIndex = 54;
            this.chkSignResYn.Text = "서명데이터 응답요청";
            this.chkSignResYn.UseVisualStyleBackColor = true;
            // 
            // groupETC
            // 
            this.groupETC.BackColor = System.Drawing.SystemColors.Control;
            this.groupETC.Controls.Add(this.chkCupAmtYN);
            this.groupETC.Controls.Add(this.chkSignYN);
            this.groupETC.Controls.Add(this.chkHideCancelBtn);
            this.groupETC.Controls.Add(this.chkSignResYn);
            this.groupETC.Controls.Add(this.chkTransNoCancel);
            this.groupETC.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupETC.Location = new System.Drawing.Point(570, 485);
            this.groupETC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupETC.Name = "groupETC";
            this.groupETC.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupETC.Size = new System.Drawing.Size(541, 96);
            this.groupETC.TabIndex = 39;
            this.groupETC.TabStop = false;
            this.groupETC.Text = "기타설정";
            // 
            // chkCupAmtYN
            // 
            this.chkCupAmtYN.AutoSize = true;
            this.chkCupAmtYN.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCupAmtYN.Location = new System.Drawing.Point(234, 55);
            this.chkCupAmtYN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCupAmtYN.Name = "chkCupAmtYN";
            this.chkCupAmtYN.Size = new System.Drawing.Size(154, 21);
            this.chkCupAmtYN.TabIndex = 57;
            this.chkCupAmtYN.Text = "자원순환 보증금 사용";
            this.chkCupAmtYN.UseVisualStyleBackColor = true;
            this.chkCupAmtYN.CheckedChanged += new System.EventHandler(this.chkCupAmtYN_CheckedChanged);
            // 
            // chkSignYN
            // 
            this.chkSignYN.AutoSize = true;
            this.chkSignYN.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSignYN.Location = new System.Drawing.Point(234, 26);
            this.chkSignYN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSignYN.Name = "chkSignYN";
            this.chkSignYN.Size = new System.Drawing.Size(97, 21);
            this.chkSignYN.TabIndex = 56;
            this.chkSignYN.Text = "고객 무서명";
            this.chkSignYN.UseVisualStyleBackColor = true;
            // 
            // chkHideCancelBtn
            // 
            this.chkHideCancelBtn.AutoSize = true;
            this.chkHideCancelBtn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkHideCancelBtn.Location = new System.Drawing.Point(6, 55);
            this.chkHideCancelBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHideCancelBtn.Name = "chkHideCancelBtn";
            this.chkHideCancelBtn.Size = new System.Drawing.Size(154, 21);
            this.chkHideCancelBtn.TabIndex = 55;
            this.chkHideCancelBtn.Text = "결제창 취소버튼 숨김";
            this.chkHideCancelBtn.UseVisualStyleBackColor = true;
            // 
            // btnPGToken
            // 
            this.btnPGToken.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPGToken.Location = new System.Drawing.Point(720, 589);
            this.btnPGToken.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPGToken.Name = "btnPGToken";
            this.btnPGToken.Size = new System.Drawing.Size(143, 65);
            this.btnPGToken.TabIndex = 104;
            this.btnPGToken.Text = "PG결제토큰 발급\r\n";
            this.btnPGToken.UseVisualStyleBackColor = true;
            this.btnPGToken.Visible = false;
            this.btnPGToken.Click += new System.EventHandler(this.btnPGToken_Click);
            // 
            // btnBinSch
            // 
            this.btnBinSch.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBinSch.Location = new System.Drawing.Point(571, 589);
            this.btnBinSch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBinSch.Name = "btnBinSch";
            this.btnBinSch.Size = new System.Drawing.Size(143, 65);
            this.btnBinSch.TabIndex = 103;
            this.btnBinSch.Text = "BIN 조회";
            this.btnBinSch.UseVisualStyleBackColor = true;
            this.btnBinSch.Click += new System.EventHandler(this.btnBinSch_Click);
            // 
            // controlVCAT
            // 
            this.controlVCAT.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlVCAT.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.controlVCAT.Location = new System.Drawing.Point(0, 69);
            this.controlVCAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.controlVCAT.Name = "controlVCAT";
            this.controlVCAT.Size = new System.Drawing.Size(1130, 109);
            this.controlVCAT.TabIndex = 61;
            this.controlVCAT.PGCheckBoxClick += new System.EventHandler(this.controlVCAT_PGCheckBoxClick);
            // 
            // controlCommon
            // 
            this.controlCommon.ConnID = "";
            this.controlCommon.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlCommon.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.controlCommon.Location = new System.Drawing.Point(0, 0);
            this.controlCommon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.controlCommon.Name = "controlCommon";
            this.controlCommon.Size = new System.Drawing.Size(1130, 69);
            this.controlCommon.TabIndex = 33;
            // 
            // controlAmount
            // 
            this.controlAmount.DutyAmt = "0";
            this.controlAmount.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.controlAmount.Location = new System.Drawing.Point(12, 376);
            this.controlAmount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.controlAmount.Name = "controlAmount";
            this.controlAmount.OrgAmt = "0";
            this.controlAmount.Size = new System.Drawing.Size(552, 205);
            this.controlAmount.SvcAmt = "0";
            this.controlAmount.TabIndex = 56;
            this.controlAmount.TaxAmt = "0";
            this.controlAmount.TotAmt = "0";
            // 
            // FormCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1130, 670);
            this.Controls.Add(this.btnPGToken);
            this.Controls.Add(this.btnBinSch);
            this.Controls.Add(this.controlVCAT);
            this.Controls.Add(this.btnSch);
            this.Controls.Add(this.groupCredit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.controlCommon);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.groupETC);
            this.Controls.Add(this.groupDeal);
            this.Controls.Add(this.btnAuth);
            this.Controls.Add(this.controlAmount);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormCredit";
            this.Text = "신용";
            this.groupDeal.ResumeLayout(false);
            this.groupDeal.PerformLayout();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.groupCredit.ResumeLayout(false);
            this.groupCredit.PerformLayout();
            this.groupETC.ResumeLayout(false);
            this.groupETC.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupDeal;
        private System.Windows.Forms.RadioButton rdbKAKAOPAY;
        private System.Windows.Forms.RadioButton rdbZEROPAY;
        private System.Windows.Forms.RadioButton rdbSSGPAY;
        private System.Windows.Forms.RadioButton rdbCredit;
        private System.Windows.Forms.CheckBox chkBCQR;
        private System.Windows.Forms.CheckBox chkApp;
        private System.Windows.Forms.GroupBox groupData;
        private System.Windows.Forms.Label lbSign;
        private System.Windows.Forms.TextBox txtSign;
        private System.Windows.Forms.TextBox txtUserData;
        private System.Windows.Forms.Label lbUserData;
        private System.Windows.Forms.TextBox txtTransNo;
        private System.Windows.Forms.Label lbTransNo;
        private System.Windows.Forms.TextBox txtReserved;
        private System.Windows.Forms.Label lbReserved;
        private System.Windows.Forms.TextBox txtAuthNo;
        private System.Windows.Forms.TextBox txtOtxDt;
        private System.Windows.Forms.TextBox txtInsMon;
        private System.Windows.Forms.TextBox txtOtcNo;
        private System.Windows.Forms.Label lbInsMon;
        private System.Windows.Forms.Label lbAppNo;
        private System.Windows.Forms.Label lbOrgDate;
        private System.Windows.Forms.Label lbOtcNo;
        private System.Windows.Forms.Button btnAuth;
        private ControlAmount controlAmount;
        private System.Windows.Forms.Button btnClear;
        private ControlCommon controlCommon;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupCredit;
        private System.Windows.Forms.Button btnSch;
        private System.Windows.Forms.RadioButton rdbMPMQR;
        private ControlVCATCommon controlVCAT;
        private System.Windows.Forms.CheckBox chkTransNoCancel;
        private System.Windows.Forms.CheckBox chkSignResYn;
        private System.Windows.Forms.GroupBox groupETC;
        private System.Windows.Forms.CheckBox chkHideCancelBtn;
        private System.Windows.Forms.RadioButton rdbLPAY;
        private System.Windows.Forms.RadioButton rdbUnipay;
        private System.Windows.Forms.CheckBox chkPadKeyin;
        private System.Windows.Forms.Label lbReserved1;
        private System.Windows.Forms.TextBox txtReserved1;
        private System.Windows.Forms.CheckBox chkSignYN;
        private System.Windows.Forms.Button btnPGToken;
        private System.Windows.Forms.Button btnBinSch;
        private System.Windows.Forms.CheckBox chkCupAmtYN;
    }
}
