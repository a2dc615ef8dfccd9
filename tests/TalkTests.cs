using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorvoBex.Common;
using Xunit;

namespace NorvoBex.Tests
{
    public class TalkTests
    {
        /// <summary>
        /// Standard input as the recognizers hear it: each line waits until the test says it.
        /// </summary>
        class Mic : TextReader
        {
            /// <summary>
            /// Lines wait here until a recognizer takes them, so a line said too early is held
            /// rather than lost.
            /// </summary>
            readonly BlockingCollection<string> lines = new BlockingCollection<string>();
            readonly TextReader stdin = Console.In;

            public Mic()
            {
                // Every Console.ReadLine in the process now reads from this queue, so only one Mic
                // may exist at a time.
                Console.SetIn(this);
            }

            public void Say(string line)
            {
                lines.Add(line);
            }

            public override string ReadLine()
            {
                string line;
                // This blocks with no timeout. Once adding is completed, TryTake returns false and
                // null is returned, which readers treat as end of input.
                return lines.TryTake(out line, Timeout.Infinite) ? line : null;
            }

            protected override void Dispose(bool disposing)
            {
                // Console.In is restored first, and then any reader still blocked is released with
                // null.
                Console.SetIn(stdin);
                lines.CompleteAdding();
            }
        }

        static object Recognizer(FormOrderInput main)
        {
            return Ui.Field<object>(Ui.Field<object>(main, "AUDIO"), "keywordRecognizer");
        }

        static int Heard(FormSpeech speech)
        {
            return Ui.Field<TextBox>(speech, "textBox1").Lines.Count(l => l.StartsWith("인식된 문장"));
        }

        static bool Listening(FormSpeech speech)
        {
            return Ui.Field<TextBox>(speech, "textBox2").Text == "듣는 중..";
        }

        /// <summary>
        /// Says a line to the speech window and waits until it has answered and listens again, or closed.
        /// </summary>
        static async Task Hear(Mic mic, FormSpeech speech, string line)
        {
            int heard = Heard(speech);
            mic.Say(line);
            // The window closes on its last silence, so disposal must end the wait as well.
            await Ui.Until(() => speech.IsDisposed || (Heard(speech) > heard && Listening(speech)));
        }

        /// <summary>
        /// Whether a .wav written under Speech/ since then holds the text as espeak-ng speaks it.
        /// </summary>
        static bool Said(string text, DateTime since)
        {
            string wav = Path.GetTempFileName();
            // Redirecting standard input requires UseShellExecute to be false.
            ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", "-v ko -w \"" + wav + "\" --stdin") { UseShellExecute = false, RedirectStandardInput = true };
            using (Process p = Process.Start(psi))
            {
                // Raw UTF-8 bytes go to the base stream so the writer's default encoding cannot
                // alter the Korean text.
                byte[] data = Encoding.UTF8.GetBytes(text);
                p.StandardInput.BaseStream.Write(data, 0, data.Length);
                // Closing the stream gives espeak-ng end of input. Without it, WaitForExit would
                // never return.
                p.StandardInput.Close();
                p.WaitForExit();
            }
            byte[] want = File.ReadAllBytes(wav);
            File.Delete(wav);
            // This is a byte-for-byte match, so it holds only if the app renders speech with the
            // same voice and settings.
            return Directory.GetFiles("Speech", "*.wav").Where(f => File.GetLastWriteTime(f) >= since).Any(f => File.ReadAllBytes(f).SequenceEqual(want));
        }

        static long LogEnd()
        {
            FileInfo log = new FileInfo(ClsLogFile.FilePath);
            // A missing log counts as empty, so LoggedSince reads it from the start.
            return log.Exists ? log.Length : 0;
        }

