namespace NorvoBex
{
    public partial class FormCash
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
            this.groupCashGbn = new System.Windows.Forms.GroupBox();
            this.rdbSelf = new System.Windows.Forms.RadioButton();
            this.rdbBusiness = new System.Windows.Forms.RadioButton();
            this.rdbConsumer = new System.Windows.Forms.RadioButton();
            this.groupIdentityInfo = new System.Windows.Forms.GroupBox();
            this.rdbHandWrite = new System.Windows.Forms.RadioButton();
            this.rdbCardInput = new System.Windows.Forms.RadioButton();
            this.groupCancelCd = new System.Windows.Forms.GroupBox();
            this.rdbEtcCancel = new System.Windows.Forms.RadioButton();
            this.rdbErrorIssuance = new System.Windows.Forms.RadioButton();
            this.rdbDealCancel = new System.Windows.Forms.RadioButton();
            this.groupETC = new System.Windows.Forms.GroupBox();
            this.chkContinueDeal = new System.Windows.Forms.CheckBox();
            this.chkTransNoCancel = new System.Windows.Forms.CheckBox();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.txtTransNo = new System.Windows.Forms.TextBox();
            this.lbTransNo = new System.Windows.Forms.Label();
            this.txtAuthNo = new System.Windows.Forms.TextBox();
            this.txtOtxDt = new System.Windows.Forms.TextBox();
            this.lbAppNo = new System.Windows.Forms.Label();
            this.lbOrgDate = new System.Windows.Forms.Label();
            this.groupData = new System.Windows.Forms.GroupBox();
            this.lbReserved = new System.Windows.Forms.Label();
            this.txtReserved = new System.Windows.Forms.TextBox();
            this.lbUserData = new System.Windows.Forms.Label();
            this.txtUserData = new System.Windows.Forms.TextBox();
            this.btnApprove = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.controlCommon = new NorvoBex.ControlCommon();
            this.controlAmount = new NorvoBex.ControlAmount();
            this.controlVCAT = new NorvoBex.ControlVCATCommon();
            this.chkCupAmtYN = new System.Windows.Forms.CheckBox();
            this.groupCashGbn.SuspendLayout();
            this.groupIdentityInfo.SuspendLayout();
            this.groupCancelCd.SuspendLayout();
            this.groupETC.SuspendLayout();
            this.groupData.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupCashGbn
            // 
            this.groupCashGbn.BackColor = System.Drawing.Color.Gainsboro;
            this.groupCashGbn.Controls.Add(this.rdbSelf);
            this.groupCashGbn.Controls.Add(this.rdbBusiness);
            this.groupCashGbn.Controls.Add(this.rdbConsumer);
            this.groupCashGbn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupCashGbn.Location = new System.Drawing.Point(181, 186);
            this.groupCashGbn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupCashGbn.Name = "groupCashGbn";
            this.groupCashGbn.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupCashGbn.Size = new System.Drawing.Size(200, 118);
            this.groupCashGbn.TabIndex = 2;
            this.groupCashGbn.TabStop = false;
            this.groupCashGbn.Text = "거래종류";
            // 
            // rdbSelf
            // 
            this.rdbSelf.AutoSize = true;
            this.rdbSelf.Location = new System.Drawing.Point(15, 80);
            this.rdbSelf.Name = "rdbSelf";
            this.rdbSelf.Size = new System.Drawing.Size(78, 21);
            this.rdbSelf.TabIndex = 2;
            this.rdbSelf.Text = "자진발급";
            this.rdbSelf.UseVisualStyleBackColor = true;
            // 
            // rdbBusiness
            // 
            this.rdbBusiness.AutoSize = true;
            this.rdbBusiness.Location = new System.Drawing.Point(15, 53);
            this.rdbBusiness.Name = "rdbBusiness";
            this.rdbBusiness.Size = new System.Drawing.Size(117, 21);
            this.rdbBusiness.TabIndex = 1;
            this.rdbBusiness.Text = "사업자지출증빙";
            this.rdbBusiness.UseVisualStyleBackColor = true;
            // 
            // rdbConsumer
            // 
            this.rdbConsumer.AutoSize = true;
            this.rdbConsumer.Checked = true;
            this.rdbConsumer.Location = new System.Drawing.Point(15, 26);
            this.rdbConsumer.Name = "rdbConsumer";
            this.rdbConsumer.Size = new System.Drawing.Size(117, 21);
            this.rdbConsumer.TabIndex = 0;
            this.rdbConsumer.TabStop = true;
            this.rdbConsumer.Text = "소비자소득공제";
            this.rdbConsumer.UseVisualStyleBackColor = true;
            // 
            // groupIdentityInfo
            // 
            this.groupIdentityInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.groupIdentityInfo.Controls.Add(this.rdbHandWrite);
            this.groupIdentityInfo.Controls.Add(this.rdbCardInput);
            this.groupIdentityInfo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupIdentityInfo.Location = new System.Drawing.Point(12, 186);
            this.groupIdentityInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupIdentityInfo.Name = "groupIdentityInfo";
            this.groupIdentityInfo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupIdentityInfo.Size = new System.Drawing.Size(163, 118);
            this.groupIdentityInfo.TabIndex = 3;
            this.groupIdentityInfo.TabStop = false;
            this.groupIdentityInfo.Text = "신분정보";
            // 
            // rdbHandWrite
            // 
            this.rdbHandWrite.AutoSize = true;
            this.rdbHandWrite.Location = new System.Drawing.Point(15, 53);
            this.rdbHandWrite.Name = "rdbHandWrite";
            this.rdbHandWrite.Size = new System.Drawing.Size(78, 21);
            this.rdbHandWrite.TabIndex = 1;
            this.rdbHandWrite.Text = "수기입력";
            this.rdbHandWrite.UseVisualStyleBackColor = true;
            // 
            // rdbCardInput
            // 
            this.rdbCardInput.AutoSize = true;
            this.rdbCardInput.Checked = true;
            this.rdbCardInput.Location = new System.Drawing.Point(15, 26);
            this.rdbCardInput.Name = "rdbCardInput";
            this.rdbCardInput.Size = new System.Drawing.Size(78, 21);
            this.rdbCardInput.TabIndex = 0;
            this.rdbCardInput.TabStop = true;
            this.rdbCardInput.Text = "카드입력";
            this.rdbCardInput.UseVisualStyleBackColor = true;
            // 
            // groupCancelCd
            // 
            this.groupCancelCd.BackColor = System.Drawing.Color.Gainsboro;
            this.groupCancelCd.Controls.Add(this.rdbEtcCancel);
            this.groupCancelCd.Controls.Add(this.rdbErrorIssuance);
            this.groupCancelCd.Controls.Add(this.rdbDealCancel);
            this.groupCancelCd.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupCancelCd.Location = new System.Drawing.Point(387, 186);
            this.groupCancelCd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupCancelCd.Name = "groupCancelCd";
            this.groupCancelCd.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupCancelCd.Size = new System.Drawing.Size(181, 118);
            this.groupCancelCd.TabIndex = 3;
            this.groupCancelCd.TabStop = false;
            this.groupCancelCd.Text = "취소사유";
            // 
            // rdbEtcCancel
            // 
            this.rdbEtcCancel.AutoSize = true;
            this.rdbEtcCancel.Location = new System.Drawing.Point(15, 80);
            this.rdbEtcCancel.Name = "rdbEtcCancel";
            this.rdbEtcCancel.Size = new System.Drawing.Size(78, 21);
            this.rdbEtcCancel.TabIndex = 2;
            this.rdbEtcCancel.Text = "기타취소";
            this.rdbEtcCancel.UseVisualStyleBackColor = true;
            // 
            // rdbErrorIssuance
            // 
            this.rdbErrorIssuance.AutoSize = true;
            this.rdbErrorIssuance.Location = new System.Drawing.Point(15, 53);
            this.rdbErrorIssuance.Name = "rdbErrorIssuance";
            this.rdbErrorIssuance.Size = new System.Drawing.Size(78, 21);
            this.rdbErrorIssuance.TabIndex = 1;
            this.rdbErrorIssuance.Text = "오류발급";
            this.rdbErrorIssuance.UseVisualStyleBackColor = true;
            // 
            // rdbDealCancel
            // 
            this.rdbDealCancel.AutoSize = true;
            this.rdbDealCancel.Checked = true;
            this.rdbDealCancel.Location = new System.Drawing.Point(15, 26);
            this.rdbDealCancel.Name = "rdbDealCancel";
            this.rdbDealCancel.Size = new System.Drawing.Size(78, 21);
            this.rdbDealCancel.TabIndex = 0;
            this.rdbDealCancel.TabStop = true;
            this.rdbDealCancel.Text = "거래취소";
            this.rdbDealCancel.UseVisualStyleBackColor = true;
            // 
            // groupETC
            // 
            this.groupETC.BackColor = System.Drawing.SystemColors.Control;
            this.groupETC.Controls.Add(this.chkCupAmtYN);
            this.groupETC.Controls.Add(this.chkContinueDeal);
            this.groupETC.Controls.Add(this.chkTransNoCancel);
            this.groupETC.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupETC.Location = new System.Drawing.Point(574, 186);
            this.groupETC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupETC.Name = "groupETC";
            this.groupETC.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupETC.Size = new System.Drawing.Size(521, 74);
            this.groupETC.TabIndex = 40;
            this.groupETC.TabStop = false;
            this.groupETC.Text = "기타설정(신용거래)";
            // 
            // chkContinueDeal
            // 
            this.chkContinueDeal.AutoSize = true;
            this.chkContinueDeal.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkContinueDeal.Location = new System.Drawing.Point(195, 27);
            this.chkContinueDeal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkContinueDeal.Name = "chkContinueDeal";
            this.chkContinueDeal.Size = new System.Drawing.Size(79, 21);
            this.chkContinueDeal.TabIndex = 50;
            this.chkContinueDeal.Text = "연속거래";
            this.chkContinueDeal.UseVisualStyleBackColor = true;
            // 
            // chkTransNoCancel
            // 
            this.chkTransNoCancel.AutoSize = true;
            this.chkTransNoCancel.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTransNoCancel.Location = new System.Drawing.Point(15, 27);
            this.chkTransNoCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTransNoCancel.Name = "chkTransNoCancel";
            this.chkTransNoCancel.Size = new System.Drawing.Size(105, 21);
            this.chkTransNoCancel.TabIndex = 26;
            this.chkTransNoCancel.Text = "거래번호취소";
            this.chkTransNoCancel.UseVisualStyleBackColor = true;
            this.chkTransNoCancel.CheckedChanged += new System.EventHandler(this.chkTransNoCancel_CheckedChanged);
            // 
            // txtInfo
            // 
            this.txtInfo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInfo.Location = new System.Drawing.Point(147, 117);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(186, 25);
            this.txtInfo.TabIndex = 81;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbInfo.Location = new System.Drawing.Point(12, 120);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(117, 17);
            this.lbInfo.TabIndex = 80;
            this.lbInfo.Text = "신분정보/개인정보";
            // 
            // txtTransNo
            // 
            this.txtTransNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTransNo.Location = new System.Drawing.Point(147, 86);
            this.txtTransNo.Name = "txtTransNo";
            this.txtTransNo.Size = new System.Drawing.Size(186, 25);
            this.txtTransNo.TabIndex = 78;
            // 
            // lbTransNo
            // 
            this.lbTransNo.AutoSize = true;
            this.lbTransNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTransNo.Location = new System.Drawing.Point(12, 89);
            this.lbTransNo.Name = "lbTransNo";
            this.lbTransNo.Size = new System.Drawing.Size(60, 17);
            this.lbTransNo.TabIndex = 79;
            this.lbTransNo.Text = "거래번호";
            // 
            // txtAuthNo
            // 
            this.txtAuthNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAuthNo.Location = new System.Drawing.Point(147, 55);
            this.txtAuthNo.Name = "txtAuthNo";
            this.txtAuthNo.Size = new System.Drawing.Size(108, 25);
            this.txtAuthNo.TabIndex = 75;
            // 
            // txtOtxDt
            // 
            this.txtOtxDt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOtxDt.Location = new System.Drawing.Point(147, 24);
            this.txtOtxDt.Name = "txtOtxDt";
            this.txtOtxDt.Size = new System.Drawing.Size(108, 25);
            this.txtOtxDt.TabIndex = 74;
            // 
            // lbAppNo
            // 
            this.lbAppNo.AutoSize = true;
            this.lbAppNo.ForeColor = System.Drawing.Color.Red;
            this.lbAppNo.Location = new System.Drawing.Point(12, 58);
            this.lbAppNo.Name = "lbAppNo";
            this.lbAppNo.Size = new System.Drawing.Size(60, 17);
            this.lbAppNo.TabIndex = 76;
            this.lbAppNo.Text = "승인번호";
            // 
            // lbOrgDate
            // 
            this.lbOrgDate.AutoSize = true;
            this.lbOrgDate.ForeColor = System.Drawing.Color.Red;
            this.lbOrgDate.Location = new System.Drawing.Point(12, 27);
            this.lbOrgDate.Name = "lbOrgDate";
            this.lbOrgDate.Size = new System.Drawing.Size(73, 17);
            this.lbOrgDate.TabIndex = 77;
            this.lbOrgDate.Text = "원거래일시";
            // 
            // groupData
            // 
            this.groupData.Controls.Add(this.lbReserved);
            this.groupData.Controls.Add(this.txtReserved);
            this.groupData.Controls.Add(this.lbUserData);
            this.groupData.Controls.Add(this.txtInfo);
            this.groupData.Controls.Add(this.lbOrgDate);
            this.groupData.Controls.Add(this.txtUserData);
            this.groupData.Controls.Add(this.lbInfo);
            this.groupData.Controls.Add(this.lbAppNo);
            this.groupData.Controls.Add(this.txtTransNo);
            this.groupData.Controls.Add(this.lbTransNo);
            this.groupData.Controls.Add(this.txtOtxDt);
            this.groupData.Controls.Add(this.txtAuthNo);
            this.groupData.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupData.Location = new System.Drawing.Point(574, 267);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(521, 220);
            this.groupData.TabIndex = 82;
            this.groupData.TabStop = false;
            this.groupData.Text = "기타설정";
            // 
            // lbReserved
            // 
            this.lbReserved.AutoSize = true;
            this.lbReserved.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbReserved.Location = new System.Drawing.Point(12, 151);
            this.lbReserved.Name = "lbReserved";
            this.lbReserved.Size = new System.Drawing.Size(34, 17);
            this.lbReserved.TabIndex = 90;
            this.lbReserved.Text = "예비";
            // 
            // txtReserved
            // 
            this.txtReserved.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtReserved.Location = new System.Drawing.Point(147, 148);
            this.txtReserved.Name = "txtReserved";
            this.txtReserved.Size = new System.Drawing.Size(186, 25);
            this.txtReserved.TabIndex = 89;
            // 
            // lbUserData
            // 
            this.lbUserData.AutoSize = true;
            this.lbUserData.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbUserData.Location = new System.Drawing.Point(12, 182);
            this.lbUserData.Name = "lbUserData";
            this.lbUserData.Size = new System.Drawing.Size(60, 17);
            this.lbUserData.TabIndex = 88;
            this.lbUserData.Text = "제휴번호";
            this.lbUserData.Visible = false;
            // 
            // txtUserData
            // 
            this.txtUserData.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUserData.Location = new System.Drawing.Point(147, 179);
            this.txtUserData.Name = "txtUserData";
            this.txtUserData.Size = new System.Drawing.Size(186, 25);
            this.txtUserData.TabIndex = 87;
            this.txtUserData.Visible = false;
            // 
            // btnApprove
            // 
            this.btnApprove.Location = new System.Drawing.Point(823, 497);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(132, 86);
            this.btnApprove.TabIndex = 83;
            this.btnApprove.Text = "승인";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(963, 497);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(132, 86);
            this.btnCancel.TabIndex = 84;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(12, 497);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(132, 86);
            this.btnClear.TabIndex = 85;
            this.btnClear.Text = "화면 초기화";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // controlCommon
            // 
            this.controlCommon.ConnID = "";
            this.controlCommon.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlCommon.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.controlCommon.Location = new System.Drawing.Point(0, 0);
            this.controlCommon.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.controlCommon.Name = "controlCommon";
            this.controlCommon.Size = new System.Drawing.Size(1220, 69);
            this.controlCommon.TabIndex = 1;
            // 
            // controlAmount
            // 
            this.controlAmount.DutyAmt = "0";
            this.controlAmount.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.controlAmount.Location = new System.Drawing.Point(12, 312);
            this.controlAmount.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.controlAmount.Name = "controlAmount";
            this.controlAmount.OrgAmt = "0";
            this.controlAmount.Size = new System.Drawing.Size(556, 175);
            this.controlAmount.SvcAmt = "0";
            this.controlAmount.TabIndex = 0;
            this.controlAmount.TaxAmt = "0";
            this.controlAmount.TotAmt = "0";
            // 
            // controlVCAT
            // 
            this.controlVCAT.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlVCAT.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.controlVCAT.Location = new System.Drawing.Point(0, 69);
            this.controlVCAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.controlVCAT.Name = "controlVCAT";
            this.controlVCAT.Size = new System.Drawing.Size(1220, 109);
            this.controlVCAT.TabIndex = 3;
            this.controlVCAT.PGCheckBoxClick += new System.EventHandler(this.controlVCAT_PGCheckBoxClick);
            // 
            // chkCupAmtYN
            // 
            this.chkCupAmtYN.AutoSize = true;
            this.chkCupAmtYN.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCupAmtYN.Location = new System.Drawing.Point(348, 27);
            this.chkCupAmtYN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCupAmtYN.Name = "chkCupAmtYN";
            this.chkCupAmtYN.Size = new System.Drawing.Size(154, 21);
            this.chkCupAmtYN.TabIndex = 86;
            this.chkCupAmtYN.Text = "자원순환 보증금 사용";
            this.chkCupAmtYN.UseVisualStyleBackColor = true;
            this.chkCupAmtYN.CheckedChanged += new System.EventHandler(this.chkCupAmtYN_CheckedChanged);
            // 
            // FormCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1220, 611);
            this.Controls.Add(this.controlVCAT);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApprove);
            this.Controls.Add(this.groupETC);
            this.Controls.Add(this.groupCancelCd);
            this.Controls.Add(this.groupIdentityInfo);
            this.Controls.Add(this.groupCashGbn);
            this.Controls.Add(this.controlCommon);
            this.Controls.Add(this.controlAmount);
            this.Controls.Add(this.groupData);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormCash";
            this.Text = "현금영수증";
            this.groupCashGbn.ResumeLayout(false);
            this.groupCashGbn.PerformLayout();
            this.groupIdentityInfo.ResumeLayout(false);
            this.groupIdentityInfo.PerformLayout();
            this.groupCancelCd.ResumeLayout(false);
            this.groupCancelCd.PerformLayout();
            this.groupETC.ResumeLayout(false);
            this.groupETC.PerformLayout();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.ResumeLayout(false);

        }

        private ControlAmount controlAmount;

        private ControlCommon controlCommon;

        private global::System.Windows.Forms.GroupBox groupCashGbn;

        private global::System.Windows.Forms.RadioButton rdbConsumer;

        private global::System.Windows.Forms.RadioButton rdbSelf;

        private global::System.Windows.Forms.RadioButton rdbBusiness;

        private global::System.Windows.Forms.GroupBox groupIdentityInfo;

        private global::System.Windows.Forms.RadioButton rdbHandWrite;

        private global::System.Windows.Forms.RadioButton rdbCardInput;

        private global::System.Windows.Forms.GroupBox groupCancelCd;

        private global::System.Windows.Forms.RadioButton rdbEtcCancel;

        private global::System.Windows.Forms.RadioButton rdbErrorIssuance;

        private global::System.Windows.Forms.RadioButton rdbDealCancel;

        private global::System.Windows.Forms.GroupBox groupETC;

        private global::System.Windows.Forms.CheckBox chkTransNoCancel;

        private global::System.Windows.Forms.TextBox txtInfo;

        private global::System.Windows.Forms.Label lbInfo;

        private global::System.Windows.Forms.TextBox txtTransNo;

        private global::System.Windows.Forms.Label lbTransNo;

        private global::System.Windows.Forms.TextBox txtAuthNo;

        private global::System.Windows.Forms.TextBox txtOtxDt;

        private global::System.Windows.Forms.Label lbAppNo;

        private global::System.Windows.Forms.Label lbOrgDate;

        private global::System.Windows.Forms.GroupBox groupData;

        private global::System.Windows.Forms.Button btnApprove;

        private global::System.Windows.Forms.Button btnCancel;

        private global::System.Windows.Forms.CheckBox chkContinueDeal;

        private global::System.Windows.Forms.Button btnClear;

        private ControlVCATCommon controlVCAT;

        private global::System.Windows.Forms.TextBox txtUserData;

        private global::System.Windows.Forms.Label lbReserved;

        private global::System.Windows.Forms.TextBox txtReserved;

        private global::System.Windows.Forms.Label lbUserData;

        private global::System.Windows.Forms.CheckBox chkCupAmtYN;
    }
}
