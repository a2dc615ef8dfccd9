/*
 * Runs a card payment for an order that another form has already built. The constructor loads the
 * card library and the receipt settings from NorvoBex.xml, shows the item count and the total, and
 * speaks a prompt. When the confirm button is pressed, SetData fills a request,
 * clsSecureDLL.TransData sends it, and GetData reads the response. On success the result is shown,
 * a receipt is printed if a printer port is set, and the calling FormOrderInput is told to record
 * and start the order. Every path out of the payment closes and disposes this form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using NorvoBex.Common;

namespace NorvoBex
{
	public class FormOrderCredit : Form
	{
		/// <summary>
		/// These receipt and printer settings stay empty until GetLocalConfig runs in the
		/// constructor; an empty printer port turns receipt printing off.
		/// </summary>
		private string CONFIG_SERIALPORT_PRINTER = "";
		private string CONFIG_RECEIPT_STORENAME = "";
		private string CONFIG_RECEIPT_COMPANYNO = "";
		private string CONFIG_RECEIPT_PRESIDENT = "";
		private string CONFIG_RECEIPT_ADDRESS = "";
		private string CONFIG_RECEIPT_PHONE = "";
		private string CONFIG_RECEIPT_URL = "";
		
		/// <summary>
		/// A single instance serves the whole form: LoadLibrary runs once in the constructor, and
		/// each request then goes InitData, SetData, TransData, GetData on this same object.
		/// </summary>
		private ClsSecureDLL clsSecureDLL = new ClsSecureDLL();
		/// <summary>
		/// The form that opened this one; after a successful payment its OrderProcess and
		/// MakingProcess are called, in that order.
		/// </summary>
		private FormOrderInput MAIN;
		/// <summary>
		/// Each row becomes one receipt line, and the row count is what the form shows as the
		/// number of items.
		/// </summary>
		private DataTable ORDER_DATA;
		private int ORDER_NO;

		/// <summary>
		/// InitializeComponent has to run first because the text boxes set below are created there.
		/// The amount string is shown as it arrives, commas included; SetData and PrintData strip
		/// the commas again before they use it.
		/// </summary>
		public FormOrderCredit(DataTable dt, string amount, int orderNo, FormOrderInput formOrderInput)
		{
			InitializeComponent();
			StartPosition = FormStartPosition.CenterScreen;
			clsSecureDLL.LoadLibrary();
			GetLocalConfig();
			ORDER_DATA = dt;
			amountBox.Text = amount;
			countBox.Text = ORDER_DATA.Rows.Count.ToString();
			ORDER_NO = orderNo;
			MAIN = formOrderInput;
			NoticeSpeech();
		}

		private void NoticeSpeech() 
		{
			// SpeakAsync returns at once, so the constructor and the form's display do not wait
			// for the speech to end.
			SpeechSynthesizer synthesizer = new SpeechSynthesizer();
			synthesizer.SpeakAsync("결제 건수 및 금액을 확인하신 후에 맞으면 확인 버튼을 클릭해 주세요.");
		}

		private void GetLocalConfig()
		{
			// The file path is relative, so it is resolved against the process's working
			// directory. If any of the nodes below is missing, SelectSingleNode returns null and
			// reading InnerText throws inside the constructor.
			XmlDocument xdoc = new XmlDocument();
			xdoc.Load("NorvoBex.xml");
			CONFIG_SERIALPORT_PRINTER = xdoc.SelectSingleNode("Config/SerialPort/Printer").InnerText;
			CONFIG_RECEIPT_STORENAME = xdoc.SelectSingleNode("Config/Receipt/StoreName").InnerText;
			CONFIG_RECEIPT_COMPANYNO = xdoc.SelectSingleNode("Config/Receipt/CompanyNo").InnerText;
			CONFIG_RECEIPT_PRESIDENT = xdoc.SelectSingleNode("Config/Receipt/President").InnerText;
			CONFIG_RECEIPT_ADDRESS = xdoc.SelectSingleNode("Config/Receipt/Address").InnerText;
			CONFIG_RECEIPT_PHONE = xdoc.SelectSingleNode("Config/Receipt/Phone").InnerText;
			CONFIG_RECEIPT_URL = xdoc.SelectSingleNode("Config/Receipt/URL").InnerText;
		}

		/// <summary>
		/// Being async void lets the awaited delays keep the UI responsive, so the new title and
		/// the result text get repainted between steps.
		/// </summary>
		private async void authButton_Click(object sender, EventArgs e)
		{
			// Both buttons are hidden, so the form cannot be closed or the payment started again
			// while the awaited steps are still running.
			authButton.Visible = false;
			closeButton.Visible = false;
			titleLabel.Text = "카드를 삽입하고 잠시만 기다려 주세요";
			await Task.Delay(1000);

			SetData("0100", "A01");
			// The request fields were set just before this call; TransData uses whatever SetData
			// put in place.
			int nRet = clsSecureDLL.TransData();
			NorvoBex.Common.ClsLogFile.PrintLog("TransData SUCCESS", true);
			await Task.Delay(1000);
			Application.DoEvents();

			// Only -99 is handled here; any other return value goes on to the response check
			// below.
			if (nRet == -99) // ERROR
			{
				FormMessage formMessage = new FormMessage();
				formMessage.SetMessage("시스템 오류로 카드 결제에 실패하였습니다. 잠시 후 다시 결제해 주세요.");
				formMessage.ShowDialog();
				Close();
				Dispose();
				return;
			}

			string ac_name;
			string cc_name;
			string ms_data;
			string otx_dt;
			string trans_no;
			string auth_no;
			string result = GetData(out ac_name, out cc_name, out ms_data, out otx_dt, out trans_no, out auth_no);

			// GetData returns the response code as it came back, and only "0000" counts as
			// success; any other code goes to the failure message.
			if (result == "0000") // SUCCESS
			{
				NorvoBex.Common.ClsLogFile.PrintLog("GetData SUCCESS", true);
				await Task.Delay(1000);
				Application.DoEvents();
				ShowData("SUCCESS", trans_no, cc_name, ms_data, auth_no, otx_dt);

				// An empty printer setting skips the receipt; the order is still passed to MAIN
				// either way.
				if (CONFIG_SERIALPORT_PRINTER.Length > 0)
				{
					await Task.Delay(1000);
					Application.DoEvents();
					PrintData(ac_name, cc_name, ms_data, otx_dt, trans_no, auth_no);
					NorvoBex.Common.ClsLogFile.PrintLog("PrintData SUCCESS", true);
				}

				await Task.Delay(1000);
				Application.DoEvents();
				// The approval number from the response goes along with the order, so OrderProcess
				// runs only after a successful payment.
				MAIN.OrderProcess("P", "B", auth_no);
				NorvoBex.Common.ClsLogFile.PrintLog("OrderProcess SUCCESS", true);
				await Task.Delay(1000);
				Application.DoEvents();
				MAIN.MakingProcess();
				NorvoBex.Common.ClsLogFile.PrintLog("MakingProcess SUCCESS", true);
				Close();
				Dispose();
				return;
			}
			else // ERROR
			{
				FormMessage formMessage = new FormMessage();
				formMessage.SetMessage("카드 결제에 실패하였습니다. 결제 가능 카드인지 확인 후 다시 결제해 주세요.");
				formMessage.ShowDialog();
				Close();
				Dispose();
				return;
			}
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			SetData("0420", "A01");
			int nRet = clsSecureDLL.TransData();
			if (nRet == -99)
			{
				return;
			}
			string text = GetData(out _, out _, out _, out _, out _, out _);
			Close();
			Dispose();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
			Dispose();
		}

		/// <summary>
		/// InitData clears the earlier request before the fields are written. The total has its
		/// commas removed, so "12,000" is sent as "12000". Every other amount field is sent as "0",
		/// and installments are "00".
		/// </summary>
		private void SetData(string param_workCd, string param_procCd)
		{
			NorvoBex.Common.ClsLog.PrintLog("================================ ", sendMail: false);
			NorvoBex.Common.ClsLog.PrintLog(" [ 전문 요청 ]", sendMail: true);
			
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
			clsSecureDLL.SetData("TOT_AMT", amountBox.Text.Replace(",", ""));
			clsSecureDLL.SetData("ORG_AMT", "0");
			clsSecureDLL.SetData("DUTY_AMT", "0");
			clsSecureDLL.SetData("SVC_AMT", "0");
			clsSecureDLL.SetData("TAX_AMT", "0");
			clsSecureDLL.SetData("USER_DATA", "");
			clsSecureDLL.SetData("RESERVED", "");
			clsSecureDLL.SetData("SIGN_RES_YN", "N");
			clsSecureDLL.SetData("SIGN_REQ_DATA", "");
			clsSecureDLL.SetData("SIGN_YN", "N");
			if (param_workCd == "0420")
			{
			}
			NorvoBex.Common.ClsLog.PrintLog("================================ ", sendMail: false);
		}

		/// <summary>
		/// The out values start with defaults, and the approval number defaults to "00000000". They
		/// are overwritten only when RES_CD is "0000", so on any other code the caller gets the
		/// defaults along with that code.
		/// </summary>
		private string GetData(out string ac_name, out string cc_name, out string ms_data, out string otx_dt, out string trans_no, out string auth_no)
		{
			ac_name = ""; // 매입사
			cc_name = ""; // 발급사
			ms_data = ""; // 카드번호
			otx_dt = ""; // 원거래일시
			trans_no = "";
			auth_no = "00000000"; // 승인번호
			var TRANS_TYPE = "";
			
			NorvoBex.Common.ClsLog.PrintLog("================================ ", sendMail: false);
			NorvoBex.Common.ClsLog.PrintLog(" [ 전문 응답 ]", sendMail: true);
			
			string tid = clsSecureDLL.GetData("TERM_ID");
			
			string posCd = clsSecureDLL.GetData("POS_CD");

			string workCode = clsSecureDLL.GetData("WORK_CODE");
			string procCode = clsSecureDLL.GetData("PROC_CODE");
			string utransNoYN = clsSecureDLL.GetData("UTRANS_NO_YN");
			string formHideYN = clsSecureDLL.GetData("FORM_HIDE_YN");

			string resCode = clsSecureDLL.GetData("RES_CD");
			string resMsg = clsSecureDLL.GetData("RES_MSG");
			string connId = clsSecureDLL.GetData("CONN_ID");
			
			// The response fields are read only on success; the values not assigned to an out
			// parameter are read here but not passed on.
			if (resCode == "0000")
			{
				TRANS_TYPE = clsSecureDLL.GetData("TX_TYPE");
				ms_data = clsSecureDLL.GetData("CARD_BIN");
				trans_no = clsSecureDLL.GetData("TRANS_NO");
				string otcNumber = clsSecureDLL.GetData("OTC_NO");
				string totTotalAmount = clsSecureDLL.GetData("TOT_AMT");
				string originAmount = clsSecureDLL.GetData("ORG_AMT");
				string dutyAmount = clsSecureDLL.GetData("DUTY_AMT");
				string svcAmount = clsSecureDLL.GetData("SVC_AMT");
				string taxAmount = clsSecureDLL.GetData("TAX_AMT");
				string installQuota = clsSecureDLL.GetData("RESERVED_3");
				string userData = clsSecureDLL.GetData("USER_DATA");
				string reserved = clsSecureDLL.GetData("RESERVED");
				string reserved_1 = clsSecureDLL.GetData("RESERVED_1");
				string signYN = clsSecureDLL.GetData("SIGN_YN");
				string signData = clsSecureDLL.GetData("SIGN_DATA");
				otx_dt = clsSecureDLL.GetData("OTX_DT"); // 원거래일시

				auth_no = clsSecureDLL.GetData("AUTH_NO"); // 승인번호
				string pointNumber = clsSecureDLL.GetData("POINT_AUTH_NO");
				string ACQUIRER_CODE = clsSecureDLL.GetData("AC_CODE");
				ac_name = clsSecureDLL.GetData("AC_NAME");
				string CARD_COMPANY = clsSecureDLL.GetData("CC_CODE");
				cc_name = clsSecureDLL.GetData("CC_NAME");
				string MERCHANT_NUMBER = clsSecureDLL.GetData("MCHT_NO");
				string pointInfo = clsSecureDLL.GetData("POINT_INFO");
				string authType = clsSecureDLL.GetData("AT_TYPE");
				string cardType = clsSecureDLL.GetData("CARD_TYPE");
				string printMessage_1 = clsSecureDLL.GetData("PRTMSG_1");
				string printMessage_2 = clsSecureDLL.GetData("PRTMSG_2");
				string printMessage_3 = clsSecureDLL.GetData("PRTMSG_3");
				string printMessage_4 = clsSecureDLL.GetData("PRTMSG_4");
			}
			NorvoBex.Common.ClsLog.PrintLog("================================ ", sendMail: false);

			return resCode;
		}

		/// <summary>
		/// Each field goes on its own CRLF-terminated line in the multiline box; an exception is
		/// logged instead of being thrown to the payment flow.
		/// </summary>
		private void ShowData(string res_str, string trans_no, string cc_name, string ms_data , string auth_no, string otx_dt)
		{
			try
			{
				resultBox.AppendText("처리결과: " + res_str + "\r\n");
				resultBox.AppendText("거래번호: " + trans_no + "\r\n");
				resultBox.AppendText("카드사명: " + cc_name + "\r\n");
				resultBox.AppendText("카드번호: " + ms_data + "\r\n");
				resultBox.AppendText("승인번호: " + auth_no + "\r\n");
				resultBox.AppendText("원거래일시: " + otx_dt + "\r\n");
			}
			catch(Exception ex)
			{
				NorvoBex.Common.ClsLogFile.PrintLog(ex.ToString(), true);
			}
		}

		private void PrintData(string ac_name, string cc_name, string ms_data, string tx_dt, string tx_no, string app_no) 
		{
			try
			{
			ComPrint comPrint = new ComPrint();
			comPrint.OpenPort(CONFIG_SERIALPORT_PRINTER);

			// A new NumberFormatInfo has invariant defaults, so with zero decimal digits the "N"
			// format prints 12000 as "12,000" and not "12,000.00".
			System.Globalization.NumberFormatInfo number = new System.Globalization.NumberFormatInfo();
			number.NumberDecimalDigits = 0;
			
			int tot = Convert.ToInt32(amountBox.Text.Replace(",", ""));
			// Convert.ToInt32 rounds the double instead of truncating it. A total of 11000 gives a
			// supply value of 10000 and VAT of 1000, and a total of 1000 gives 909.09, which
			// rounds to 909, and VAT of 91. Computing VAT as the difference keeps supply plus VAT
			// equal to the total.
			int sub = Convert.ToInt32((tot / 1.1));
			int vat = tot - sub;

			var str = "";
			// The whole receipt, control codes included, is built into one string and sent in a
			// single Write between OpenPort and ClosePort.
			str += ComPrint.InitializePrinter + ComPrint.STX;
			str += ComPrint.ConvertFontSize(2, 2) + ComPrint.BoldOn + "주문번호: A-" + ORDER_NO.ToString() + ComPrint.BoldOff + "\n";
			str += ComPrint.LineFeed(1);
			str += ComPrint.ConvertFontSize(0, 0) + "[영수증 - 고객용]\n";
			str += ComPrint.LineFeed(1);
			str += ComPrint.ConvertFontSize(0, 0) + "매장명: " + CONFIG_RECEIPT_STORENAME + "\n";
			str += ComPrint.ConvertFontSize(0, 0) + "사업자번호: " + CONFIG_RECEIPT_COMPANYNO + ", 대표자: " + CONFIG_RECEIPT_PRESIDENT + "\n";
			str += ComPrint.ConvertFontSize(0, 0) + "주소: " + CONFIG_RECEIPT_ADDRESS + "\n";
			str += ComPrint.ConvertFontSize(0, 0) + "전화: " + CONFIG_RECEIPT_PHONE + ", URL: " + CONFIG_RECEIPT_URL + "\n";
			str += ComPrint.ConvertFontSize(0, 0) + "-----------------------------------\n";
			for (int i = 0; i < ORDER_DATA.Rows.Count; i++)
			{
				var row = ORDER_DATA.Rows[i];
				// These direct casts need the columns to hold int and string values; any other
				// type throws, the catch below logs it, and no receipt is printed.
				int catalogId = (int)row["CatalogID"];
				string productName = (string)row["ProductName"];
				int price = (int)row["Price"];
				int quantity = (int)row["Quantity"];
				int amount = price * quantity;

				str += ComPrint.ConvertFontSize(0, 0) + ComPrint.BoldOn + productName + "  " + price.ToString("N", number) + "원  " + quantity.ToString() + "개" + ComPrint.BoldOff + "\n";
			}
			str += ComPrint.ConvertFontSize(0, 0) + "-----------------------------------\n";
			str += ComPrint.ConvertFontSize(0, 0) + "공급가액: " + sub.ToString("N", number) + "원\n";
			str += ComPrint.ConvertFontSize(0, 0) + "부가세: " + vat.ToString("N", number) + "원\n";
			str += ComPrint.ConvertFontSize(0, 0) + "합계: " + tot.ToString("N", number) + "원\n";
			str += ComPrint.ConvertFontSize(0, 0) + "-----------------------------------\n";
			if (app_no.Length > 0)
			{
			// The transaction time must have at least 12 characters, read as six two-digit pairs:
			// the first three joined by dashes and the last three by colons. A shorter value makes
			// Substring throw, which is logged by the catch.
			str += ComPrint.ConvertFontSize(0, 0) + "거래일시: " + tx_dt.Substring(0, 2) + "-" + tx_dt.Substring(2, 2) + "-" + tx_dt.Substring(4, 2) + " " + tx_dt.Substring(6, 2) + ":" + tx_dt.Substring(8, 2) + ":" + tx_dt.Substring(10, 2) + "\n";
			str += ComPrint.ConvertFontSize(0, 0) + "승인번호: " + app_no + "\n";
			str += ComPrint.ConvertFontSize(0, 0) + "영수증번호: " + tx_no + "\n";
			str += ComPrint.ConvertFontSize(0, 0) + "카드번호: " + ms_data + "\n";
			str += ComPrint.ConvertFontSize(0, 0) + "발급사/매입사: " + cc_name + "/" + ac_name + "\n";
			}
			else
			{
			// Without an approval number, the local clock stands in for the transaction time.
			str += ComPrint.ConvertFontSize(0, 0) + "거래일시: " + DateTime.Now.ToString() + "\n";
			}
			// Feeding three lines before the cut moves the printed text past the cutter.
			str += ComPrint.LineFeed(3) + ComPrint.Cut + ComPrint.ETX;

			comPrint.Write(str);
			comPrint.ClosePort();
			}
			catch (Exception ex) 
			{
				NorvoBex.Common.ClsLogFile.PrintLog(ex.ToString(), true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose call; the base Form then
			// releases the controls and the window handle.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private Button authButton;

		private Button closeButton;

		private Label amountLabel;

		private TextBox amountBox;

		private TextBox resultBox;

		private TextBox countBox;

		private Label countLabel;

		private Label titleLabel;

		private IContainer components = null;

		/// <summary>
		/// This sets up a borderless, topmost dialog. Only two buttons have Click handlers: the
		/// confirm button goes to authButton_Click and the close button to btnClose_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.authButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.amountLabel = new System.Windows.Forms.Label();
			this.amountBox = new System.Windows.Forms.TextBox();
			this.resultBox = new System.Windows.Forms.TextBox();
			this.countBox = new System.Windows.Forms.TextBox();
			this.countLabel = new System.Windows.Forms.Label();
			this.titleLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// authButton
			// 
			this.authButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.authButton.BackColor = System.Drawing.Color.Gold;
			this.authButton.Font = new System.Drawing.Font("맑은 고딕", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.authButton.Location = new System.Drawing.Point(104, 304);
			this.authButton.Name = "authButton";
			this.authButton.Size = new System.Drawing.Size(156, 55);
			this.authButton.TabIndex = 55;
			this.authButton.Text = "확인";
			this.authButton.UseVisualStyleBackColor = false;
			this.authButton.Click += new System.EventHandler(this.authButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.closeButton.BackColor = System.Drawing.Color.LightGray;
			this.closeButton.Font = new System.Drawing.Font("맑은 고딕", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.closeButton.Location = new System.Drawing.Point(268, 304);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(156, 55);
			this.closeButton.TabIndex = 57;
			this.closeButton.Text = "취소";
			this.closeButton.UseVisualStyleBackColor = false;
			this.closeButton.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// amountLabel
			// 
			this.amountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.amountLabel.AutoSize = true;
			this.amountLabel.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.amountLabel.Location = new System.Drawing.Point(459, 83);
			this.amountLabel.Name = "amountLabel";
			this.amountLabel.Size = new System.Drawing.Size(53, 45);
			this.amountLabel.TabIndex = 60;
			this.amountLabel.Text = "원";
			// 
			// amountBox
			// 
			this.amountBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.amountBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.amountBox.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.amountBox.ForeColor = System.Drawing.Color.Black;
			this.amountBox.Location = new System.Drawing.Point(242, 82);
			this.amountBox.Name = "amountBox";
			this.amountBox.Size = new System.Drawing.Size(213, 51);
			this.amountBox.TabIndex = 61;
			this.amountBox.Text = "0";
			this.amountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// resultBox
			// 
			this.resultBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.resultBox.Font = new System.Drawing.Font("맑은 고딕", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.resultBox.Location = new System.Drawing.Point(24, 148);
			this.resultBox.Multiline = true;
			this.resultBox.Name = "resultBox";
			this.resultBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.resultBox.Size = new System.Drawing.Size(482, 141);
			this.resultBox.TabIndex = 62;
			// 
			// countBox
			// 
			this.countBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.countBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.countBox.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.countBox.ForeColor = System.Drawing.Color.Black;
			this.countBox.Location = new System.Drawing.Point(26, 81);
			this.countBox.Name = "countBox";
			this.countBox.Size = new System.Drawing.Size(105, 51);
			this.countBox.TabIndex = 64;
			this.countBox.Text = "0";
			this.countBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// countLabel
			// 
			this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.countLabel.AutoSize = true;
			this.countLabel.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.countLabel.Location = new System.Drawing.Point(135, 82);
			this.countLabel.Name = "countLabel";
			this.countLabel.Size = new System.Drawing.Size(53, 45);
			this.countLabel.TabIndex = 63;
			this.countLabel.Text = "건";
			// 
			// titleLabel
			// 
			this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.titleLabel.Location = new System.Drawing.Point(21, 15);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(365, 45);
			this.titleLabel.TabIndex = 65;
			this.titleLabel.Text = "결제 건수 및 금액 확인";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormOrderCredit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Info;
			this.ClientSize = new System.Drawing.Size(531, 379);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.countBox);
			this.Controls.Add(this.countLabel);
			this.Controls.Add(this.resultBox);
			this.Controls.Add(this.amountBox);
			this.Controls.Add(this.amountLabel);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.authButton);
			this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOrderCredit";
			this.Text = "카드 결제";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