        static string LoggedSince(long end)
        {
            // ReadWrite sharing lets the app keep writing the log while it is read.
            using (FileStream log = new FileStream(ClsLogFile.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                log.Position = end;
                return new StreamReader(log, Encoding.UTF8).ReadToEnd();
            }
        }

        [Fact]
        public void TalkButtonGreetsAnswersIntentsAndChatAndClosesAfterThreeSilences()
        {
            Ui.Run(async () =>
            {
                using (Mic mic = new Mic())
                {
                    // The start time is set one second early so that a file stamped right at start
                    // still counts despite coarse timestamps.
                    DateTime since = DateTime.Now.AddSeconds(-1);
                    FormOrderInput main = Ui.Start();
                    Ui.Click(main, "btnTalk_Click");
                    FormSpeech speech = await Ui.Shown<FormSpeech>();
                    Assert.True(Said("안녕하세요. 다원이에요.", since));

                    await Hear(mic, speech, "안녕");
                    Assert.Contains("인식된 문장: 안녕", Ui.Field<TextBox>(speech, "textBox1").Lines);
                    Assert.True(Said("안녕하세요.", since));

                    // While the window thinks, the wake word reaches ZooAudio and opens no second talk.
                    int heard = Heard(speech);
                    long end = LogEnd();
                    mic.Say("커피 추천해 줘");
                    await Ui.Until(() => Heard(speech) > heard);
                    object recognizer = Recognizer(main);
                    mic.Say("다원아");
                    // A new recognizer object is taken as the sign that the wake word line was
                    // consumed.
                    await Ui.Until(() => Recognizer(main) != recognizer);
                    await Ui.Until(() => Listening(speech));
                    Assert.Single(Application.OpenForms.OfType<FormSpeech>());
                    string reply = "커피 추천해 줘, 라고 하셨네요. 더 이야기해 주세요.";
                    Assert.Contains("대답한 문장: " + reply, LoggedSince(end));
                    Assert.True(Said(reply, since));

                    // Two silences leave the window open, and the third closes it.
                    await Hear(mic, speech, "");
                    await Hear(mic, speech, "");
                    Assert.False(speech.IsDisposed);
                    await Hear(mic, speech, "");
                    Assert.True(speech.IsDisposed);
                }
            });
        }

        [Fact]
        public void LoveIntentMakesTheTestDrinkAndTalkGoesOnAfterIt()
        {
            Ui.Run(async () =>
            {
                using (Mic mic = new Mic())
                {
                    FormOrderInput main = Ui.Start();
                    Ui.Click(main, "btnTalk_Click");
                    FormSpeech speech = await Ui.Shown<FormSpeech>();
                    mic.Say("하늘만큼 땅만큼 사랑해");
                    FormOrderMaking making = await Ui.Shown<FormOrderMaking>();
                    Assert.Equal(-3, Ui.Field<int>(making, "ORDER_NO"));
                    await Ui.Until(() => making.IsDisposed, 120);
                    await Ui.Until(() => Listening(speech));
                    Assert.False(speech.IsDisposed);
                }
            });
        }

        [Fact]
        public void WakeWordOpensTalkOnlyWhenNoOtherWindowIsOpen()
        {
            Ui.Run(async () =>
            {
                using (Mic mic = new Mic())
                {
                    // Payment is switched on so that the credit window can be opened.
                    FormOrderInput main = Ui.Start(("Config/Machine/Payment", "ON"));
                    object recognizer = Recognizer(main);
                    // This line is not the wake word, so it is consumed without opening a talk
                    // window.
                    mic.Say("안녕");
                    await Ui.Until(() => Recognizer(main) != recognizer);
                    Assert.Empty(Application.OpenForms.OfType<FormSpeech>());

                    Ui.Call(main, "OnMenuClick", Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel1").Controls[0]);
                    Ui.Click(main, "btnCreditAuth_Click");
                    FormOrderCredit credit = await Ui.Shown<FormOrderCredit>();
                    recognizer = Recognizer(main);
                    mic.Say("다원아");
                    await Ui.Until(() => Recognizer(main) != recognizer);
                    Assert.Empty(Application.OpenForms.OfType<FormSpeech>());
                    Ui.Call(credit, "btnClose_Click");

                    recognizer = Recognizer(main);
                    mic.Say("다원아");
                    FormSpeech speech = await Ui.Shown<FormSpeech>();
                    // STOP answers nothing and closes the window on its next turn; the wake word listens again.
                    await Hear(mic, speech, "창 닫아");
                    Assert.True(speech.IsDisposed);
                    await Ui.Until(() => Recognizer(main) != recognizer);
                }
            });
        }

        [Fact]
        public void CameraLoopRunsAgainAfterRestartAndLogsTenErrorsAtMost()
        {
            Ui.Run(async () =>
            {
                FormOrderInput main = Ui.Start();
                main.StopWatching();
                // This gives a pass already running time to finish, so that only passes started
                // below are logged after the end mark.
                await Task.Delay(2500);
                // Each start runs a pass at once; with no camera every pass after the first fails.
                long end = LogEnd();
                main.StartWatching();
                Assert.Equal(1, Regex.Matches(LoggedSince(end), "OpenCVException:").Count);
                // Eleven more starts make twelve failing passes, yet the log must hold only ten
                // errors.
                for (int i = 0; i < 11; i++)
                {
                    main.StartWatching();
                }
                Assert.Equal(10, Regex.Matches(LoggedSince(end), "OpenCVException:").Count);
                // Stopping here keeps the loop from running on after the test.
                main.StopWatching();
            });
        }
    }
}
