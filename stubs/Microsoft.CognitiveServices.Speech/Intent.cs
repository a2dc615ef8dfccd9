// Stand-in for the Azure Speech SDK's namespace Microsoft.CognitiveServices.Speech.Intent: a line of
// standard input matched against the phrases given to AddIntent.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.CognitiveServices.Speech.Intent
{
    public class IntentRecognitionResult : RecognitionResult
    {
        internal IntentRecognitionResult(ResultReason reason, string text, string intentId)
            : base(reason, text)
        {
            this.IntentId = intentId;
        }

        public string IntentId { get; private set; }
    }

    public class IntentRecognizer : IDisposable
    {
        private readonly Dictionary<string, string> phrases = new Dictionary<string, string>();

        public IntentRecognizer(SpeechConfig speechConfig)
        {
        }

        public void AddIntent(string simplePhrase, string intentId)
        {
            this.phrases[simplePhrase] = intentId;
        }

        /// <summary>
        /// A phrase given to AddIntent gives RecognizedIntent with its id, other text RecognizedSpeech,
        /// an empty line NoMatch, the end of input Canceled.
        /// </summary>
        public async Task<IntentRecognitionResult> RecognizeOnceAsync()
        {
            string line = await Microphone.Listen().Task.ConfigureAwait(false);
            if (line == null)
            {
                return new IntentRecognitionResult(ResultReason.Canceled, "", "") { Cancellation = CancellationReason.EndOfStream };
            }

            line = line.Trim();
            string intentId;
            if (line.Length == 0)
            {
                return new IntentRecognitionResult(ResultReason.NoMatch, "", "");
            }
            else if (this.phrases.TryGetValue(line, out intentId))
            {
                return new IntentRecognitionResult(ResultReason.RecognizedIntent, line, intentId);
            }
            return new IntentRecognitionResult(ResultReason.RecognizedSpeech, line, "");
        }

        public void Dispose()
        {
        }
    }
}
