namespace NorvoBex
{
    partial class FormAdmin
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
            this.robotLabel = new System.Windows.Forms.Label();
            this.runTestButton = new System.Windows.Forms.Button();
            this.powderCleanButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.runTestButton2 = new System.Windows.Forms.Button();
            this.manageLabel = new System.Windows.Forms.Label();
            this.runTestButton3 = new System.Windows.Forms.Button();
            this.cardCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // robotLabel
            // 
            this.robotLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.robotLabel.AutoSize = true;
            this.robotLabel.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.robotLabel.Location = new System.Drawing.Point(184, 14);
            this.robotLabel.Name = "robotLabel";
            this.robotLabel.Size = new System.Drawing.Size(86, 45);
            this.robotLabel.TabIndex = 0;
            this.robotLabel.Text = "로봇";
            this.robotLabel.Click += new System.EventHandler(this.robotLabel_Click);
            // 
            // runTestButton
            // 
            this.runTestButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.runTestButton.BackColor = System.Drawing.Color.Gold;
            this.runTestButton.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.runTestButton.Location = new System.Drawing.Point(98, 144);
            this.runTestButton.Margin = new System.Windows.Forms.Padding(4);
            this.runTestButton.Name = "runTestButton";
            this.runTestButton.Size = new System.Drawing.Size(319, 58);
            this.runTestButton.TabIndex = 2;
            this.runTestButton.Text = "커피머신 제빙기 테스트";
            this.runTestButton.UseVisualStyleBackColor = false;
            this.runTestButton.Click += new System.EventHandler(this.runTestButton_Click);
            // 
            // powderCleanButton
            // 
            this.powderCleanButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.powderCleanButton.BackColor = System.Drawing.Color.Gold;
            this.powderCleanButton.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.powderCleanButton.Location = new System.Drawing.Point(98, 78);
            this.powderCleanButton.Margin = new System.Windows.Forms.Padding(4);
            this.powderCleanButton.Name = "powderCleanButton";
            this.powderCleanButton.Size = new System.Drawing.Size(319, 58);
            this.powderCleanButton.TabIndex = 3;
            this.powderCleanButton.Text = "파우더 청소";
            this.powderCleanButton.UseVisualStyleBackColor = false;
            this.powderCleanButton.Click += new System.EventHandler(this.powderCleanButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.Color.LightGray;
            this.closeButton.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.closeButton.Location = new System.Drawing.Point(187, 425);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(147, 58);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "닫기";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // runTestButton2
            // 
            this.runTestButton2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.runTestButton2.BackColor = System.Drawing.Color.Gold;
            this.runTestButton2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.runTestButton2.Location = new System.Drawing.Point(98, 210);
            this.runTestButton2.Margin = new System.Windows.Forms.Padding(4);
            this.runTestButton2.Name = "runTestButton2";
            this.runTestButton2.Size = new System.Drawing.Size(319, 58);
            this.runTestButton2.TabIndex = 1;
            this.runTestButton2.Text = "파우더 제빙기 테스트";
            this.runTestButton2.UseVisualStyleBackColor = false;
            this.runTestButton2.Click += new System.EventHandler(this.runTestButton2_Click);
            // 
            // manageLabel
            // 
            this.manageLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.manageLabel.AutoSize = true;
            this.manageLabel.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.manageLabel.Location = new System.Drawing.Point(265, 13);
            this.manageLabel.Name = "manageLabel";
            this.manageLabel.Size = new System.Drawing.Size(86, 45);
            this.manageLabel.TabIndex = 5;
            this.manageLabel.Text = "관리";
            this.manageLabel.Click += new System.EventHandler(this.manageLabel_Click);
            // 
            // runTestButton3
            // 
            this.runTestButton3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.runTestButton3.BackColor = System.Drawing.Color.Gold;
            this.runTestButton3.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.runTestButton3.Location = new System.Drawing.Point(98, 276);
            this.runTestButton3.Margin = new System.Windows.Forms.Padding(4);
            this.runTestButton3.Name = "runTestButton3";
            this.runTestButton3.Size = new System.Drawing.Size(319, 58);
            this.runTestButton3.TabIndex = 6;
            this.runTestButton3.Text = "자판기 모듈 테스트";
            this.runTestButton3.UseVisualStyleBackColor = false;
            this.runTestButton3.Click += new System.EventHandler(this.runTestButton3_Click);
            // 
            // cardCancelButton
            // 
            this.cardCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cardCancelButton.BackColor = System.Drawing.Color.Gold;
            this.cardCancelButton.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cardCancelButton.Location = new System.Drawing.Point(98, 342);
            this.cardCancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.cardCancelButton.Name = "cardCancelButton";
            this.cardCancelButton.Size = new System.Drawing.Size(319, 58);
            this.cardCancelButton.TabIndex = 7;
            this.cardCancelButton.Text = "카드 결제 취소";
            this.cardCancelButton.UseVisualStyleBackColor = false;
            this.cardCancelButton.Click += new System.EventHandler(this.cardCancelButton_Click);
            // 
            // FormAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(531, 509);
            this.Controls.Add(this.cardCancelButton);
            this.Controls.Add(this.runTestButton3);
            this.Controls.Add(this.manageLabel);
            this.Controls.Add(this.runTestButton2);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.powderCleanButton);
            this.Controls.Add(this.runTestButton);
            this.Controls.Add(this.robotLabel);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdmin";
            this.Text = "알림 공지";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label robotLabel;
        private System.Windows.Forms.Button runTestButton;
        private System.Windows.Forms.Button powderCleanButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button runTestButton2;
        private System.Windows.Forms.Label manageLabel;
        private System.Windows.Forms.Button runTestButton3;
        private System.Windows.Forms.Button cardCancelButton;
    }
}
