using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace NorvoBex.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel; the static approval flag, the shared
    /// database rows and printer.bin all rely on that.
    /// </summary>
    [Collection("UI")]
    public class CardTests
    {
        static readonly (string, string) Test = ("Config/Machine/Mode", "TEST");
        /// <summary>
        /// With this pair the credit button opens FormOrderCredit; without it the order goes
        /// straight to FormNotice, as OrderTests shows.
        /// </summary>
        static readonly (string, string) Card = ("Config/Machine/Payment", "ON");

        static int LastOrder()
        {
            // COALESCE gives 0 on an empty table, so the int cast never meets DBNull.
            return (int)Ui.Sql("SELECT COALESCE(MAX(OrderID), 0) FROM OrderMain");
        }

        /// <summary>
        /// Calls a handler while the card terminal stand-in approves.
        /// </summary>
        static void CallApproved(object form, string handler)
        {
            ClsSecureDLL.Approve = true;
            try
            {
                Ui.Call(form, handler);
            }
            finally
            {
                // Reset in finally so a throwing handler cannot leave approval on for later tests.
                ClsSecureDLL.Approve = false;
            }
        }

        [Fact]
        public void DeclinedCardRecordsAndMakesNothing()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start(Test, Card);
                ListBox list = Ui.Field<ListBox>(main, "listBox1");
                int last = LastOrder();
                Ui.Call(main, "OnMenuClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1").Controls[7]);
                Ui.Call(main, "OnProductClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel2").Controls[0]);

                Ui.Click(main, "btnCreditAuth_Click");
                FormOrderCredit credit = await Ui.Shown<FormOrderCredit>();
                Assert.Equal("2", Ui.Field<TextBox>(credit, "countBox").Text);
                Assert.Equal("15,500", Ui.Field<TextBox>(credit, "amountBox").Text);

                Ui.Call(credit, "authButton_Click");
                FormMessage msg = await Ui.Shown<FormMessage>();
                Assert.Equal("카드 결제에 실패하였습니다. 결제 가능 카드인지 확인 후 다시 결제해 주세요.", Ui.Text(msg));
                msg.Close();
                // Closing the message also ends the credit window, so the checks below wait for
                // it.
                await Ui.Until(() => credit.IsDisposed);

                // A decline writes no order, starts no making window and shows no notice, and the
                // cart stays as it was so payment can be tried again.
                Assert.Equal(last, LastOrder());
                Assert.Null(main.frmOrderMaking);
                Assert.Empty(Application.OpenForms.OfType<FormNotice>());
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("15,500", Ui.Field<TextBox>(main, "txtAmt").Text);
            });
        }

        [Fact]
        public void ApprovedCardPrintsReceiptRecordsApprovalAndMakes()
        {
            Ui.Run(async () =>
            {
                // Cleared first so the wait below cannot read a receipt left from another run.
                File.Delete("printer.bin");
                ClsSecureDLL.Approve = true;
                try
                {
                    FormOrderInput main = Ui.Start(Test, Card);
                    int last = LastOrder();
                    Ui.Call(main, "OnProductClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel2").Controls[0]);
                    Ui.Call(main, "OnCoffeeClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel3").Controls[0]);

                    Ui.Click(main, "btnCreditAuth_Click");
                    FormOrderCredit credit = await Ui.Shown<FormOrderCredit>();
                    // Read before authorising, since the receipt must carry this number after
                    // "A-".
                    int orderNo = Ui.Field<int>(main, "ORDER_NO");
                    Ui.Call(credit, "authButton_Click");
                    FormNotice notice = await Ui.Shown<FormNotice>();

                    int orderID = LastOrder();
                    Assert.Equal(last + 1, orderID);
                    string appNo = (string)Ui.Sql("SELECT APP_NO FROM Pay WHERE OrderID = " + orderID);
                    Assert.Matches("^[0-9]{8}$", appNo);
                    Assert.Contains("승인번호: " + appNo, Ui.Field<TextBox>(credit, "resultBox").Text);

                    string receipt = "";
                    // The receipt is read in the ks_c_5601-1987 code page, and the wait ends only
                    // once the receipt number label is in it.
                    await Ui.Until(() => File.Exists("printer.bin") && (receipt = Encoding.GetEncoding("ks_c_5601-1987").GetString(File.ReadAllBytes("printer.bin"))).Contains("영수증번호"));
                    Assert.Contains("주문번호: A-" + orderNo, receipt);
                    Assert.Contains("텀블러  15,000원  1개", receipt);
                    Assert.Contains("원두 200g  12,000원  1개", receipt);
                    // The 27,000 total (15,000 + 12,000) is split: 27,000 / 1.1 = 24,545.45, kept
                    // as 24,545, and 27,000 - 24,545 = 2,455 VAT.
                    Assert.Contains("공급가액: 24,545원", receipt);
                    Assert.Contains("부가세: 2,455원", receipt);
                    Assert.Contains("합계: 27,000원", receipt);
                    Assert.Contains("승인번호: " + appNo, receipt);

                    notice.Close();
                    await Ui.Until(() => credit.IsDisposed);
                    // The cart is emptied only after the notice closes.
                    Assert.Empty(Ui.Field<ListBox>(main, "listBox1").Items);
                }
                finally
                {
                    ClsSecureDLL.Approve = false;
                    File.Delete("printer.bin");
                }
            });
        }

        [Fact]
        public void AdminCardCancelSendsRequestAndShowsReply()
        {
            Ui.Run(async () =>
            {
                FormAdmin admin = new FormAdmin(Ui.Start());
                admin.Show();
                Ui.Click(admin, "cardCancelButton_Click");
                FormOrderCancel cancel = await Ui.Shown<FormOrderCancel>();
                TextBox result = Ui.Field<TextBox>(cancel, "resultBox");
                ClsSecureDLL dll = Ui.Field<ClsSecureDLL>(cancel, "clsSecureDLL");
                // Commas are dropped for the request: "12,500" goes out as TOT_AMT "12500".
                Ui.Field<TextBox>(cancel, "amountBox").Text = "12,500";
                Ui.Field<TextBox>(cancel, "authNoBox").Text = "12345678";
                Ui.Field<TextBox>(cancel, "otxDtBox").Text = "240102030405";

                Ui.Call(cancel, "sendButton_Click");
                Assert.Equal("0420", dll.GetData("WORK_CODE"));
                Assert.Equal("A01", dll.GetData("PROC_CODE"));
                Assert.Equal("12500", dll.GetData("TOT_AMT"));
                Assert.Equal("240102030405", dll.GetData("OTX_DT"));
                Assert.Equal("12345678", dll.GetData("AUTH_NO"));
                // Without approval the request fields are still set, the reply code is not 0000,
                // and the result box shows code and message on one line.
                Assert.NotEqual("0000", dll.GetData("RES_CD"));
                Assert.Equal("처리결과: " + dll.GetData("RES_CD") + " " + dll.GetData("RES_MSG") + "\r\n", result.Text);

                CallApproved(cancel, "sendButton_Click");
                Assert.StartsWith("처리결과: 0000 ", result.Text);
                Assert.Contains("취소금액: 12500\r\n", result.Text);
                Assert.Contains("승인번호: " + dll.GetData("AUTH_NO") + "\r\n", result.Text);
                // Gives the async lambda an await, since the steps themselves are synchronous.
                await Task.Yield();
            });
        }

        [Fact]
        public void ConfigButtonCreditScreenApproves()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                Ui.Call(main, "config1Button_Click");
                FormCredit credit = await Ui.Shown<FormCredit>();
                TextBox authNo = Ui.Field<TextBox>(credit, "txtAuthNo");
                TextBox otxDt = Ui.Field<TextBox>(credit, "txtOtxDt");
                TextBox transNo = Ui.Field<TextBox>(credit, "txtTransNo");
                Ui.Field<RadioButton>(credit, "rdbCredit").Checked = true;
                authNo.Text = "11112222";
                otxDt.Text = "240102030405";
                transNo.Text = "T1";

                Ui.Call(main, "logButton_Click");
                TextBox log = Ui.Field<FormLog>(main, "frmLog").TextBox;
                // Only log text written after this point is checked, so older requests in the log
                // cannot satisfy the wait.
                int start = log.TextLength;
                Ui.Call(credit, "btnApprove_Click");
                // A refused approval leaves the three boxes as typed, but request and reply are
                // still logged.
                Assert.Equal("11112222", authNo.Text);
                Assert.Equal("240102030405", otxDt.Text);
                Assert.Equal("T1", transNo.Text);
                await Ui.Until(() => log.Text.Substring(start).Contains("[ 전문 요청 ]") && log.Text.Substring(start).Contains("[ 전문 응답 ]"));

                CallApproved(credit, "btnApprove_Click");
                Assert.Matches("^[0-9]{8}$", authNo.Text);
                Assert.NotEqual("11112222", authNo.Text);
                // An approval overwrites the boxes: an 8-digit number, a 12-character date and
                // time starting with today's yyMMdd, and a new transaction number.
                Assert.StartsWith(DateTime.Now.ToString("yyMMdd"), otxDt.Text);
                Assert.Equal(12, otxDt.Text.Length);
                Assert.NotEqual("T1", transNo.Text);
                Assert.NotEmpty(transNo.Text);
            });
        }
    }
}
