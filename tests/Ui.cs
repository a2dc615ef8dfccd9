using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorvoBex.Tests
{
    [CollectionDefinition("UI")]
    public class UiCollection : ICollectionFixture<UiCollection.UiExit>
    {
        public class UiExit : IDisposable
        {
            public void Dispose()
            {
                Ui.Exit();
            }
        }
    }

    /// <summary>
    /// One UI thread for every test, as the program has one. Test bodies run on it, so their awaits
    /// come back to it, also inside the program's modal dialogs.
    /// </summary>
    static class Ui
    {
        static Control invoker;

        static Ui()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(Ui).Assembly.Location));
            ManualResetEvent ready = new ManualResetEvent(false);
            Control control = null;
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        /// <summary>
        /// Ends the UI thread's message loop after the last test: Mono would wait on it at exit.
        /// </summary>
        public static void Exit()
        {
            invoker.Invoke(new Action(Application.ExitThread));
        }

        public static void Run(Func<Task> body)
        {
            TaskCompletionSource<bool> done = new TaskCompletionSource<bool>();
            invoker.BeginInvoke(new Action(async () =>
            {
                try
                {
                    await body();
                    done.SetResult(true);
                }
                catch (Exception ex)
                {
                    done.SetException(ex);
                }
                finally
                {
                    // Innermost first, so every modal loop ends.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    {
                        form.Close();
                        form.Dispose();
                    }
                }
            }));
            if (!done.Task.Wait(TimeSpan.FromMinutes(5)))
            {
                throw new TimeoutException("the UI thread is blocked");
            }
            done.Task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs an action later, from the message loop, so a modal dialog it opens does not block
        /// the test body.
        /// </summary>
        public static void Post(Action action)
        {
            invoker.BeginInvoke(action);
        }

        /// <summary>
        /// Clicks a control of a form through its handler, later, as a tap would.
        /// </summary>
        public static void Click(Form form, string handler, object sender = null)
        {
            Post(() => Call(form, handler, sender));
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return info.Invoke(target, info.GetParameters().Length == 2 && args.Length < 2 ? new object[] { args.FirstOrDefault(), EventArgs.Empty } : args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static async Task Until(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                await Task.Delay(100);
            }
        }

        public static async Task<T> Shown<T>(int seconds = 20) where T : Form
        {
            T form = null;
            await Until(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null, seconds);
            return form;
        }

        /// <summary>
        /// The text a dialog shows in its labels.
        /// </summary>
        public static string Text(Form form)
        {
            return string.Join("\n", form.Controls.OfType<Label>().Select(l => l.Text));
        }

        /// <summary>
        /// Runs a query on the database stand-in and returns the first value.
        /// </summary>
        public static object Sql(string query)
        {
            using (System.Data.SqlClient.SqlConnection dbCon = new System.Data.SqlClient.SqlConnection(Properties.Resources.DBConnectionString))
            {
                dbCon.Open();
                return new System.Data.SqlClient.SqlCommand(query, dbCon).ExecuteScalar();
            }
        }

        /// <summary>
        /// Writes NorvoBex.xml from the shipped one with the given nodes changed, e.g.
        /// ("Config/Machine/Mode", "TEST"), or left out where the value is null.
        /// </summary>
        public static void Config(params (string path, string value)[] nodes)
        {
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            xmldoc.Load("../../../../src/NorvoBex.xml");
            foreach ((string path, string value) in nodes)
            {
                System.Xml.XmlNode node = xmldoc.SelectSingleNode(path);
                if (value == null)
                {
                    node.ParentNode.RemoveChild(node);
                }
                else
                {
                    node.InnerText = value;
                }
            }
            xmldoc.Save("NorvoBex.xml");
        }

        /// <summary>
        /// Opens the main window as Program does; its load has finished on return.
        /// </summary>
        public static FormOrderInput Start(params (string path, string value)[] nodes)
        {
            Config(nodes);
            FormOrderInput main = new FormOrderInput();
            main.Show();
            return main;
        }
    }
}
