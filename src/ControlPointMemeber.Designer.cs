namespace NorvoBex
{
    partial class ControlPointMemeber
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
            this.groupDetail = new System.Windows.Forms.GroupBox();
            this.lbPointCashGbn = new System.Windows.Forms.Label();
            this.cmbMemberMpGbn = new System.Windows.Forms.ComboBox();
            this.cmbPointCashGbn = new System.Windows.Forms.ComboBox();
            this.lbDiscountGbn = new System.Windows.Forms.Label();
            this.lbUseGbn = new System.Windows.Forms.Label();
            this.lbAddGbn = new System.Windows.Forms.Label();
            this.cmbDiscountGbn = new System.Windows.Forms.ComboBox();
            this.cmbUseGbn = new System.Windows.Forms.ComboBox();
            this.cmbAddGbn = new System.Windows.Forms.ComboBox();
            this.cmbPointGbn = new System.Windows.Forms.ComboBox();
            this.lbPointGbn = new System.Windows.Forms.Label();
            this.lbMpGbn = new System.Windows.Forms.Label();
            this.cmbPointMpGbn = new System.Windows.Forms.ComboBox();
            this.groupDeal = new System.Windows.Forms.GroupBox();
            this.rdbMembership = new System.Windows.Forms.RadioButton();
            this.rdbPoint = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupDetail.SuspendLayout();
            this.groupDeal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDetail
            // 
            this.groupDetail.BackColor = System.Drawing.Color.Gainsboro;
            this.groupDetail.Controls.Add(this.lbPointCashGbn);
            this.groupDetail.Controls.Add(this.cmbMemberMpGbn);
            this.groupDetail.Controls.Add(this.cmbPointCashGbn);
            this.groupDetail.Controls.Add(this.lbDiscountGbn);
            this.groupDetail.Controls.Add(this.lbUseGbn);
            this.groupDetail.Controls.Add(this.lbAddGbn);
            this.groupDetail.Controls.Add(this.cmbDiscountGbn);
            this.groupDetail.Controls.Add(this.cmbUseGbn);
            this.groupDetail.Controls.Add(this.cmbAddGbn);
            this.groupDetail.Controls.Add(this.cmbPointGbn);
            this.groupDetail.Controls.Add(this.lbPointGbn);
            this.groupDetail.Controls.Add(this.lbMpGbn);
            this.groupDetail.Controls.Add(this.cmbPointMpGbn);
            this.groupDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDetail.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupDetail.Location = new System.Drawing.Point(0, 0);
            this.groupDetail.Name = "groupDetail";
            this.groupDetail.Size = new System.Drawing.Size(578, 186);
            this.groupDetail.TabIndex = 46;
            this.groupDetail.TabStop = false;
            this.groupDetail.Text = "상세설정";
            // 
            // lbPointCashGbn
            // 
            this.lbPointCashGbn.AutoSize = true;
            this.lbPointCashGbn.Location = new System.Drawing.Point(283, 73);
            this.lbPointCashGbn.Name = "lbPointCashGbn";
            this.lbPointCashGbn.Size = new System.Drawing.Size(65, 17);
            this.lbPointCashGbn.TabIndex = 57;
            this.lbPointCashGbn.Text = "지출 증빙";
            // 
            // cmbMemberMpGbn
            // 
            this.cmbMemberMpGbn.FormattingEnabled = true;
            this.cmbMemberMpGbn.Location = new System.Drawing.Point(126, 33);
            this.cmbMemberMpGbn.Name = "cmbMemberMpGbn";
            this.cmbMemberMpGbn.Size = new System.Drawing.Size(121, 25);
            this.cmbMemberMpGbn.TabIndex = 56;
            this.cmbMemberMpGbn.Visible = false;
            // 
            // cmbPointCashGbn
            // 
            this.cmbPointCashGbn.FormattingEnabled = true;
            this.cmbPointCashGbn.Location = new System.Drawing.Point(368, 70);
            this.cmbPointCashGbn.Name = "cmbPointCashGbn";
            this.cmbPointCashGbn.Size = new System.Drawing.Size(121, 25);
            this.cmbPointCashGbn.TabIndex = 55;
            // 
            // lbDiscountGbn
            // 
            this.lbDiscountGbn.AutoSize = true;
            this.lbDiscountGbn.Location = new System.Drawing.Point(35, 138);
            this.lbDiscountGbn.Name = "lbDiscountGbn";
            this.lbDiscountGbn.Size = new System.Drawing.Size(65, 17);
            this.lbDiscountGbn.TabIndex = 54;
            this.lbDiscountGbn.Text = "할인 구분";
            // 
            // lbUseGbn
            // 
            this.lbUseGbn.AutoSize = true;
            this.lbUseGbn.Location = new System.Drawing.Point(35, 107);
            this.lbUseGbn.Name = "lbUseGbn";
            this.lbUseGbn.Size = new System.Drawing.Size(65, 17);
            this.lbUseGbn.TabIndex = 53;
            this.lbUseGbn.Text = "사용 구분";
            // 
            // lbAddGbn
            // 
            this.lbAddGbn.AutoSize = true;
            this.lbAddGbn.Location = new System.Drawing.Point(35, 73);
            this.lbAddGbn.Name = "lbAddGbn";
            this.lbAddGbn.Size = new System.Drawing.Size(65, 17);
            this.lbAddGbn.TabIndex = 52;
            this.lbAddGbn.Text = "적립 구분";
            // 
            // cmbDiscountGbn
            // 
            this.cmbDiscountGbn.FormattingEnabled = true;
            this.cmbDiscountGbn.Items.AddRange(new object[] {
            "할인"});
            this.cmbDiscountGbn.Location = new System.Drawing.Point(126, 132);
            this.cmbDiscountGbn.Name = "cmbDiscountGbn";
            this.cmbDiscountGbn.Size = new System.Drawing.Size(94, 25);
            this.cmbDiscountGbn.TabIndex = 51;
            // 
            // cmbUseGbn
            // 
            this.cmbUseGbn.FormattingEnabled = true;
            this.cmbUseGbn.Items.AddRange(new object[] {
            "대금지불",
            "사은품"});
            this.cmbUseGbn.Location = new System.Drawing.Point(126, 101);
            this.cmbUseGbn.Name = "cmbUseGbn";
            this.cmbUseGbn.Size = new System.Drawing.Size(94, 25);
            this.cmbUseGbn.TabIndex = 50;
            // 
            // cmbAddGbn
            // 
            this.cmbAddGbn.FormattingEnabled = true;
            this.cmbAddGbn.Location = new System.Drawing.Point(126, 70);
            this.cmbAddGbn.Name = "cmbAddGbn";
            this.cmbAddGbn.Size = new System.Drawing.Size(94, 25);
            this.cmbAddGbn.TabIndex = 49;
            this.cmbAddGbn.SelectedIndexChanged += new System.EventHandler(this.cmbAddGbn_SelectedIndexChanged);
            // 
            // cmbPointGbn
            // 
            this.cmbPointGbn.FormattingEnabled = true;
            this.cmbPointGbn.Location = new System.Drawing.Point(368, 33);
            this.cmbPointGbn.Name = "cmbPointGbn";
            this.cmbPointGbn.Size = new System.Drawing.Size(121, 25);
            this.cmbPointGbn.TabIndex = 48;
            this.cmbPointGbn.SelectedIndexChanged += new System.EventHandler(this.cmbPointGbn_SelectedIndexChanged);
            // 
            // lbPointGbn
            // 
            this.lbPointGbn.AutoSize = true;
            this.lbPointGbn.Location = new System.Drawing.Point(283, 36);
            this.lbPointGbn.Name = "lbPointGbn";
            this.lbPointGbn.Size = new System.Drawing.Size(65, 17);
            this.lbPointGbn.TabIndex = 47;
            this.lbPointGbn.Text = "거래 구분";
            // 
            // lbMpGbn
            // 
            this.lbMpGbn.AutoSize = true;
            this.lbMpGbn.Location = new System.Drawing.Point(22, 36);
            this.lbMpGbn.Name = "lbMpGbn";
            this.lbMpGbn.Size = new System.Drawing.Size(78, 17);
            this.lbMpGbn.TabIndex = 46;
            this.lbMpGbn.Text = "포인트 종류";
            // 
            // cmbPointMpGbn
            // 
            this.cmbPointMpGbn.FormattingEnabled = true;
            this.cmbPointMpGbn.Location = new System.Drawing.Point(126, 33);
            this.cmbPointMpGbn.Name = "cmbPointMpGbn";
            this.cmbPointMpGbn.Size = new System.Drawing.Size(121, 25);
            this.cmbPointMpGbn.TabIndex = 46;
            // 
            // groupDeal
            // 
            this.groupDeal.BackColor = System.Drawing.Color.Gainsboro;
            this.groupDeal.Controls.Add(this.rdbMembership);
            this.groupDeal.Controls.Add(this.rdbPoint);
            this.groupDeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDeal.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupDeal.Location = new System.Drawing.Point(0, 0);
            this.groupDeal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupDeal.Name = "groupDeal";
            this.groupDeal.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupDeal.Size = new System.Drawing.Size(578, 70);
            this.groupDeal.TabIndex = 57;
            this.groupDeal.TabStop = false;
            this.groupDeal.Text = "거래종류";
            // 
            // rdbMembership
            // 
            this.rdbMembership.AutoSize = true;
            this.rdbMembership.Location = new System.Drawing.Point(118, 31);
            this.rdbMembership.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbMembership.Name = "rdbMembership";
            this.rdbMembership.Size = new System.Drawing.Size(65, 21);
            this.rdbMembership.TabIndex = 28;
            this.rdbMembership.Tag = "";
            this.rdbMembership.Text = "멤버쉽";
            this.rdbMembership.UseVisualStyleBackColor = true;
            // 
            // rdbPoint
            // 
            this.rdbPoint.AutoSize = true;
            this.rdbPoint.Checked = true;
            this.rdbPoint.Location = new System.Drawing.Point(6, 31);
            this.rdbPoint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdbPoint.Name = "rdbPoint";
            this.rdbPoint.Size = new System.Drawing.Size(65, 21);
            this.rdbPoint.TabIndex = 14;
            this.rdbPoint.TabStop = true;
            this.rdbPoint.Tag = "";
            this.rdbPoint.Text = "포인트";
            this.rdbPoint.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupDeal);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupDetail);
            this.splitContainer1.Size = new System.Drawing.Size(578, 260);
            this.splitContainer1.SplitterDistance = 70;
            this.splitContainer1.TabIndex = 58;
            // 
            // ControlPointMemeber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ControlPointMemeber";
            this.Size = new System.Drawing.Size(578, 260);
            this.groupDetail.ResumeLayout(false);
            this.groupDetail.PerformLayout();
            this.groupDeal.ResumeLayout(false);
            this.groupDeal.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupDetail;
        private System.Windows.Forms.ComboBox cmbMemberMpGbn;
        private System.Windows.Forms.ComboBox cmbPointCashGbn;
        private System.Windows.Forms.Label lbDiscountGbn;
        private System.Windows.Forms.Label lbUseGbn;
        private System.Windows.Forms.Label lbAddGbn;
        private System.Windows.Forms.ComboBox cmbDiscountGbn;
        private System.Windows.Forms.ComboBox cmbUseGbn;
        private System.Windows.Forms.ComboBox cmbAddGbn;
        private System.Windows.Forms.ComboBox cmbPointGbn;
        private System.Windows.Forms.Label lbPointGbn;
        private System.Windows.Forms.Label lbMpGbn;
        private System.Windows.Forms.ComboBox cmbPointMpGbn;
        private System.Windows.Forms.GroupBox groupDeal;
        private System.Windows.Forms.RadioButton rdbMembership;
        private System.Windows.Forms.RadioButton rdbPoint;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lbPointCashGbn;
    }
}
