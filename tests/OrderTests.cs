using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorvoBex.Tests
{
    [Collection("UI")]
    public class OrderTests
    {
        [Fact]
        public void MainWindowAddsAndRemovesCafeDrinks()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                FlowLayoutPanel cafe = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1");
                ListBox list = Ui.Field<ListBox>(main, "listBox1");
                TextBox amount = Ui.Field<TextBox>(main, "txtAmt");
                // Eight cafe buttons, indices 0 to 7.
                Assert.Equal(8, cafe.Controls.Count);

                Ui.Call(main, "OnMenuClick", cafe.Controls[0]);
                Ui.Call(main, "OnMenuClick", cafe.Controls[0]);
                // A second tap on the same drink raises that line's count instead of adding a
                // line, 2 x 2,000 = 4,000; the first field is the item number, not the list
                // position.
                Assert.Equal("1 / 아메리카노@(HOT) / 2개", list.Items[0]);
                Assert.Equal("4,000", amount.Text);

                // Selecting a line removes it and takes its amount off the total.
                list.SelectedIndex = 0;
                Assert.Empty(list.Items);
                Assert.Equal("0", amount.Text);

                Ui.Call(main, "OnMenuClick", cafe.Controls[2]);
                // Cancel clears the whole cart.
                Ui.Call(main, "btnCancel_Click");
                Assert.Empty(list.Items);
                await System.Threading.Tasks.Task.Yield();
            });
        }

        [Fact]
        public void CafeTapsKeepTheLimitAndReserveStock()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                FlowLayoutPanel cafe = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1");
                ListBox list = Ui.Field<ListBox>(main, "listBox1");

                // CupUse LEFT: A04 takes cup 1, and one cup is left.
                main.CUP1_AMOUNT = 1;
                // The first tap reserves the only cup, so the second is refused and the line stays
                // at 1.
                Ui.Call(main, "OnMenuClick", cafe.Controls[3]);
                Ui.Click(main, "OnMenuClick", cafe.Controls[3]);
                Assert.Contains("재고가 부족하여", Ui.Text(await Ui.Shown<FormMessage>()));
                Application.OpenForms.OfType<FormMessage>().First().Close();
                Assert.Equal("4 / 카페라떼@(ICE) / 1개", list.Items[0]);

                // Removing the line gives its cup back.
                list.SelectedIndex = 0;
                Ui.Call(main, "OnMenuClick", cafe.Controls[3]);
                // The tap after removal succeeds only because the cup came back.
                Assert.Equal("4 / 카페라떼@(ICE) / 1개", list.Items[0]);

                main.CUP1_AMOUNT = 50;
                // One latte plus three americanos reach the limit of four cafe items per order, so
                // the fourth americano is refused and its line stays at 3.
                for (int i = 0; i < 3; i++)
                {
                    Ui.Call(main, "OnMenuClick", cafe.Controls[0]);
                }
                Ui.Click(main, "OnMenuClick", cafe.Controls[0]);
                FormMessage limit = await Ui.Shown<FormMessage>();
                Assert.Equal("카페 메뉴 주문은 한번에 최대 4개까지 가능합니다.", Ui.Text(limit));
                limit.Close();
                Assert.Equal("1 / 아메리카노@(HOT) / 3개", list.Items[1]);
            });
        }

        [Fact]
        public void VendingTapsKeepStockAndTheLimit()
        {
            Ui.Run(async () =>
            {
                // Stock 2 from the settings: two taps fit and the third is refused.
                FormOrderInput main = Ui.Start(("Config/VendingData/Menu/Stock", "2"));
                Control vending = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel4").Controls[0];
                Ui.Call(main, "OnVendingClick", vending);
                Ui.Call(main, "OnVendingClick", vending);
                Ui.Click(main, "OnVendingClick", vending);
                FormMessage stock = await Ui.Shown<FormMessage>();
                Assert.Equal("재고가 부족하여 이 주문을 추가할 수 없습니다.", Ui.Text(stock));
                stock.Close();

                // A fresh start with default stock, so only the four-item limit stops the fifth
                // tap.
                main = Ui.Start();
                vending = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel4").Controls[0];
                for (int i = 0; i < 4; i++)
                {
                    Ui.Call(main, "OnVendingClick", vending);
                }
                Ui.Click(main, "OnVendingClick", vending);
                Assert.Equal("자판기 메뉴 주문은 한번에 최대 4개까지 가능합니다.", Ui.Text(await Ui.Shown<FormMessage>()));
                Assert.Equal("31 / 캔커피 / 4개", Ui.Field<ListBox>(main, "listBox1").Items[0]);
            });
        }

        [Fact]
        public void ProductOrderPaidWithoutCardShowsNoticeAndResets()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                TabControl tabs = Ui.Field<TabControl>(main, "tabControl1");
                // Posted, since choosing the product tab opens a reminder box that blocks until
                // closed.
                Ui.Post(() => tabs.SelectedIndex = 1);
                FormMessage reminder = await Ui.Shown<FormMessage>();
                Assert.StartsWith("먼저 상품을 냉장고 혹은 선반에서", Ui.Text(reminder));
                reminder.Close();

                Ui.Call(main, "OnProductClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel2").Controls[0]);
                // Without card payment set, the credit button goes straight to the notice.
                Ui.Click(main, "btnCreditAuth_Click");
                FormNotice notice = await Ui.Shown<FormNotice>();
                // The cart stays while the notice shows, and it is cleared along with ORDER_DATA
                // once the notice closes.
                Assert.Single(Ui.Field<ListBox>(main, "listBox1").Items);
                notice.Close();
                Assert.Empty(Ui.Field<ListBox>(main, "listBox1").Items);
                Assert.Equal(0, Ui.Field<DataTable>(main, "ORDER_DATA").Rows.Count);

                // A machine without vending items takes the same path.
                main = Ui.Start(("Config/VendingData", null));
                Ui.Call(main, "OnProductClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel2").Controls[0]);
                Ui.Click(main, "btnCreditAuth_Click");
                (await Ui.Shown<FormNotice>()).Close();
                Assert.Empty(Ui.Field<ListBox>(main, "listBox1").Items);
            });
        }
    }
}
