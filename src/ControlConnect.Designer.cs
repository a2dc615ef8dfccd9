namespace NorvoBex
{
    partial class ControlConnect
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

        private void InitializeComponent()
        {
            this.groupConnect = new System.Windows.Forms.GroupBox();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.lbTimeout = new System.Windows.Forms.Label();
            this.chkPopupYN = new System.Windows.Forms.CheckBox();
            this.cmbSignPadYn = new System.Windows.Forms.ComboBox();
            this.lbSignPadYn = new System.Windows.Forms.Label();
            this.lbMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.pnlLan = new System.Windows.Forms.Panel();
            this.txtLanIP = new System.Windows.Forms.TextBox();
            this.txtLanPort = new System.Windows.Forms.TextBox();
            this.lbLanPort = new System.Windows.Forms.Label();
            this.lbLanIP = new System.Windows.Forms.Label();
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.cmbPadPort = new System.Windows.Forms.ComboBox();
            this.lbPadPort = new System.Windows.Forms.Label();
            this.lbPadBaud = new System.Windows.Forms.Label();
            this.cmbPadBaud = new System.Windows.Forms.ComboBox();
            this.groupConnect.SuspendLayout();
            this.pnlLan.SuspendLayout();
            this.pnlSerial.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupConnect
            // 
            this.groupConnect.Controls.Add(this.txtTimeout);
            this.groupConnect.Controls.Add(this.lbTimeout);
            this.groupConnect.Controls.Add(this.chkPopupYN);
            this.groupConnect.Controls.Add(this.cmbSignPadYn);
            this.groupConnect.Controls.Add(this.lbSignPadYn);
            this.groupConnect.Controls.Add(this.lbMode);
            this.groupConnect.Controls.Add(this.cmbMode);
            this.groupConnect.Controls.Add(this.pnlLan);
            this.groupConnect.Controls.Add(this.pnlSerial);
            this.groupConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupConnect.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupConnect.Location = new System.Drawing.Point(0, 0);
            this.groupConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupConnect.Name = "groupConnect";
            this.groupConnect.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupConnect.Size = new System.Drawing.Size(608, 144);
            this.groupConnect.TabIndex = 0;
            this.groupConnect.TabStop = false;
            this.groupConnect.Text = "단말연동 공통사항";
            // 
            // txtTimeout
            // 
            this.txtTimeout.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTimeout.Location = new System.Drawing.Point(195, 89);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(44, 25);
            this.txtTimeout.TabIndex = 22;
            // 
            // lbTimeout
            // 
            this.lbTimeout.AutoSize = true;
            this.lbTimeout.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTimeout.Location = new System.Drawing.Point(20, 93);
            this.lbTimeout.Name = "lbTimeout";
            this.lbTimeout.Size = new System.Drawing.Size(135, 17);
            this.lbTimeout.TabIndex = 21;
            this.lbTimeout.Text = "단말기 통신 타임아웃";
            // 
            // chkPopupYN
            // 
            this.chkPopupYN.AutoSize = true;
            this.chkPopupYN.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPopupYN.Location = new System.Drawing.Point(329, 91);
            this.chkPopupYN.Name = "chkPopupYN";
            this.chkPopupYN.Size = new System.Drawing.Size(198, 21);
            this.chkPopupYN.TabIndex = 20;
            this.chkPopupYN.Text = "단말연동 진행 화면 팝업여부";
            this.chkPopupYN.UseVisualStyleBackColor = true;
            // 
            // cmbSignPadYn
            // 
            this.cmbSignPadYn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmbSignPadYn.FormattingEnabled = true;
            this.cmbSignPadYn.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cmbSignPadYn.Location = new System.Drawing.Point(442, 25);
            this.cmbSignPadYn.Name = "cmbSignPadYn";
            this.cmbSignPadYn.Size = new System.Drawing.Size(54, 25);
            this.cmbSignPadYn.TabIndex = 19;
            this.cmbSignPadYn.SelectedIndexChanged += new System.EventHandler(this.cmbSignPadYn_SelectedIndexChanged);
            // 
            // lbSignPadYn
            // 
            this.lbSignPadYn.AutoSize = true;
            this.lbSignPadYn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSignPadYn.Location = new System.Drawing.Point(264, 28);
            this.lbSignPadYn.Name = "lbSignPadYn";
            this.lbSignPadYn.Size = new System.Drawing.Size(138, 17);
            this.lbSignPadYn.TabIndex = 18;
            this.lbSignPadYn.Text = "포스서명패드부착여부";
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.lbMode.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMode.Location = new System.Drawing.Point(20, 28);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(109, 17);
            this.lbMode.TabIndex = 15;
            this.lbMode.Text = "단말기 접속 모드";
            // 
            // cmbMode
            // 
            this.cmbMode.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] {
            "SecureVCAT",
            "SERIAL",
            "TCP"});
            this.cmbMode.Location = new System.Drawing.Point(135, 25);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(104, 25);
            this.cmbMode.TabIndex = 14;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // pnlLan
            // 
            this.pnlLan.Controls.Add(this.txtLanIP);
            this.pnlLan.Controls.Add(this.txtLanPort);
            this.pnlLan.Controls.Add(this.lbLanPort);
            this.pnlLan.Controls.Add(this.lbLanIP);
            this.pnlLan.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.pnlLan.Location = new System.Drawing.Point(25, 53);
            this.pnlLan.Name = "pnlLan";
            this.pnlLan.Size = new System.Drawing.Size(513, 33);
            this.pnlLan.TabIndex = 17;
            // 
            // txtLanIP
            // 
            this.txtLanIP.Location = new System.Drawing.Point(110, 5);
            this.txtLanIP.Name = "txtLanIP";
            this.txtLanIP.Size = new System.Drawing.Size(104, 25);
            this.txtLanIP.TabIndex = 8;
            // 
            // txtLanPort
            // 
            this.txtLanPort.Location = new System.Drawing.Point(378, 5);
            this.txtLanPort.Name = "txtLanPort";
            this.txtLanPort.Size = new System.Drawing.Size(93, 25);
            this.txtLanPort.TabIndex = 8;
            // 
            // lbLanPort
            // 
            this.lbLanPort.AutoSize = true;
            this.lbLanPort.Location = new System.Drawing.Point(238, 9);
            this.lbLanPort.Name = "lbLanPort";
            this.lbLanPort.Size = new System.Drawing.Size(84, 17);
            this.lbLanPort.TabIndex = 7;
            this.lbLanPort.Text = "단말기 PORT";
            // 
            // lbLanIP
            // 
            this.lbLanIP.AutoSize = true;
            this.lbLanIP.Location = new System.Drawing.Point(6, 9);
            this.lbLanIP.Name = "lbLanIP";
            this.lbLanIP.Size = new System.Drawing.Size(63, 17);
            this.lbLanIP.TabIndex = 6;
            this.lbLanIP.Text = "단말기 IP";
            // 
            // pnlSerial
            // 
            this.pnlSerial.Controls.Add(this.cmbPadPort);
            this.pnlSerial.Controls.Add(this.lbPadPort);
            this.pnlSerial.Controls.Add(this.lbPadBaud);
            this.pnlSerial.Controls.Add(this.cmbPadBaud);
            this.pnlSerial.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.pnlSerial.Location = new System.Drawing.Point(25, 53);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(513, 33);
            this.pnlSerial.TabIndex = 16;
            // 
            // cmbPadPort
            // 
            this.cmbPadPort.FormattingEnabled = true;
            this.cmbPadPort.Location = new System.Drawing.Point(110, 5);
            this.cmbPadPort.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbPadPort.Name = "cmbPadPort";
            this.cmbPadPort.Size = new System.Drawing.Size(104, 25);
            this.cmbPadPort.Sorted = true;
            this.cmbPadPort.TabIndex = 9;
            this.cmbPadPort.DropDown += new System.EventHandler(this.cmbPadPort_DropDown);
            this.cmbPadPort.SelectedIndexChanged += new System.EventHandler(this.cmbPadPort_SelectedIndexChanged);
            // 
            // lbPadPort
            // 
            this.lbPadPort.AutoSize = true;
            this.lbPadPort.Location = new System.Drawing.Point(6, 9);
            this.lbPadPort.Name = "lbPadPort";
            this.lbPadPort.Size = new System.Drawing.Size(84, 17);
            this.lbPadPort.TabIndex = 6;
            this.lbPadPort.Text = "단말기 PORT";
            // 
            // lbPadBaud
            // 
            this.lbPadBaud.AutoSize = true;
            this.lbPadBaud.Location = new System.Drawing.Point(239, 9);
            this.lbPadBaud.Name = "lbPadBaud";
            this.lbPadBaud.Size = new System.Drawing.Size(109, 17);
            this.lbPadBaud.TabIndex = 7;
            this.lbPadBaud.Text = "단말기 BaudRate";
            // 
            // cmbPadBaud
            // 
            this.cmbPadBaud.BackColor = System.Drawing.Color.White;
            this.cmbPadBaud.FormattingEnabled = true;
            this.cmbPadBaud.Items.AddRange(new object[] {
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            this.cmbPadBaud.Location = new System.Drawing.Point(378, 6);
            this.cmbPadBaud.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbPadBaud.Name = "cmbPadBaud";
            this.cmbPadBaud.Size = new System.Drawing.Size(93, 25);
            this.cmbPadBaud.TabIndex = 8;
            this.cmbPadBaud.SelectedIndexChanged += new System.EventHandler(this.cmbPadBaud_SelectedIndexChanged);
            // 
            // ControlConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupConnect);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ControlConnect";
            this.Size = new System.Drawing.Size(608, 144);
            this.groupConnect.ResumeLayout(false);
            this.groupConnect.PerformLayout();
            this.pnlLan.ResumeLayout(false);
            this.pnlLan.PerformLayout();
            this.pnlSerial.ResumeLayout(false);
            this.pnlSerial.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupConnect;
        private System.Windows.Forms.ComboBox cmbPadBaud;
        private System.Windows.Forms.ComboBox cmbPadPort;
        private System.Windows.Forms.ComboBox cmbSignPadYn;
        private System.Windows.Forms.Label lbSignPadYn;
        private System.Windows.Forms.Label lbMode;
        private System.Windows.Forms.Panel pnlLan;
        private System.Windows.Forms.TextBox txtLanIP;
        private System.Windows.Forms.TextBox txtLanPort;
        private System.Windows.Forms.Label lbLanPort;
        private System.Windows.Forms.Label lbLanIP;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Panel pnlSerial;
        private System.Windows.Forms.Label lbPadPort;
        private System.Windows.Forms.Label lbPadBaud;
        private System.Windows.Forms.CheckBox chkPopupYN;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label lbTimeout;
    }
}
