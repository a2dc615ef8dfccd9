// Stand-in for the Azure Speech SDK's namespace Microsoft.CognitiveServices.Speech: configuration,
// results and the keyword recognizer, hearing lines of standard input (see Microphone).
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech.Audio;

namespace Microsoft.CognitiveServices.Speech
{
    public enum ResultReason
    {
        NoMatch,
        Canceled,
        RecognizedSpeech,
        RecognizedIntent,
        RecognizedKeyword
    }

    public enum CancellationReason
    {
        Error,
        EndOfStream,
        CancelledByUser
    }

    public enum CancellationErrorCode
    {
        NoError
    }

    /// <summary>
    /// The key and region are kept but not used: nothing is sent anywhere.
    /// </summary>
    public class SpeechConfig
    {
        public string SpeechRecognitionLanguage { get; set; }

        public static SpeechConfig FromSubscription(string subscriptionKey, string region)
        {
            return new SpeechConfig();
        }
    }

    public class RecognitionResult
    {
        internal RecognitionResult(ResultReason reason, string text)
        {
            this.Reason = reason;
            this.Text = text;
        }

        public ResultReason Reason { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Why a Canceled result was canceled.
        /// </summary>
        internal CancellationReason Cancellation { get; set; }
    }

    public class CancellationDetails
    {
        public CancellationReason Reason { get; private set; }
        public CancellationErrorCode ErrorCode { get; private set; }
        public string ErrorDetails { get; private set; }

        public static CancellationDetails FromResult(RecognitionResult result)
        {
            return new CancellationDetails { Reason = result.Cancellation, ErrorCode = CancellationErrorCode.NoError, ErrorDetails = "" };
        }
    }

    /// <summary>
    /// The stand-in's model file holds the keyword as UTF-8 text.
    /// </summary>
    public class KeywordRecognitionModel
    {
        internal string Keyword;

        public static KeywordRecognitionModel FromFile(string fileName)
        {
            return new KeywordRecognitionModel { Keyword = File.ReadAllText(fileName, Encoding.UTF8).Trim() };
        }
    }

    public class KeywordRecognitionResult : RecognitionResult
    {
        internal KeywordRecognitionResult(ResultReason reason, string text)
            : base(reason, text)
        {
        }
    }

    public class KeywordRecognitionEventArgs : EventArgs
    {
        public KeywordRecognitionResult Result { get; internal set; }
    }

    public class SpeechRecognitionCanceledEventArgs : EventArgs
    {
        public RecognitionResult Result { get; internal set; }
    }

    /// <summary>
    /// One line is one result: the keyword gives RecognizedKeyword, any other line NoMatch (both
    /// raise Recognized); the end of input or a stop gives Canceled. Events come on a pool thread.
    /// </summary>
    public class KeywordRecognizer : IDisposable
    {
        private TaskCompletionSource<string> listener;
        private bool stopped = false;

        public event EventHandler<KeywordRecognitionEventArgs> Recognized;
        public event EventHandler<SpeechRecognitionCanceledEventArgs> Canceled;

        public KeywordRecognizer(AudioConfig audioConfig)
        {
        }

        public async Task<KeywordRecognitionResult> RecognizeOnceAsync(KeywordRecognitionModel model)
        {
            this.listener = Microphone.Listen();
            string line = await this.listener.Task.ConfigureAwait(false);

            KeywordRecognitionResult result;
            if (line == null)
            {
                result = new KeywordRecognitionResult(ResultReason.Canceled, "");
                result.Cancellation = this.stopped ? CancellationReason.CancelledByUser : CancellationReason.EndOfStream;
                this.Canceled?.Invoke(this, new SpeechRecognitionCanceledEventArgs { Result = result });
            }
            else
            {
                result = new KeywordRecognitionResult(line.Trim() == model.Keyword ? ResultReason.RecognizedKeyword : ResultReason.NoMatch, line.Trim());
                this.Recognized?.Invoke(this, new KeywordRecognitionEventArgs { Result = result });
            }
            return result;
        }

        public Task StopRecognitionAsync()
        {
            if (this.listener != null)
            {
                this.stopped = true;
                Microphone.Stop(this.listener);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// A finished session holds nothing, so nothing is released.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
