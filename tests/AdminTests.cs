using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorvoBex.Common;
using Xunit;

namespace NorvoBex.Tests
{
    [Collection("UI")]
    public class AdminTests
    {
        /// <summary>
        /// Six quick taps, the first one after a pause, as the hidden gestures count them.
        /// </summary>
        static async Task Taps(Form form, string handler)
        {
            await Task.Delay(2100);
            for (int i = 1; i < 6; i++)
            {
                Ui.Call(form, handler);
            }
            Ui.Click(form, handler);
        }

        [Fact]
        public void TitleTapsAskThePasswordBeforeAdmin()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                ClsLogFile.PrintLog("admin test line", false);
                await Taps(main, "vellalioLabel_Click");
                FormConfirm confirm = await Ui.Shown<FormConfirm>();
                TextBox password = Ui.Field<TextBox>(confirm, "passwordBox");

                password.Text = "wrong";
                Ui.Call(confirm, "okButton_Click");
                Assert.Equal("비밀번호가 올바르지 않습니다.", Ui.Text(confirm));
                Assert.Empty(Application.OpenForms.OfType<FormAdmin>());

                password.Text = "norvo1234";
                Ui.Click(confirm, "okButton_Click");
                FormAdmin admin = await Ui.Shown<FormAdmin>();
                Assert.False(confirm.Visible);

                // Six quick taps on 관리 open the log with what was logged so far.
                await Taps(admin, "manageLabel_Click");
                FormLog log = await Ui.Shown<FormLog>();
                Assert.Contains("admin test line", log.TextBox.Text);
            });
        }

        [Fact]
        public void LogButtonShowsTheLogAgainAfterClosing()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                ClsLogFile.PrintLog("log button line", false);
                Ui.Call(main, "logButton_Click");
                FormLog log = await Ui.Shown<FormLog>();
                Assert.Contains("log button line", log.TextBox.Text);
                Assert.Contains("log button line", File.ReadAllText(ClsLogFile.FilePath));

                ClsLog.PrintLog("live line", false);
                await Ui.Until(() => log.TextBox.Text.Contains("live line"));

                log.Close();
                Assert.False(log.Visible);
                Ui.Call(main, "logButton_Click");
                Assert.True(log.Visible);
            });
        }

        [Fact]
        public void DraggingTheCafeMenuScrollsIt()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                FlowLayoutPanel cafe = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1");
                Control button = cafe.Controls[1];
                foreach (string name in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                {
                    int y = name == "OnMouseDown" ? 150 : 10;
                    typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, y, 0) });
                }
                Assert.Equal(-140, cafe.AutoScrollPosition.Y);
                await Task.Yield();
            });
        }
    }
}
