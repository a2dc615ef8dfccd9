using System.Windows.Forms;
using Xunit;

namespace NorvoBex.Tests
{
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
                Assert.Equal(8, cafe.Controls.Count);

                Ui.Call(main, "OnMenuClick", cafe.Controls[0]);
                Ui.Call(main, "OnMenuClick", cafe.Controls[0]);
                Assert.Equal("1 / 아메리카노@(HOT) / 2개", list.Items[0]);
                Assert.Equal("4,000", amount.Text);

                list.SelectedIndex = 0;
                Assert.Empty(list.Items);
                Assert.Equal("0", amount.Text);

                Ui.Call(main, "OnMenuClick", cafe.Controls[2]);
                Ui.Call(main, "btnCancel_Click");
                Assert.Empty(list.Items);
                await System.Threading.Tasks.Task.Yield();
            });
        }
    }
}
