using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace NorvoBex.Tests
{
    [Collection("UI")]
    public class DatabaseTests
    {
        static readonly (string, string) Test = ("Config/Machine/Mode", "TEST");

        /// <summary>
        /// The adapter opens and closes its own connection around Fill.
        /// </summary>
        static DataTable Rows(string query)
        {
            DataTable table = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(query, Properties.Resources.DBConnectionString))
            {
                adapter.Fill(table);
            }
            return table;
        }

        static string MenuText(object name, object price)
        {
            // Button text as the order screen shows it: "@" becomes a line break, then a blank
            // line and the price with invariant separators, e.g. 2000 gives "2,000원".
            return ((string)name).Replace("@", "\r\n") + "\r\n\r\n" + Convert.ToInt32(price).ToString("N0", CultureInfo.InvariantCulture) + "원";
        }

        static string[] Texts(FlowLayoutPanel panel)
        {
            return panel.Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        static async Task<string> Message()
        {
            FormMessage msg = await Ui.Shown<FormMessage>();
            string text = Ui.Text(msg);
            msg.Close();
            // Returns only once the box is hidden, so the next click starts with no message open.
            await Ui.Until(() => !msg.Visible);
            return text;
        }

        [Fact]
        public void TestModeSignsInAndLoadsMachineAndMenus()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start(Test);
                DataRow machine = Rows("SELECT Cup, Cup2, Coffee, Coffee2, Milk FROM RobotBarista WHERE RobotBaristaNo = 1").Rows[0];
                // Test-mode sign-in gives status 1, and the five stock counts equal row 1 of
                // RobotBarista.
                Assert.Equal(1, main.SYSTEM_STATUS);
                Assert.Equal(new[] { machine["Cup"], machine["Cup2"], machine["Coffee"], machine["Coffee2"], machine["Milk"] },
                    new object[] { main.CUP1_AMOUNT, main.CUP2_AMOUNT, main.COFFEE1_AMOUNT, main.COFFEE2_AMOUNT, main.MILK_AMOUNT });

                string[] categories = { "K1201", "K1202", "K1203", "K1204" };
                for (int i = 0; i < 4; i++)
                {
                    // Prefixes K1201 to K1204 fill flowLayoutPanel1 to 4 in that order, sorted by
                    // ModelName, from open and active rows of member 1 and machine 1 only.
                    DataTable menu = Rows("SELECT ProductName, Price, Stock FROM Catalog WHERE OpenFlag = 'X' AND ActiveFlag = 'Y' AND MemberNo = 1 AND RobotBaristaNo = 1 AND Category LIKE '" + categories[i] + "%' ORDER BY ModelName");
                    FlowLayoutPanel panel = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel" + (i + 1));
                    Assert.NotEmpty(menu.Rows);
                    Assert.Equal(menu.Rows.Cast<DataRow>().Select(r => MenuText(r["ProductName"], r["Price"])), Texts(panel));
                    Assert.All(panel.Controls.Cast<Button>(), b => Assert.NotNull(b.Image));
                    if (i == 3)
                    {
                        // Vending stock is held in VENDING_DATA, whose first row matches the first
                        // catalog row.
                        Assert.Equal(menu.Rows[0]["Stock"], Ui.Field<DataTable>(main, "VENDING_DATA").Rows[0]["Stock"]);
                    }
                }

                // A05 to A08 are named as the sample menu names them, for what the robot makes.
                XmlDocument xml = new XmlDocument();
                xml.Load("NorvoBex.xml");
                FlowLayoutPanel cafe = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1");
                Assert.Equal(xml.SelectNodes("Config/MenuData/Menu").Cast<XmlNode>().Skip(4).Select(n => MenuText(n["ProductName"].InnerText, n["Price"].InnerText)),
                    Texts(cafe).Skip(4));

                // The seed stock takes a hot latte, an iced latte and an americano.
                ListBox list = Ui.Field<ListBox>(main, "listBox1");
                foreach (int i in new[] { 2, 3, 0 })
                {
                    Ui.Click(main, "OnMenuClick", cafe.Controls[i]);
                }
                // Also ends on a message, so a stock shortage fails the count at once instead of
                // timing out.
                await Ui.Until(() => list.Items.Count == 3 || Application.OpenForms.OfType<FormMessage>().Any());
                Assert.Equal(3, list.Items.Count);

                // Disposed before the second start so only one main window takes clicks.
                main.Dispose();
                FormOrderInput refused = null;
                // Start returns only after the error form is closed, so it is posted and the form
                // is closed from here.
                Ui.Post(() => refused = Ui.Start(Test, ("Config/Account/Password", "wrong1234")));
                (await Ui.Shown<FormError>()).Close();
                await Ui.Until(() => refused != null);
                // A refused sign-in gives status -1 and fills the cafe panel from the XML menu
                // alone.
                Assert.Equal(-1, refused.SYSTEM_STATUS);
                Assert.Equal(xml.SelectNodes("Config/MenuData/Menu").Cast<XmlNode>().Select(n => MenuText(n["ProductName"].InnerText, n["Price"].InnerText)),
                    Texts(Ui.Field<FlowLayoutPanel>(refused, "flowLayoutPanel1")));
            });
        }

        [Fact]
        public void StatusBRefusesCafeAndVendingButSellsProducts()
        {
            Ui.Run(async () =>
            {
                // Status B is written to the shared row, and finally puts back A so later tests
                // sign in normally.
                Ui.Sql("UPDATE RobotBarista SET StatusFlag = 'B' WHERE RobotBaristaNo = 1");
                try
                {
                    FormOrderInput main = Ui.Start(Test);
                    ListBox list = Ui.Field<ListBox>(main, "listBox1");
                    // Status B signs in with 0: cafe and vending taps are refused, product and
                    // coffee taps still add lines.
                    Assert.Equal(0, main.SYSTEM_STATUS);

                    // Click, not Call, wherever a modal box opens, so the handler does not hold up
                    // the test.
                    Ui.Click(main, "OnMenuClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1").Controls[0]);
                    Assert.Equal("현재 시스템 오류 혹은 점검으로 카페 메뉴를 제조할 수 없습니다. 상품 메뉴를 이용해 주세요.", await Message());
                    Ui.Click(main, "OnVendingClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel4").Controls[0]);
                    Assert.Equal("현재 시스템 오류 혹은 점검으로 자판기 메뉴를 판매할 수 없습니다.", await Message());
                    Assert.Empty(list.Items);

                    Ui.Call(main, "OnProductClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel2").Controls[0]);
                    Ui.Call(main, "OnCoffeeClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel3").Controls[0]);
                    Assert.Equal(2, list.Items.Count);
                }
                finally
                {
                    Ui.Sql("UPDATE RobotBarista SET StatusFlag = 'A' WHERE RobotBaristaNo = 1");
                }
            });
        }

        [Fact]
        public void OrderTransactionRollsBackOnFailureAndCommitsOtherwise()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start(Test);
                Control product = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel2").Controls[0];
                int last = (int)Ui.Sql("SELECT COALESCE(MAX(OrderID), 0) FROM OrderMain");

                // With Pay renamed the order cannot be saved, and no OrderMain or OrderItem row
                // may remain past last.
                Ui.Sql("ALTER TABLE Pay RENAME TO PayOff");
                try
                {
                    Ui.Call(main, "OnProductClick", product);
                    Ui.Click(main, "btnCreditAuth_Click");
                    (await Ui.Shown<FormNotice>()).Close();
                }
                finally
                {
                    // Renamed back in finally even if the wait fails, since every later order
                    // writes to Pay.
                    Ui.Sql("ALTER TABLE PayOff RENAME TO Pay");
                }
                Assert.Equal(0, (int)Ui.Sql("SELECT COUNT(*) FROM OrderMain WHERE OrderID > " + last));
                Assert.Equal(0, (int)Ui.Sql("SELECT COUNT(*) FROM OrderItem WHERE OrderID > " + last));

                Ui.Call(main, "OnProductClick", product);
                Ui.Click(main, "btnCreditAuth_Click");
                (await Ui.Shown<FormNotice>()).Close();
                DataTable order = Rows("SELECT OrderID, PayMethod, OrderAmount, StatusFlag, EndDate FROM OrderMain WHERE OrderID > " + last);
                Assert.Single(order.Rows);
                int orderID = (int)order.Rows[0]["OrderID"];
                Assert.Equal("P", order.Rows[0]["PayMethod"]);
                // A product order without card payment: method P, amount 15,000, status E with an
                // end date, one item of catalog 9 in state B, and approval number "00000000".
                Assert.Equal(15000m, order.Rows[0]["OrderAmount"]);
                Assert.Equal("E", order.Rows[0]["StatusFlag"]);
                Assert.IsType<DateTime>(order.Rows[0]["EndDate"]);
                DataTable items = Rows("SELECT CatalogID, Quantity, PriceTotal, StatusFlag FROM OrderItem WHERE OrderID = " + orderID);
                Assert.Single(items.Rows);
                Assert.Equal(new object[] { 9, 1, 15000m, "B" }, items.Rows[0].ItemArray);
                Assert.Equal("00000000", Ui.Sql("SELECT APP_NO FROM Pay WHERE OrderID = " + orderID));
            });
        }
    }
}
