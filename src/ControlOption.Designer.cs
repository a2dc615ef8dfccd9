namespace NorvoBex
{
    partial class ControlOption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupOption = new System.Windows.Forms.GroupBox();
            this.lbPrtYn = new System.Windows.Forms.Label();
            this.cmbPrtMsgGbn = new System.Windows.Forms.ComboBox();
            this.lbPrtMsg1 = new System.Windows.Forms.Label();
            this.txtPrtMsg4 = new System.Windows.Forms.TextBox();
            this.lbPrtMsgGbn = new System.Windows.Forms.Label();
            this.txtPrtMsg2 = new System.Windows.Forms.TextBox();
            this.lbPrtMsg2 = new System.Windows.Forms.Label();
            this.txtPrtMsg3 = new System.Windows.Forms.TextBox();
            this.cmbPrtYn = new System.Windows.Forms.ComboBox();
            this.lbPrtMsg3 = new System.Windows.Forms.Label();
            this.txtPrtMsg1 = new System.Windows.Forms.TextBox();
            this.lbPrtMsg4 = new System.Windows.Forms.Label();
            this.groupOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupOption
            // 
            this.groupOption.Controls.Add(this.lbPrtYn);
            this.groupOption.Controls.Add(this.cmbPrtMsgGbn);
            this.groupOption.Controls.Add(this.lbPrtMsg1);
            this.groupOption.Controls.Add(this.txtPrtMsg4);
            this.groupOption.Controls.Add(this.lbPrtMsgGbn);
            this.groupOption.Controls.Add(this.txtPrtMsg2);
            this.groupOption.Controls.Add(this.lbPrtMsg2);
            this.groupOption.Controls.Add(this.txtPrtMsg3);
            this.groupOption.Controls.Add(this.cmbPrtYn);
            this.groupOption.Controls.Add(this.lbPrtMsg3);
            this.groupOption.Controls.Add(this.txtPrtMsg1);
            this.groupOption.Controls.Add(this.lbPrtMsg4);
            this.groupOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupOption.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupOption.Location = new System.Drawing.Point(0, 0);
            this.groupOption.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupOption.Name = "groupOption";
            this.groupOption.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupOption.Size = new System.Drawing.Size(581, 182);
            this.groupOption.TabIndex = 164;
            this.groupOption.TabStop = false;
            this.groupOption.Text = "옵션설정";
            // 
            // lbPrtYn
            // 
            this.lbPrtYn.AutoSize = true;
            this.lbPrtYn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPrtYn.Location = new System.Drawing.Point(6, 43);
            this.lbPrtYn.Name = "lbPrtYn";
            this.lbPrtYn.Size = new System.Drawing.Size(86, 17);
            this.lbPrtYn.TabIndex = 147;
            this.lbPrtYn.Text = "전표출력여부";
            // 
            // cmbPrtMsgGbn
            // 
            this.cmbPrtMsgGbn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmbPrtMsgGbn.FormattingEnabled = true;
            this.cmbPrtMsgGbn.Items.AddRange(new object[] {
            "출력안함",
            "고객용출력",
            "가맹점/카드사출력",
            "둘다출력"});
            this.cmbPrtMsgGbn.Location = new System.Drawing.Point(371, 40);
            this.cmbPrtMsgGbn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPrtMsgGbn.Name = "cmbPrtMsgGbn";
            this.cmbPrtMsgGbn.Size = new System.Drawing.Size(132, 25);
            this.cmbPrtMsgGbn.TabIndex = 162;
            // 
            // lbPrtMsg1
            // 
            this.lbPrtMsg1.AutoSize = true;
            this.lbPrtMsg1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPrtMsg1.Location = new System.Drawing.Point(6, 83);
            this.lbPrtMsg1.Name = "lbPrtMsg1";
            this.lbPrtMsg1.Size = new System.Drawing.Size(54, 17);
            this.lbPrtMsg1.TabIndex = 157;
            this.lbPrtMsg1.Text = "메시지1";
            // 
            // txtPrtMsg4
            // 
            this.txtPrtMsg4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPrtMsg4.Location = new System.Drawing.Point(371, 116);
            this.txtPrtMsg4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrtMsg4.Name = "txtPrtMsg4";
            this.txtPrtMsg4.Size = new System.Drawing.Size(132, 25);
            this.txtPrtMsg4.TabIndex = 158;
            // 
            // lbPrtMsgGbn
            // 
            this.lbPrtMsgGbn.AutoSize = true;
            this.lbPrtMsgGbn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPrtMsgGbn.Location = new System.Drawing.Point(304, 43);
            this.lbPrtMsgGbn.Name = "lbPrtMsgGbn";
            this.lbPrtMsgGbn.Size = new System.Drawing.Size(60, 17);
            this.lbPrtMsgGbn.TabIndex = 156;
            this.lbPrtMsgGbn.Text = "문구설정";
            // 
            // txtPrtMsg2
            // 
            this.txtPrtMsg2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPrtMsg2.Location = new System.Drawing.Point(371, 79);
            this.txtPrtMsg2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrtMsg2.Name = "txtPrtMsg2";
            this.txtPrtMsg2.Size = new System.Drawing.Size(132, 25);
            this.txtPrtMsg2.TabIndex = 159;
            // 
            // lbPrtMsg2
            // 
            this.lbPrtMsg2.AutoSize = true;
            this.lbPrtMsg2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPrtMsg2.Location = new System.Drawing.Point(304, 84);
            this.lbPrtMsg2.Name = "lbPrtMsg2";
            this.lbPrtMsg2.Size = new System.Drawing.Size(54, 17);
            this.lbPrtMsg2.TabIndex = 155;
            this.lbPrtMsg2.Text = "메시지2";
            // 
            // txtPrtMsg3
            // 
            this.txtPrtMsg3.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPrtMsg3.Location = new System.Drawing.Point(129, 114);
            this.txtPrtMsg3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrtMsg3.Name = "txtPrtMsg3";
            this.txtPrtMsg3.Size = new System.Drawing.Size(132, 25);
            this.txtPrtMsg3.TabIndex = 160;
            // 
            // cmbPrtYn
            // 
            this.cmbPrtYn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmbPrtYn.FormattingEnabled = true;
            this.cmbPrtYn.Items.AddRange(new object[] {
            "프린트안함",
            "1장",
            "2장",
            "3장"});
            this.cmbPrtYn.Location = new System.Drawing.Point(129, 40);
            this.cmbPrtYn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPrtYn.Name = "cmbPrtYn";
            this.cmbPrtYn.Size = new System.Drawing.Size(132, 25);
            this.cmbPrtYn.TabIndex = 148;
            // 
            // lbPrtMsg3
            // 
            this.lbPrtMsg3.AutoSize = true;
            this.lbPrtMsg3.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPrtMsg3.Location = new System.Drawing.Point(6, 120);
            this.lbPrtMsg3.Name = "lbPrtMsg3";
            this.lbPrtMsg3.Size = new System.Drawing.Size(54, 17);
            this.lbPrtMsg3.TabIndex = 154;
            this.lbPrtMsg3.Text = "메시지3";
            // 
            // txtPrtMsg1
            // 
            this.txtPrtMsg1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPrtMsg1.Location = new System.Drawing.Point(129, 77);
            this.txtPrtMsg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrtMsg1.Name = "txtPrtMsg1";
            this.txtPrtMsg1.Size = new System.Drawing.Size(132, 25);
            this.txtPrtMsg1.TabIndex = 161;
            // 
            // lbPrtMsg4
            // 
            this.lbPrtMsg4.AutoSize = true;
            this.lbPrtMsg4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPrtMsg4.Location = new System.Drawing.Point(304, 121);
            this.lbPrtMsg4.Name = "lbPrtMsg4";
            this.lbPrtMsg4.Size = new System.Drawing.Size(54, 17);
            this.lbPrtMsg4.TabIndex = 153;
            this.lbPrtMsg4.Text = "메시지4";
            // 
            // ControlOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupOption);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ControlOption";
            this.Size = new System.Drawing.Size(581, 182);
            this.groupOption.ResumeLayout(false);
            this.groupOption.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupOption;
        private System.Windows.Forms.Label lbPrtYn;
        private System.Windows.Forms.ComboBox cmbPrtMsgGbn;
        private System.Windows.Forms.Label lbPrtMsg1;
        private System.Windows.Forms.TextBox txtPrtMsg4;
        private System.Windows.Forms.Label lbPrtMsgGbn;
        private System.Windows.Forms.TextBox txtPrtMsg2;
        private System.Windows.Forms.Label lbPrtMsg2;
        private System.Windows.Forms.TextBox txtPrtMsg3;
        private System.Windows.Forms.ComboBox cmbPrtYn;
        private System.Windows.Forms.Label lbPrtMsg3;
        private System.Windows.Forms.TextBox txtPrtMsg1;
        private System.Windows.Forms.Label lbPrtMsg4;
    }
}
