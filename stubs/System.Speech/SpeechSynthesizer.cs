// Stand-in for System.Speech.Synthesis.SpeechSynthesizer (absent in Mono): espeak-ng with its Korean
// voice writes one .wav per utterance under Speech/ in the working folder.
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        private static int count = 0;

        /// <summary>
        /// Returns when the .wav is written.
        /// </summary>
        public void Speak(string textToSpeak)
        {
            using (Process p = Say(textToSpeak))
            {
                p.WaitForExit();
            }
        }

        /// <summary>
        /// Returns at once; espeak-ng goes on writing the .wav.
        /// </summary>
        public void SpeakAsync(string textToSpeak)
        {
            Say(textToSpeak);
        }

        private static Process Say(string text)
        {
            Directory.CreateDirectory("Speech");
            string file = Path.Combine("Speech", DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Interlocked.Increment(ref count) + ".wav");

            ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", "-v ko -w \"" + file + "\" --stdin");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            Process p = Process.Start(psi);

            // The text goes through standard input as UTF-8, so no quoting of it is needed.
            byte[] data = Encoding.UTF8.GetBytes(text);
            p.StandardInput.BaseStream.Write(data, 0, data.Length);
            p.StandardInput.Close();
            return p;
        }

        /// <summary>
        /// espeak-ng runs on by itself, so nothing is released.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
