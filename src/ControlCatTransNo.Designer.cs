namespace NorvoBex
{
    partial class ControlCatTransNo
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
            this.groupTrNoCancel = new System.Windows.Forms.GroupBox();
            this.txtTransNo = new System.Windows.Forms.TextBox();
            this.lbTransNo = new System.Windows.Forms.Label();
            this.cmbTransType = new System.Windows.Forms.ComboBox();
            this.lbTransType = new System.Windows.Forms.Label();
            this.groupTrNoCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupTrNoCancel
            // 
            this.groupTrNoCancel.Controls.Add(this.txtTransNo);
            this.groupTrNoCancel.Controls.Add(this.lbTransNo);
            this.groupTrNoCancel.Controls.Add(this.cmbTransType);
            this.groupTrNoCancel.Controls.Add(this.lbTransType);
            this.groupTrNoCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTrNoCancel.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupTrNoCancel.Location = new System.Drawing.Point(0, 0);
            this.groupTrNoCancel.Name = "groupTrNoCancel";
            this.groupTrNoCancel.Size = new System.Drawing.Size(536, 100);
            this.groupTrNoCancel.TabIndex = 86;
            this.groupTrNoCancel.TabStop = false;
            this.groupTrNoCancel.Text = "거래번호 취소";
            // 
            // txtTransNo
            // 
            this.txtTransNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTransNo.Location = new System.Drawing.Point(339, 39);
            this.txtTransNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtTransNo.Name = "txtTransNo";
            this.txtTransNo.Size = new System.Drawing.Size(140, 25);
            this.txtTransNo.TabIndex = 88;
            // 
            // lbTransNo
            // 
            this.lbTransNo.AutoSize = true;
            this.lbTransNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTransNo.ForeColor = System.Drawing.Color.Black;
            this.lbTransNo.Location = new System.Drawing.Point(273, 43);
            this.lbTransNo.Name = "lbTransNo";
            this.lbTransNo.Size = new System.Drawing.Size(60, 17);
            this.lbTransNo.TabIndex = 89;
            this.lbTransNo.Text = "거래번호";
            // 
            // cmbTransType
            // 
            this.cmbTransType.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmbTransType.FormattingEnabled = true;
            this.cmbTransType.Items.AddRange(new object[] {
            "기본",
            "해외은련",
            "OTC거래"});
            this.cmbTransType.Location = new System.Drawing.Point(87, 39);
            this.cmbTransType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTransType.Name = "cmbTransType";
            this.cmbTransType.Size = new System.Drawing.Size(108, 25);
            this.cmbTransType.TabIndex = 87;
            // 
            // lbTransType
            // 
            this.lbTransType.AutoSize = true;
            this.lbTransType.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTransType.Location = new System.Drawing.Point(21, 43);
            this.lbTransType.Name = "lbTransType";
            this.lbTransType.Size = new System.Drawing.Size(60, 17);
            this.lbTransType.TabIndex = 86;
            this.lbTransType.Text = "거래유형";
            // 
            // ControlCatTransNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupTrNoCancel);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ControlCatTransNo";
            this.Size = new System.Drawing.Size(536, 100);
            this.groupTrNoCancel.ResumeLayout(false);
            this.groupTrNoCancel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupTrNoCancel;
        private System.Windows.Forms.TextBox txtTransNo;
        private System.Windows.Forms.Label lbTransNo;
        private System.Windows.Forms.ComboBox cmbTransType;
        private System.Windows.Forms.Label lbTransType;
    }
}
