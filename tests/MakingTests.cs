using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace NorvoBex.Tests
{
    [Collection("UI")]
    public class MakingTests
    {
        [Fact]
        public void Crc16IsModbusLowByteFirstOverTheGivenLength()
        {
            ComModbusRTU rtu = new ComModbusRTU();
            // CRC16 of the six frame bytes, low byte first; the same eight bytes are what the test
            // window sends in the admin test.
            Assert.Equal(new byte[] { 0x90, 0x4E }, rtu.MakeCRC16Byte(new byte[] { 0x02, 0x04, 0x03, 0xF2, 0x00, 0x01 }, 6));
            // FormTest passes the frame with room for the CRC: only the first length bytes count.
            Assert.Equal(new byte[] { 0x90, 0x4E }, rtu.MakeCRC16Byte(new byte[] { 0x02, 0x04, 0x03, 0xF2, 0x00, 0x01, 0xFF, 0xFF }, 6));
        }

        [Fact]
        public void PaidOrderTakesErrorPathWhenDevicesAreSilentThenIsMadeStockedAndRecorded()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start(("Config/Machine/Mode", "TEST"));
                DataTable vending = Ui.Field<DataTable>(main, "VENDING_DATA");
                // VENDING_DATA has a key for Rows.Find; catalog 11 is the vending item in this
                // order.
                int cup = main.CUP1_AMOUNT, stock = (int)vending.Rows.Find(11)["Stock"];
                int dbCup = Int("SELECT Cup FROM RobotBarista WHERE RobotBaristaNo = 1");
                int dbCup2 = Int("SELECT Cup2 FROM RobotBarista WHERE RobotBaristaNo = 1");
                int dbStock = Int("SELECT Stock FROM Catalog WHERE CatalogID = 11");
                int lastOrder = Int("SELECT COALESCE(MAX(OrderID), 0) FROM OrderMain");
                // Buttons are looked up by control name, not by position.
                Ui.Call(main, "OnMenuClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1").Controls["8"]);
                Ui.Call(main, "OnVendingClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel4").Controls["11"]);

                // The file's content picks which devices stay silent; it is deleted after each
                // expected failure so the retry gets replies.
                File.WriteAllText("devices.silent", "Arduino");
                try
                {
                    Ui.Click(main, "btnCreditAuth_Click");
                    await Ui.Until(() => main.frmOrderMaking != null);
                    FormOrderMaking making = main.frmOrderMaking;
                    Assert.Equal("음료 제작 및 상품 배출 중..", Ui.Field<Label>(making, "noticeLabel").Text);

                    // One missed cup check costs one message: Trash takes the carriage to the right limit.
                    FormMessage missed = await Ui.Shown<FormMessage>(60);
                    File.Delete("devices.silent");
                    // Deleting the file before OK lets the remake get its replies.
                    Ui.Call(missed, "okButton_Click");
                    // Ends on either outcome, so a limit error fails at once instead of after 60
                    // seconds.
                    await Ui.Until(() => Starts(making.resultBox.Text) == 2 || making.resultBox.Text.Contains("RIGHT_LIMIT: ERROR"), 60);
                    Assert.DoesNotContain("RIGHT_LIMIT: ERROR", making.resultBox.Text);

                    // The remade A08 meets silent devices: no cup reply, then no limit reply, each asking
                    // to remove the cup, and the third failure gives the error screen.
                    File.WriteAllText("devices.silent", "");
                    FormMessage msg = await Ui.Shown<FormMessage>(60);
                    Assert.Contains("컵을 제거", Ui.Field<Label>(msg, "msgLabel").Text);
                    Ui.Call(msg, "okButton_Click");
                    FormError error = await Ui.Shown<FormError>(30);
                    File.Delete("devices.silent");
                    error.Close();
                    Ui.Call(await Ui.Shown<FormMessage>(30), "okButton_Click");

                    // The devices answer again: the failed A08 is made anew, then V01.
                    string result = await RunToEnd(making, 150);
                    // Three A08 starts in all: the first, the remake after the missed cup, and the
                    // one after the error screen.
                    Assert.Equal(3, Starts(result));
                    Assert.Contains("ICE: SUCCESS", result);
                    Assert.Contains("[자판기 시작 - 생수]", result);
                }
                finally
                {
                    File.Delete("devices.silent");
                }

                Assert.Empty(Ui.Field<ListBox>(main, "listBox1").Items);
                Assert.Equal(0, Ui.Field<DataTable>(main, "ORDER_DATA").Rows.Count);
                // Three starts still cost one cup 1 and no cup 2, and one vending unit, both in
                // memory and in the database.
                Assert.Equal(cup - 1, main.CUP1_AMOUNT);
                Assert.Equal(stock - 1, (int)vending.Rows.Find(11)["Stock"]);
                Assert.Equal(dbCup - 1, Int("SELECT Cup FROM RobotBarista WHERE RobotBaristaNo = 1"));
                Assert.Equal(dbCup2, Int("SELECT Cup2 FROM RobotBarista WHERE RobotBaristaNo = 1"));
                Assert.Equal(dbStock - 1, Int("SELECT Stock FROM Catalog WHERE CatalogID = 11"));
                Assert.Equal(1, Int("SELECT COUNT(*) FROM OrderMain WHERE OrderID > " + lastOrder));
                // One order with two items joined to its Pay row: 1,500 paid without card, order
                // E, items B, approval "00000000".
                Assert.Equal(2, Int("SELECT COUNT(*) FROM OrderMain m JOIN OrderItem i ON i.OrderID = m.OrderID JOIN Pay p ON p.OrderID = m.OrderID"
                    + " WHERE m.OrderID > " + lastOrder + " AND m.StatusFlag = 'E' AND m.EndDate IS NOT NULL AND m.PayMethod = 'P' AND m.OrderAmount = 1500"
                    + " AND i.StatusFlag = 'B' AND p.APP_NO = '00000000'"));
            });
        }

        [Fact]
        public void RealModeRunsTheStartupCheckThenTakesOrders()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = null;
                // Start does not return while the startup check runs, so it is posted.
                Ui.Post(() => main = Ui.Start(("Config/Machine/Mode", "REAL")));
                FormOrderMaking check = await Ui.Shown<FormOrderMaking>(30);
                Assert.Equal("바리스타 로봇을 시작합니다..", Ui.Field<Label>(check, "noticeLabel").Text);
                string result = await RunToEnd(check, 90);
                Assert.Contains("HEIGHT: SUCCESS", result);
                // A clean check has no ERROR anywhere in its log.
                Assert.DoesNotContain("ERROR", result);

                await Ui.Until(() => main != null);
                Ui.Call(main, "OnMenuClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1").Controls["8"]);
                Assert.Single(Ui.Field<ListBox>(main, "listBox1").Items);

                // The Arduino link is lost before End asks for the cup: one error screen, and the check ends.
                Ui.Post(() => Ui.Start(("Config/Machine/Mode", "REAL")));
                check = await Ui.Shown<FormOrderMaking>(30);
                await Ui.Until(() => check.resultBox.Text.Contains("HEIGHT: "), 60);
                // Closing the port makes the next send to the Arduino fail.
                Ui.Field<DevArduino>(check, "ARD").xSerialPort.Close();
                (await Ui.Shown<FormError>(60)).Close();
                Assert.Contains("RIGHT_SENSOR: SENDDATA ERROR", await RunToEnd(check, 30));
            });
        }

        [Fact]
        public void AdminVendingTestFinishesAndTestScreenShowsLimitReplies()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                FormAdmin admin = new FormAdmin(main);
                admin.Show();
                Ui.Call(admin, "runTestButton3_Click");
                string result = await RunToEnd(await Ui.Shown<FormOrderMaking>(), 60);
                Assert.Contains("[자판기 시작 - 1번 상품]", result);
                // After the admin vending run, the cached stock of catalog 31 reads 10.
                Assert.Equal(10, (int)Ui.Field<DataTable>(main, "VENDING_DATA").Rows.Find(31)["Stock"]);

                Ui.Call(admin, "testWindowButton_Click");
                FormTest test = await Ui.Shown<FormTest>();
                try
                {
                    Ui.Call(test, "arduinoButton_Click");
                    Ui.Call(test, "rs485Button_Click");
                    await Ui.Until(() => test.outBox.Text.Contains("LIMIT: ") && test.outBox.Text.Contains("02 04 02 "));
                    Assert.Contains("> 02 04 03 F2 00 01 90 4E", test.outBox.Text);
                }
                finally
                {
                    // Closed even on failure so the test window never outlives this test.
                    test.Close();
                }
            });
        }

        [Fact]
        public void IceMakerFaultSendsSmsForTheFirstFiveFaultsOnly()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                // Starting at 4, a poll with no fault must leave the count unchanged.
                main.ICEMAKER_ALERT_COUNT = 4;
                int sent = SmsCount();
                await PollIceMaker(main);
                Assert.Equal(4, main.ICEMAKER_ALERT_COUNT);

                File.WriteAllText("icemaker.fault", "0001");
                try
                {
                    await PollIceMaker(main);
                    // On a fault the count goes from 4 to 5 and one SMS is logged; the next fault
                    // takes it to 6 and logs none.
                    Assert.Equal(sent + 1, SmsCount());
                    await PollIceMaker(main);
                    Assert.Equal(6, main.ICEMAKER_ALERT_COUNT);
                    Assert.Equal(sent + 1, SmsCount());
                }
                finally
                {
                    File.Delete("icemaker.fault");
                }
            });
        }

        /// <summary>
        /// One ice maker status poll as TimeEvent makes it.
        /// </summary>
        static async Task PollIceMaker(FormOrderInput main)
        {
            DevIceMaker ws = new DevIceMaker();
            ws.SetMain(main);
            // The port number comes from the main window's settings; 9600 baud, no parity, 8 data
            // bits, 1 stop bit.
            ws.IniPort("COM" + Ui.Field<string>(main, "CONFIG_SERIALPORT_ICEMAKER"), 9600, "N", 8, 1);
            ws.OpenSerialPort();
            ws.CheckStatus();
            // One second for the reply before the port closes.
            await Task.Delay(1000);
            ws.CloseSerialPort();
        }

        /// <summary>
        /// Waits for a making window to close itself and returns the last text of its resultBox.
        /// </summary>
        static async Task<string> RunToEnd(FormOrderMaking making, int seconds)
        {
            string text = "";
            await Ui.Until(() =>
            {
                if (!making.IsDisposed)
                {
                    // resultBox is read only while the window lives; after dispose the last copy
                    // taken is returned.
                    text = making.resultBox.Text;
                }
                return making.IsDisposed;
            }, seconds);
            return text;
        }

        /// <summary>
        /// How often the making window started the A08.
        /// </summary>
        static int Starts(string result)
        {
            // A text holding the marker twice splits into three parts, giving 2.
            return result.Split(new[] { "[얼음 컵 시작]" }, StringSplitOptions.None).Length - 1;
        }

        static int Int(string query)
        {
            return Convert.ToInt32(Ui.Sql(query));
        }

        static int SmsCount()
        {
            // No log file counts as zero messages.
            return File.Exists("sms.log") ? File.ReadAllLines("sms.log").Length : 0;
        }
    }
}
