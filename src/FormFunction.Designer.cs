namespace NorvoBex
{
    partial class FormFunction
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
            this.btnPrevCancel = new System.Windows.Forms.Button();
            this.btnInputSch = new System.Windows.Forms.Button();
            this.btnCardNoSch = new System.Windows.Forms.Button();
            this.btnReader = new System.Windows.Forms.Button();
            this.btnStateAlive = new System.Windows.Forms.Button();
            this.btnIntegrity = new System.Windows.Forms.Button();
            this.btnCrossCert = new System.Windows.Forms.Button();
            this.btnStoreInfo = new System.Windows.Forms.Button();
            this.chkMstYN = new System.Windows.Forms.CheckBox();
            this.btnSignRequest = new System.Windows.Forms.Button();
            this.btnPinpadRequest = new System.Windows.Forms.Button();
            this.cmbReaderMotion = new System.Windows.Forms.ComboBox();
            this.txtSignBmpPath = new System.Windows.Forms.TextBox();
            this.lbSignBmpPath = new System.Windows.Forms.Label();
            this.txtSingMsg4 = new System.Windows.Forms.TextBox();
            this.lbSingMsg4 = new System.Windows.Forms.Label();
            this.txtSingMsg3 = new System.Windows.Forms.TextBox();
            this.lbSingMsg3 = new System.Windows.Forms.Label();
            this.txtSingMsg2 = new System.Windows.Forms.TextBox();
            this.lbSingMsg2 = new System.Windows.Forms.Label();
            this.txtSingMsg1 = new System.Windows.Forms.TextBox();
            this.lbSingMsg1 = new System.Windows.Forms.Label();
            this.groupSignPad = new System.Windows.Forms.GroupBox();
            this.controlCommon = new NorvoBex.ControlCommon();
            this.lbPrevCancel = new System.Windows.Forms.Label();
            this.btnRfUidSch = new System.Windows.Forms.Button();
            this.lbPopTitle = new System.Windows.Forms.Label();
            this.txtPopTitle = new System.Windows.Forms.TextBox();
            this.lbPopMsg = new System.Windows.Forms.Label();
            this.txtPopMsg = new System.Windows.Forms.TextBox();
            this.groupRFUid = new System.Windows.Forms.GroupBox();
            this.lbReaderNo = new System.Windows.Forms.Label();
            this.cmbReaderNo = new System.Windows.Forms.ComboBox();
            this.groupReader = new System.Windows.Forms.GroupBox();
            this.lbReaderMotion = new System.Windows.Forms.Label();
            this.btnQRBarSch = new System.Windows.Forms.Button();
            this.groupSignPad.SuspendLayout();
            this.groupRFUid.SuspendLayout();
            this.groupReader.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrevCancel
            // 
            this.btnPrevCancel.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnPrevCancel.Location = new System.Drawing.Point(30, 476);
            this.btnPrevCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrevCancel.Name = "btnPrevCancel";
            this.btnPrevCancel.Size = new System.Drawing.Size(143, 81);
            this.btnPrevCancel.TabIndex = 57;
            this.btnPrevCancel.Text = "직전거래 취소\r\n(T02)";
            this.btnPrevCancel.UseVisualStyleBackColor = true;
            this.btnPrevCancel.Click += new System.EventHandler(this.btnPrevCancel_Click);
            // 
            // btnInputSch
            // 
            this.btnInputSch.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnInputSch.Location = new System.Drawing.Point(237, 231);
            this.btnInputSch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInputSch.Name = "btnInputSch";
            this.btnInputSch.Size = new System.Drawing.Size(143, 81);
            this.btnInputSch.TabIndex = 58;
            this.btnInputSch.Text = "카드삽입 조회\r\n(R02)";
            this.btnInputSch.UseVisualStyleBackColor = true;
            this.btnInputSch.Click += new System.EventHandler(this.btnInputSch_Click);
            // 
            // btnCardNoSch
            // 
            this.btnCardNoSch.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnCardNoSch.Location = new System.Drawing.Point(30, 231);
            this.btnCardNoSch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCardNoSch.Name = "btnCardNoSch";
            this.btnCardNoSch.Size = new System.Drawing.Size(143, 81);
            this.btnCardNoSch.TabIndex = 59;
            this.btnCardNoSch.Text = "카드번호\r\n조회 요청\r\n(R01)";
            this.btnCardNoSch.UseVisualStyleBackColor = true;
            this.btnCardNoSch.Click += new System.EventHandler(this.btnCardNoSch_Click);
            // 
            // btnReader
            // 
            this.btnReader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnReader.Location = new System.Drawing.Point(444, 231);
            this.btnReader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReader.Name = "btnReader";
            this.btnReader.Size = new System.Drawing.Size(143, 81);
            this.btnReader.TabIndex = 61;
            this.btnReader.Text = "카드리더기\r\n명령요청\r\n(R03)";
            this.btnReader.UseVisualStyleBackColor = true;
            this.btnReader.Click += new System.EventHandler(this.btnReader_Click);
            // 
            // btnStateAlive
            // 
            this.btnStateAlive.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnStateAlive.Location = new System.Drawing.Point(444, 355);
            this.btnStateAlive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStateAlive.Name = "btnStateAlive";
            this.btnStateAlive.Size = new System.Drawing.Size(143, 81);
            this.btnStateAlive.TabIndex = 62;
            this.btnStateAlive.Text = "상태감지\r\n(T01)";
            this.btnStateAlive.UseVisualStyleBackColor = true;
            this.btnStateAlive.Click += new System.EventHandler(this.btnStateAlive_Click);
            // 
            // btnIntegrity
            // 
            this.btnIntegrity.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnIntegrity.Location = new System.Drawing.Point(30, 108);
            this.btnIntegrity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIntegrity.Name = "btnIntegrity";
            this.btnIntegrity.Size = new System.Drawing.Size(143, 81);
            this.btnIntegrity.TabIndex = 64;
            this.btnIntegrity.Text = "무결성 점검\r\n(F01, 0100)";
            this.btnIntegrity.UseVisualStyleBackColor = true;
            this.btnIntegrity.Click += new System.EventHandler(this.btnIntegrity_Click);
            // 
            // btnCrossCert
            // 
            this.btnCrossCert.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnCrossCert.Location = new System.Drawing.Point(237, 108);
            this.btnCrossCert.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCrossCert.Name = "btnCrossCert";
            this.btnCrossCert.Size = new System.Drawing.Size(143, 81);
            this.btnCrossCert.TabIndex = 65;
            this.btnCrossCert.Text = "암호화키\r\n다운로드\r\n(F02, 0100)";
            this.btnCrossCert.UseVisualStyleBackColor = true;
            this.btnCrossCert.Click += new System.EventHandler(this.btnCrossCert_Click);
            // 
            // btnStoreInfo
            // 
            this.btnStoreInfo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnStoreInfo.Location = new System.Drawing.Point(444, 108);
            this.btnStoreInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStoreInfo.Name = "btnStoreInfo";
            this.btnStoreInfo.Size = new System.Drawing.Size(143, 81);
            this.btnStoreInfo.TabIndex = 67;
            this.btnStoreInfo.Text = "가맹점 정보 요청\r\n(F03, 0100)";
            this.btnStoreInfo.UseVisualStyleBackColor = true;
            this.btnStoreInfo.Click += new System.EventHandler(this.btnStoreInfo_Click);
            // 
            // chkMstYN
            // 
            this.chkMstYN.AutoSize = true;
            this.chkMstYN.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.chkMstYN.Location = new System.Drawing.Point(22, 76);
            this.chkMstYN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMstYN.Name = "chkMstYN";
            this.chkMstYN.Size = new System.Drawing.Size(155, 19);
            this.chkMstYN.TabIndex = 68;
            this.chkMstYN.Text = "삼성페이 인식여부(R02)";
            this.chkMstYN.UseVisualStyleBackColor = true;
            // 
            // btnSignRequest
            // 
            this.btnSignRequest.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnSignRequest.Location = new System.Drawing.Point(237, 476);
            this.btnSignRequest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSignRequest.Name = "btnSignRequest";
            this.btnSignRequest.Size = new System.Drawing.Size(143, 81);
            this.btnSignRequest.TabIndex = 70;
            this.btnSignRequest.Text = "고객서명 요청\r\n(T03)";
            this.btnSignRequest.UseVisualStyleBackColor = true;
            this.btnSignRequest.Click += new System.EventHandler(this.btnSignRequest_Click);
            // 
            // btnPinpadRequest
            // 
            this.btnPinpadRequest.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnPinpadRequest.Location = new System.Drawing.Point(444, 476);
            this.btnPinpadRequest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPinpadRequest.Name = "btnPinpadRequest";
            this.btnPinpadRequest.Size = new System.Drawing.Size(143, 81);
            this.btnPinpadRequest.TabIndex = 71;
            this.btnPinpadRequest.Text = "일반핀 번호 요청\r\n(T04)";
            this.btnPinpadRequest.UseVisualStyleBackColor = true;
            this.btnPinpadRequest.Click += new System.EventHandler(this.btnPinpadRequest_Click);
            // 
            // cmbReaderMotion
            // 
            this.cmbReaderMotion.BackColor = System.Drawing.Color.White;
            this.cmbReaderMotion.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.cmbReaderMotion.FormattingEnabled = true;
            this.cmbReaderMotion.Items.AddRange(new object[] {
            "삽입",
            "배출"});
            this.cmbReaderMotion.Location = new System.Drawing.Point(142, 119);
            this.cmbReaderMotion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbReaderMotion.Name = "cmbReaderMotion";
            this.cmbReaderMotion.Size = new System.Drawing.Size(101, 23);
            this.cmbReaderMotion.TabIndex = 73;
            // 
            // txtSignBmpPath
            // 
            this.txtSignBmpPath.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.txtSignBmpPath.Location = new System.Drawing.Point(142, 180);
            this.txtSignBmpPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSignBmpPath.Name = "txtSignBmpPath";
            this.txtSignBmpPath.Size = new System.Drawing.Size(237, 23);
            this.txtSignBmpPath.TabIndex = 87;
            this.txtSignBmpPath.Text = "C:\\NHNKCPSecureVCAT\\KcpSign.bmp";
            // 
            // lbSignBmpPath
            // 
            this.lbSignBmpPath.AutoSize = true;
            this.lbSignBmpPath.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbSignBmpPath.Location = new System.Drawing.Point(89, 184);
            this.lbSignBmpPath.Name = "lbSignBmpPath";
            this.lbSignBmpPath.Size = new System.Drawing.Size(31, 15);
            this.lbSignBmpPath.TabIndex = 86;
            this.lbSignBmpPath.Text = "Path";
            // 
            // txtSingMsg4
            // 
            this.txtSingMsg4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.txtSingMsg4.Location = new System.Drawing.Point(142, 146);
            this.txtSingMsg4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSingMsg4.Name = "txtSingMsg4";
            this.txtSingMsg4.Size = new System.Drawing.Size(237, 23);
            this.txtSingMsg4.TabIndex = 95;
            // 
            // lbSingMsg4
            // 
            this.lbSingMsg4.AutoSize = true;
            this.lbSingMsg4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbSingMsg4.Location = new System.Drawing.Point(19, 150);
            this.lbSingMsg4.Name = "lbSingMsg4";
            this.lbSingMsg4.Size = new System.Drawing.Size(101, 15);
            this.lbSingMsg4.TabIndex = 94;
            this.lbSingMsg4.Text = "SIGNPAD_MSG_4";
            // 
            // txtSingMsg3
            // 
            this.txtSingMsg3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.txtSingMsg3.Location = new System.Drawing.Point(142, 112);
            this.txtSingMsg3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSingMsg3.Name = "txtSingMsg3";
            this.txtSingMsg3.Size = new System.Drawing.Size(237, 23);
            this.txtSingMsg3.TabIndex = 93;
            // 
            // lbSingMsg3
            // 
            this.lbSingMsg3.AutoSize = true;
            this.lbSingMsg3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbSingMsg3.Location = new System.Drawing.Point(19, 116);
            this.lbSingMsg3.Name = "lbSingMsg3";
            this.lbSingMsg3.Size = new System.Drawing.Size(101, 15);
            this.lbSingMsg3.TabIndex = 92;
            this.lbSingMsg3.Text = "SIGNPAD_MSG_3";
            // 
            // txtSingMsg2
            // 
            this.txtSingMsg2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.txtSingMsg2.Location = new System.Drawing.Point(142, 79);
            this.txtSingMsg2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSingMsg2.Name = "txtSingMsg2";
            this.txtSingMsg2.Size = new System.Drawing.Size(237, 23);
            this.txtSingMsg2.TabIndex = 91;
            // 
            // lbSingMsg2
            // 
            this.lbSingMsg2.AutoSize = true;
            this.lbSingMsg2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbSingMsg2.Location = new System.Drawing.Point(19, 82);
            this.lbSingMsg2.Name = "lbSingMsg2";
            this.lbSingMsg2.Size = new System.Drawing.Size(101, 15);
            this.lbSingMsg2.TabIndex = 90;
            this.lbSingMsg2.Text = "SIGNPAD_MSG_2";
            // 
            // txtSingMsg1
            // 
            this.txtSingMsg1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.txtSingMsg1.Location = new System.Drawing.Point(142, 45);
            this.txtSingMsg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSingMsg1.Name = "txtSingMsg1";
            this.txtSingMsg1.Size = new System.Drawing.Size(237, 23);
            this.txtSingMsg1.TabIndex = 89;
            // 
            // lbSingMsg1
            // 
            this.lbSingMsg1.AutoSize = true;
            this.lbSingMsg1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbSingMsg1.Location = new System.Drawing.Point(19, 49);
            this.lbSingMsg1.Name = "lbSingMsg1";
            this.lbSingMsg1.Size = new System.Drawing.Size(101, 15);
            this.lbSingMsg1.TabIndex = 88;
            this.lbSingMsg1.Text = "SIGNPAD_MSG_1";
            // 
            // groupSignPad
            // 
            this.groupSignPad.Controls.Add(this.lbSignBmpPath);
            this.groupSignPad.Controls.Add(this.lbSingMsg2);
            this.groupSignPad.Controls.Add(this.lbSingMsg1);
            this.groupSignPad.Controls.Add(this.lbSingMsg3);
            this.groupSignPad.Controls.Add(this.lbSingMsg4);
            this.groupSignPad.Controls.Add(this.txtSingMsg1);
            this.groupSignPad.Controls.Add(this.txtSingMsg4);
            this.groupSignPad.Controls.Add(this.txtSignBmpPath);
            this.groupSignPad.Controls.Add(this.txtSingMsg3);
            this.groupSignPad.Controls.Add(this.txtSingMsg2);
            this.groupSignPad.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.groupSignPad.Location = new System.Drawing.Point(635, 276);
            this.groupSignPad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupSignPad.Name = "groupSignPad";
            this.groupSignPad.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupSignPad.Size = new System.Drawing.Size(403, 223);
            this.groupSignPad.TabIndex = 97;
            this.groupSignPad.TabStop = false;
            this.groupSignPad.Text = "서명 설정(T03, T04)";
            // 
            // controlCommon
            // 
            this.controlCommon.ConnID = "";
            this.controlCommon.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlCommon.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.controlCommon.Location = new System.Drawing.Point(0, 0);
            this.controlCommon.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.controlCommon.Name = "controlCommon";
            this.controlCommon.Size = new System.Drawing.Size(1109, 85);
            this.controlCommon.TabIndex = 66;
            // 
            // lbPrevCancel
            // 
            this.lbPrevCancel.AutoSize = true;
            this.lbPrevCancel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbPrevCancel.Location = new System.Drawing.Point(46, 561);
            this.lbPrevCancel.Name = "lbPrevCancel";
            this.lbPrevCancel.Size = new System.Drawing.Size(115, 15);
            this.lbPrevCancel.TabIndex = 99;
            this.lbPrevCancel.Text = "CONN_ID 입력 필수";
            // 
            // btnRfUidSch
            // 
            this.btnRfUidSch.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnRfUidSch.Location = new System.Drawing.Point(30, 355);
            this.btnRfUidSch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRfUidSch.Name = "btnRfUidSch";
            this.btnRfUidSch.Size = new System.Drawing.Size(143, 81);
            this.btnRfUidSch.TabIndex = 63;
            this.btnRfUidSch.Text = "RF UID 조회\r\n(R05)";
            this.btnRfUidSch.UseVisualStyleBackColor = true;
            this.btnRfUidSch.Click += new System.EventHandler(this.btnRfUidSch_Click);
            // 
            // lbPopTitle
            // 
            this.lbPopTitle.AutoSize = true;
            this.lbPopTitle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbPopTitle.Location = new System.Drawing.Point(20, 24);
            this.lbPopTitle.Name = "lbPopTitle";
            this.lbPopTitle.Size = new System.Drawing.Size(56, 15);
            this.lbPopTitle.TabIndex = 74;
            this.lbPopTitle.Text = "POP Title";
            // 
            // txtPopTitle
            // 
            this.txtPopTitle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.txtPopTitle.Location = new System.Drawing.Point(22, 46);
            this.txtPopTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPopTitle.Name = "txtPopTitle";
            this.txtPopTitle.Size = new System.Drawing.Size(143, 23);
            this.txtPopTitle.TabIndex = 75;
            // 
            // lbPopMsg
            // 
            this.lbPopMsg.AutoSize = true;
            this.lbPopMsg.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbPopMsg.Location = new System.Drawing.Point(21, 84);
            this.lbPopMsg.Name = "lbPopMsg";
            this.lbPopMsg.Size = new System.Drawing.Size(80, 15);
            this.lbPopMsg.TabIndex = 76;
            this.lbPopMsg.Text = "POP Message";
            // 
            // txtPopMsg
            // 
            this.txtPopMsg.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.txtPopMsg.Location = new System.Drawing.Point(22, 107);
            this.txtPopMsg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPopMsg.Multiline = true;
            this.txtPopMsg.Name = "txtPopMsg";
            this.txtPopMsg.Size = new System.Drawing.Size(342, 96);
            this.txtPopMsg.TabIndex = 77;
            // 
            // groupRFUid
            // 
            this.groupRFUid.Controls.Add(this.txtPopMsg);
            this.groupRFUid.Controls.Add(this.lbPopMsg);
            this.groupRFUid.Controls.Add(this.txtPopTitle);
            this.groupRFUid.Controls.Add(this.lbPopTitle);
            this.groupRFUid.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.groupRFUid.Location = new System.Drawing.Point(635, 507);
            this.groupRFUid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupRFUid.Name = "groupRFUid";
            this.groupRFUid.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupRFUid.Size = new System.Drawing.Size(403, 220);
            this.groupRFUid.TabIndex = 96;
            this.groupRFUid.TabStop = false;
            this.groupRFUid.Text = "RFUID 설정(R5)";
            // 
            // lbReaderNo
            // 
            this.lbReaderNo.AutoSize = true;
            this.lbReaderNo.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbReaderNo.Location = new System.Drawing.Point(21, 31);
            this.lbReaderNo.Name = "lbReaderNo";
            this.lbReaderNo.Size = new System.Drawing.Size(175, 15);
            this.lbReaderNo.TabIndex = 103;
            this.lbReaderNo.Text = "리더기번호(F01,F02, R01~R05)";
            // 
            // cmbReaderNo
            // 
            this.cmbReaderNo.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.cmbReaderNo.FormattingEnabled = true;
            this.cmbReaderNo.Items.AddRange(new object[] {
            "보안리더기",
            "NFC동글"});
            this.cmbReaderNo.Location = new System.Drawing.Point(216, 28);
            this.cmbReaderNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbReaderNo.Name = "cmbReaderNo";
            this.cmbReaderNo.Size = new System.Drawing.Size(101, 23);
            this.cmbReaderNo.TabIndex = 98;
            // 
            // groupReader
            // 
            this.groupReader.Controls.Add(this.lbReaderMotion);
            this.groupReader.Controls.Add(this.cmbReaderNo);
            this.groupReader.Controls.Add(this.lbReaderNo);
            this.groupReader.Controls.Add(this.chkMstYN);
            this.groupReader.Controls.Add(this.cmbReaderMotion);
            this.groupReader.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.groupReader.Location = new System.Drawing.Point(635, 94);
            this.groupReader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupReader.Name = "groupReader";
            this.groupReader.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupReader.Size = new System.Drawing.Size(403, 174);
            this.groupReader.TabIndex = 104;
            this.groupReader.TabStop = false;
            this.groupReader.Text = "리더기 설정";
            // 
            // lbReaderMotion
            // 
            this.lbReaderMotion.AutoSize = true;
            this.lbReaderMotion.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.lbReaderMotion.Location = new System.Drawing.Point(24, 122);
            this.lbReaderMotion.Name = "lbReaderMotion";
            this.lbReaderMotion.Size = new System.Drawing.Size(96, 15);
            this.lbReaderMotion.TabIndex = 104;
            this.lbReaderMotion.Text = "리더기명령(R03)";
            // 
            // btnQRBarSch
            // 
            this.btnQRBarSch.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnQRBarSch.Location = new System.Drawing.Point(237, 355);
            this.btnQRBarSch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQRBarSch.Name = "btnQRBarSch";
            this.btnQRBarSch.Size = new System.Drawing.Size(143, 81);
            this.btnQRBarSch.TabIndex = 105;
            this.btnQRBarSch.Text = "QR/바코드 조회\r\n(R06)";
            this.btnQRBarSch.UseVisualStyleBackColor = true;
            this.btnQRBarSch.Click += new System.EventHandler(this.btnQRBarSch_Click);
            // 
            // FormFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1109, 780);
            this.Controls.Add(this.btnQRBarSch);
            this.Controls.Add(this.groupReader);
            this.Controls.Add(this.btnStoreInfo);
            this.Controls.Add(this.btnRfUidSch);
            this.Controls.Add(this.lbPrevCancel);
            this.Controls.Add(this.groupRFUid);
            this.Controls.Add(this.btnPinpadRequest);
            this.Controls.Add(this.btnSignRequest);
            this.Controls.Add(this.controlCommon);
            this.Controls.Add(this.btnCrossCert);
            this.Controls.Add(this.btnIntegrity);
            this.Controls.Add(this.btnStateAlive);
            this.Controls.Add(this.btnReader);
            this.Controls.Add(this.btnCardNoSch);
            this.Controls.Add(this.btnInputSch);
            this.Controls.Add(this.btnPrevCancel);
            this.Controls.Add(this.groupSignPad);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormFunction";
            this.Text = "기타기능";
            this.groupSignPad.ResumeLayout(false);
            this.groupSignPad.PerformLayout();
            this.groupRFUid.ResumeLayout(false);
            this.groupRFUid.PerformLayout();
            this.groupReader.ResumeLayout(false);
            this.groupReader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnPrevCancel;
        private System.Windows.Forms.Button btnInputSch;
        private System.Windows.Forms.Button btnCardNoSch;
        private System.Windows.Forms.Button btnReader;
        private System.Windows.Forms.Button btnStateAlive;
        private System.Windows.Forms.Button btnIntegrity;
        private System.Windows.Forms.Button btnCrossCert;
        private ControlCommon controlCommon;
        private System.Windows.Forms.Button btnStoreInfo;
        private System.Windows.Forms.CheckBox chkMstYN;
        private System.Windows.Forms.Button btnSignRequest;
        private System.Windows.Forms.Button btnPinpadRequest;
        private System.Windows.Forms.ComboBox cmbReaderMotion;
        private System.Windows.Forms.TextBox txtSignBmpPath;
        private System.Windows.Forms.Label lbSignBmpPath;
        private System.Windows.Forms.TextBox txtSingMsg4;
        private System.Windows.Forms.Label lbSingMsg4;
        private System.Windows.Forms.TextBox txtSingMsg3;
        private System.Windows.Forms.Label lbSingMsg3;
        private System.Windows.Forms.TextBox txtSingMsg2;
        private System.Windows.Forms.Label lbSingMsg2;
        private System.Windows.Forms.TextBox txtSingMsg1;
        private System.Windows.Forms.Label lbSingMsg1;
        private System.Windows.Forms.GroupBox groupSignPad;
        private System.Windows.Forms.Label lbPrevCancel;
        private System.Windows.Forms.Button btnRfUidSch;
        private System.Windows.Forms.Label lbPopTitle;
        private System.Windows.Forms.TextBox txtPopTitle;
        private System.Windows.Forms.Label lbPopMsg;
        private System.Windows.Forms.TextBox txtPopMsg;
        private System.Windows.Forms.GroupBox groupRFUid;
        private System.Windows.Forms.Label lbReaderNo;
        private System.Windows.Forms.ComboBox cmbReaderNo;
        private System.Windows.Forms.GroupBox groupReader;
        private System.Windows.Forms.Label lbReaderMotion;
        private System.Windows.Forms.Button btnQRBarSch;
    }
}
