using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorvoBex.Common;
using Xunit;

namespace NorvoBex.Tests
{
    /// <summary>
    /// xUnit runs tests in one collection one at a time, so these never share the screen.
    /// </summary>
    [Collection("UI")]
    public class AdminTests
    {
        /// <summary>
        /// Six quick taps, the first one after a pause, as the hidden gestures count them.
        /// </summary>
        static async Task Taps(Form form, string handler)
        {
            // The pause sets the first tap apart from any earlier ones.
            await Task.Delay(2100);
            // The loop makes five taps; the Ui.Click after it is the sixth.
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

                // A wrong password must keep the dialog open and open no FormAdmin.
                password.Text = "wrong";
                Ui.Call(confirm, "okButton_Click");
                Assert.Equal("비밀번호가 올바르지 않습니다.", Ui.Text(confirm));
                Assert.Empty(Application.OpenForms.OfType<FormAdmin>());

                // This must match Config/Account/Password in the NorvoBex.xml the tests run with.
                password.Text = "norvo1234";
                Ui.Click(confirm, "okButton_Click");
                FormAdmin admin = await Ui.Shown<FormAdmin>();
                // The confirm dialog has to be gone before FormAdmin shows.
                Assert.False(confirm.Visible);

                // Six quick taps on 관리 open the log with what was logged so far.
                await Taps(admin, "manageLabel_Click");
                FormLog log = await Ui.Shown<FormLog>();
                // Lines written before the log window existed must still be shown.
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
                // The same line must also reach the file at ClsLogFile.FilePath.
                Assert.Contains("log button line", File.ReadAllText(ClsLogFile.FilePath));

                ClsLog.PrintLog("live line", false);
                // ClsLog lines must reach an open log window; Until waits for that.
                await Ui.Until(() => log.TextBox.Text.Contains("live line"));

                // Closing must leave the same FormLog reusable, since the button shows that
                // instance again.
                log.Close();
                Assert.False(log.Visible);
                Ui.Call(main, "logButton_Click");
                Assert.True(log.Visible);
            });
        }

        [Fact]
        public void DraggingTheCafeMenuScrollsItAndTapsNothing()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                FlowLayoutPanel cafe = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1");
                ListBox list = Ui.Field<ListBox>(main, "listBox1");
                Control button = cafe.Controls[1];

                // A real pointer drag: the button moves with the menu and is still under the pointer at the release.
                Point from = button.PointToScreen(new Point(button.Width / 2, 30));
                // The drag moves 140 pixels up in two 70-pixel steps with 0.2 s pauses, then
                // releases over the button.
                await Pointer("mousemove", from.X, from.Y, "mousedown 1 sleep 0.2 mousemove", from.X, from.Y - 70,
                    "sleep 0.2 mousemove", from.X, from.Y - 140, "sleep 0.2 mouseup 1");
                // The menu has to follow the pointer exactly, and the release after a drag must
                // add nothing.
                Assert.Equal(-140, cafe.AutoScrollPosition.Y);
                Assert.Empty(list.Items);

                // The button position is read again after scrolling.
                Point tap = button.PointToScreen(new Point(button.Width / 2, button.Height / 2));
                await Pointer("mousemove", tap.X, tap.Y, "click 1");
                // A plain click adds exactly one line.
                Assert.Equal("2 / 아메리카노@(ICE) / 1개", list.Items.Cast<string>().Single());
            });
        }

        /// <summary>
        /// Moves and presses the X pointer through xdotool, then lets the form take the events.
        /// </summary>
        static async Task Pointer(params object[] args)
        {
            // The arguments are joined with spaces into one xdotool command; it needs xdotool and
            // an X display.
            Process xdotool = Process.Start("xdotool", string.Join(" ", args));
            await Task.Run(() => xdotool.WaitForExit());
            // The delay gives the form time to handle the queued pointer events.
            await Task.Delay(500);
        }
    }
}
