using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvoBex.Common;

namespace NorvoBex
{
	/// <summary>
	/// Card payment cancel screen opened from FormAdmin. The admin types the amount, the approval
	/// number and the original transaction date; one cancel request (0420, A01) goes to the
	/// terminal through clsSecureDLL and the reply is shown in the window.
	/// </summary>
	public class FormOrderCancel : Form
	{
		private ClsSecureDLL clsSecureDLL = new ClsSecureDLL();

		public FormOrderCancel()
		{
			InitializeComponent();
			StartPosition = FormStartPosition.CenterScreen;
			// The library is loaded once per form, before any send.
			clsSecureDLL.LoadLibrary();
		}

		private void sendButton_Click(object sender, EventArgs e)
		{
			// Each send starts with an empty result box.
			resultBox.Clear();
			// WORK_CODE and PROC_CODE are fixed; only the three boxes vary between sends.
			SetData("0420", "A01");
			int nRet = clsSecureDLL.TransData();
			// Only -99 stops here. Every other return value, negative ones included, goes on to
			// ShowData.
			if (nRet == -99) // ERROR
			{
				resultBox.AppendText("시스템 오류로 취소 요청을 보내지 못했습니다.\r\n");
				return;
			}
			ShowData();
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The same fields FormOrderCredit sends, plus the original transaction's date and
		/// approval number.
		/// </summary>
		private void SetData(string param_workCd, string param_procCd)
		{
			ClsLog.PrintLog("================================ ", sendMail: false);
			// Only the header line passes sendMail: true.
			ClsLog.PrintLog(" [ 전문 요청 ]", sendMail: true);

			// InitData runs before any field is set on each send.
			clsSecureDLL.InitData();
			clsSecureDLL.SetData("WORK_CODE", param_workCd);
			clsSecureDLL.SetData("PROC_CODE", param_procCd);
			clsSecureDLL.SetData("AGENT_PORT", "");
			clsSecureDLL.SetData("SCREEN_FLAG", "자동");
			clsSecureDLL.SetData("TERM_ID", "");
			clsSecureDLL.SetData("POS_CD", "");
			clsSecureDLL.SetData("PG_YN", "");
			clsSecureDLL.SetData("KIOSK_YN", "");
			clsSecureDLL.SetData("UTRANS_NO_YN", "");
			clsSecureDLL.SetData("FORM_HIDE_YN", "");
			clsSecureDLL.SetData("POS_LANG", "");
			clsSecureDLL.SetData("READER_PORT", "");
			clsSecureDLL.SetData("INS_MON", "00");
			// "12,500" is sent as "12500".
			clsSecureDLL.SetData("TOT_AMT", amountBox.Text.Replace(",", ""));
			// Only the total is sent; the breakdown amounts are zero.
			clsSecureDLL.SetData("ORG_AMT", "0");
			clsSecureDLL.SetData("DUTY_AMT", "0");
			clsSecureDLL.SetData("SVC_AMT", "0");
			clsSecureDLL.SetData("TAX_AMT", "0");
			clsSecureDLL.SetData("USER_DATA", "");
			clsSecureDLL.SetData("RESERVED", "");
			clsSecureDLL.SetData("SIGN_RES_YN", "N");
			clsSecureDLL.SetData("SIGN_REQ_DATA", "");
			clsSecureDLL.SetData("SIGN_YN", "N");
			// The date and approval number go as typed, with no trimming or format check.
			clsSecureDLL.SetData("OTX_DT", otxDtBox.Text); // 원거래일시
			clsSecureDLL.SetData("AUTH_NO", authNoBox.Text); // 원승인번호

			ClsLog.PrintLog("================================ ", sendMail: false);
		}

		private void ShowData()
		{
			ClsLog.PrintLog("================================ ", sendMail: false);
			ClsLog.PrintLog(" [ 전문 응답 ]", sendMail: true);

			// The reply is read from the same clsSecureDLL that TransData just used.
			string resCode = clsSecureDLL.GetData("RES_CD");
			string resMsg = clsSecureDLL.GetData("RES_MSG");
			ClsLog.PrintLog(" RES_CD: " + resCode + ", RES_MSG: " + resMsg, sendMail: false);

			resultBox.AppendText("처리결과: " + resCode + " " + resMsg + "\r\n");
			// The reply's transaction fields are read only on success.
			if (resCode == "0000")
			{
				resultBox.AppendText("취소금액: " + clsSecureDLL.GetData("TOT_AMT") + "\r\n");
				resultBox.AppendText("승인번호: " + clsSecureDLL.GetData("AUTH_NO") + "\r\n");
				resultBox.AppendText("거래번호: " + clsSecureDLL.GetData("TRANS_NO") + "\r\n");
				resultBox.AppendText("거래일시: " + clsSecureDLL.GetData("OTX_DT") + "\r\n");
				resultBox.AppendText("카드번호: " + clsSecureDLL.GetData("CARD_BIN") + "\r\n");
				resultBox.AppendText("카드사명: " + clsSecureDLL.GetData("CC_NAME") + "\r\n");
			}

			ClsLog.PrintLog("================================ ", sendMail: false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private Label titleLabel;
		private Label amountLabel;
		private TextBox amountBox;
		private Label authNoLabel;
		private TextBox authNoBox;
		private Label otxDtLabel;
		private TextBox otxDtBox;
		private TextBox resultBox;
		private Button sendButton;
		private Button closeButton;
		private IContainer components = null;

		/// <summary>
		/// With no border and TopMost on, the close button is the only way to leave by mouse.
		/// </summary>
		private void InitializeComponent()
		{
			this.titleLabel = new Label();
			this.amountLabel = new Label();
			this.amountBox = new TextBox();
			this.authNoLabel = new Label();
			this.authNoBox = new TextBox();
			this.otxDtLabel = new Label();
			this.otxDtBox = new TextBox();
			this.resultBox = new TextBox();
			this.sendButton = new Button();
			this.closeButton = new Button();
			this.SuspendLayout();

			Font boxFont = new Font("맑은 고딕", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			Font buttonFont = new Font("맑은 고딕", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));

			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new Font("맑은 고딕", 19.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.titleLabel.Location = new Point(21, 15);
			this.titleLabel.Text = "카드 결제 취소";

			this.amountLabel.Location = new Point(24, 75);
			this.amountLabel.Size = new Size(180, 32);
			this.amountLabel.Font = boxFont;
			this.amountLabel.Text = "취소금액";
			this.amountBox.Location = new Point(210, 72);
			this.amountBox.Size = new Size(296, 38);
			this.amountBox.Font = boxFont;

			this.authNoLabel.Location = new Point(24, 120);
			this.authNoLabel.Size = new Size(180, 32);
			this.authNoLabel.Font = boxFont;
			this.authNoLabel.Text = "승인번호";
			this.authNoBox.Location = new Point(210, 117);
			this.authNoBox.Size = new Size(296, 38);
			this.authNoBox.Font = boxFont;

			this.otxDtLabel.Location = new Point(24, 165);
			this.otxDtLabel.Size = new Size(180, 32);
			this.otxDtLabel.Font = boxFont;
			this.otxDtLabel.Text = "원거래일시";
			this.otxDtBox.Location = new Point(210, 162);
			this.otxDtBox.Size = new Size(296, 38);
			this.otxDtBox.Font = boxFont;

			this.resultBox.Location = new Point(24, 212);
			this.resultBox.Size = new Size(482, 150);
			this.resultBox.Font = boxFont;
			this.resultBox.Multiline = true;
			this.resultBox.ReadOnly = true;
			this.resultBox.ScrollBars = ScrollBars.Vertical;

			this.sendButton.BackColor = Color.Gold;
			this.sendButton.Font = buttonFont;
			this.sendButton.Location = new Point(186, 377);
			this.sendButton.Size = new Size(156, 55);
			this.sendButton.Text = "취소요청";
			this.sendButton.UseVisualStyleBackColor = false;
			this.sendButton.Click += new EventHandler(this.sendButton_Click);

			this.closeButton.BackColor = Color.LightGray;
			this.closeButton.Font = buttonFont;
			this.closeButton.Location = new Point(350, 377);
			this.closeButton.Size = new Size(156, 55);
			this.closeButton.Text = "닫기";
			this.closeButton.UseVisualStyleBackColor = false;
			this.closeButton.Click += new EventHandler(this.closeButton_Click);

			this.BackColor = SystemColors.Info;
			this.ClientSize = new Size(531, 452);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.amountLabel);
			this.Controls.Add(this.amountBox);
			this.Controls.Add(this.authNoLabel);
			this.Controls.Add(this.authNoBox);
			this.Controls.Add(this.otxDtLabel);
			this.Controls.Add(this.otxDtBox);
			this.Controls.Add(this.resultBox);
			this.Controls.Add(this.sendButton);
			this.Controls.Add(this.closeButton);
			this.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOrderCancel";
			this.Text = "카드 결제 취소";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
