using NorvoBex.Common;
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using System;

namespace NorvoBex
{
    /// <summary>
    /// Listens for a wake word from a keyword model file and, when it is heard while no order form
    /// is open, asks the main form to start a spoken order.
    /// </summary>
    class ZooAudio
    {
        private FormOrderInput MAIN;
        private KeywordRecognizer keywordRecognizer;
        public ZooAudio(FormOrderInput main)
        {
            MAIN = main;
            Listen();
        }
        private async void Listen()
        {
            try
            {
                // The keyword model is loaded from a relative path, so it must sit in the process
                // working directory.
                KeywordRecognitionModel keywordModel = KeywordRecognitionModel.FromFile("bradaza.table");
                AudioConfig audioConfig = AudioConfig.FromDefaultMicrophoneInput();
                KeywordRecognizer recognizer = keywordRecognizer = new KeywordRecognizer(audioConfig);
                keywordRecognizer.Recognized += KeywordRecognized;
                keywordRecognizer.Canceled += KeywordCanceled;
                // A single keyword result ends the session, which is why Listen is called again
                // after each result. This recognizer and its microphone are released once its
                // session has ended.
                await keywordRecognizer.RecognizeOnceAsync(keywordModel);
                recognizer.Dispose();
                audioConfig.Dispose();
            }
            catch (Exception ex)
            {
                ClsLogFile.PrintLog(ex.ToString(), true);
            }
        }
        private void KeywordRecognized(object sender, KeywordRecognitionEventArgs e)
        {
            try
            {
                // Only a real keyword hit can start a talk, and only when the speech, order-making
                // and credit forms are all closed or disposed.
                if (e.Result.Reason == ResultReason.RecognizedKeyword)
                {
                    if (MAIN.frmSpeech == null ||MAIN.frmSpeech.IsDisposed)
                    {
                        if (MAIN.frmOrderMaking == null || MAIN.frmOrderMaking.IsDisposed)
                        {
                            if (MAIN.frmOrderCredit == null || MAIN.frmOrderCredit.IsDisposed)
                            {
                                DEL i = MAIN.StartTalk;
                                // The event arrives on an SDK thread, so StartTalk is marshalled
                                // onto the form's UI thread.
                                MAIN.Invoke(i);
                            }
                            else { }
                        }
                        else { }
                    }
                    else { }
                }

                else { }
                // Rearms listening after every result, hit or not, and builds a new recognizer
                // each time.
                Listen();
            }
            catch (Exception ex)
            {
                ClsLogFile.PrintLog(ex.ToString(), true);
            }
        }

        private void KeywordCanceled(object sender, SpeechRecognitionCanceledEventArgs e)
        {
            if (e.Result.Reason == ResultReason.Canceled)
            {
            }
        }
        public void Start()
        {
            // Start rearms listening before the flag is set.
            Listen();
            ACTIVE_FLAG = true;
        }
        public void Stop()
        {
            try
            {
                keywordRecognizer.StopRecognitionAsync();
                ACTIVE_FLAG = false;
            }
            catch (Exception ex)
            {
                ClsLogFile.PrintLog(ex.ToString(), true);
            }
        }

        public bool ACTIVE_FLAG = true;

        delegate void DEL();
    }
}
