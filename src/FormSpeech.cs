/*
 * Runs a spoken conversation loop: the constructor greets aloud, then StartSpeech listens for one
 * Korean utterance at a time with the Cognitive Services intent recognizer. An utterance matching
 * a phrase registered in AddIntent goes to Action for a fixed spoken reply or, for one intent, a
 * drink-making dialog. Any other recognized text goes to Chat, which posts it to a chat server at
 * MAIN.SERVER_IP and speaks the reply. After each handled utterance StartSpeech calls itself
 * again. STOP_FLAG, STOP_COUNT, cancellation and exceptions end the loop through CloseWindow;
 * textBox1 holds the transcript and textBox2 the current status.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Net;
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Intent;
using NorvoBex.Common;

namespace NorvoBex
{
    public partial class FormSpeech : Form
    {
        /// <summary>
        /// Subscription key and region passed to SpeechConfig.FromSubscription on every listening
        /// pass.
        /// </summary>
        private static string speechKey = "YOUR_SPEECH_KEY";
        private static string speechRegion = "koreacentral";

        /// <summary>
        /// Owning input form; it supplies SERVER_IP for chat requests and receives the
        /// FormOrderMaking opened by the COFFEE intent.
        /// </summary>
        private FormOrderInput MAIN;
        ZooCom COM = new ZooCom();
        /// <summary>
        /// System.Speech voice; Speak is synchronous, so each spoken reply holds the UI thread
        /// until it finishes.
        /// </summary>
        SpeechSynthesizer speech = new SpeechSynthesizer();
        /// <summary>
        /// Set by the close button or the STOP intent and read only at the start of StartSpeech, so
        /// a pass that is already listening finishes first.
        /// </summary>
        Boolean STOP_FLAG = false;
        /// <summary>
        /// Counts listening passes in a row with no match; any recognized speech or intent resets
        /// it to 0.
        /// </summary>
        int STOP_COUNT = 0;

        public FormSpeech(FormOrderInput main)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MAIN = main;

            // The greeting is spoken before the form is shown. StartSpeech is async void, so it
            // runs up to its first await before the constructor returns.
            speech.Speak("안녕하세요. 다원이에요.");
            WriteLine("안녕하세요. 다원이에요^^");
            textBox2.Text = "듣는 중..";
            StartSpeech();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // The window closes once the current pass ends, because every path out of a pass
            // either calls StartSpeech, which sees this flag, or closes directly.
            STOP_FLAG = true;
        }

        private void WriteLine(string str)
        {
            // Appends one CRLF-terminated entry to the read-only transcript.
            textBox1.AppendText(str + "\r\n");
        }

        private void CloseWindow()
        {
            // Every exit from the listening loop ends here, closing and then disposing the form.
            this.Close();
            this.Dispose();
        }

        private async void StartSpeech()
        {
            // A set STOP_FLAG skips listening and closes the window; this is how both the button
            // and the STOP intent take effect.
            if (!STOP_FLAG)
            {
                try
                {
                    // Each pass builds its own config and recognizer. When a pass leaves the using
                    // block, the next pass has already created its own, so that disposal does not
                    // affect it.
                    var config = SpeechConfig.FromSubscription(speechKey, speechRegion);
                    config.SpeechRecognitionLanguage = "ko-KR";

                    using (var intentRecognizer = new IntentRecognizer(config))
                    {
                        // Phrases are registered before recognition starts, so a match comes back
                        // as RecognizedIntent with an IntentId.
                        AddIntent(intentRecognizer);

                        // Listens for a single utterance; the result's Reason chooses the branch
                        // below.
                        var result = await intentRecognizer.RecognizeOnceAsync();

                        switch (result.Reason)
                        {
                            // Speech was understood but matched no registered phrase, so the text
                            // goes to the chat server.
                            case ResultReason.RecognizedSpeech:
                                WriteLine("인식된 문장: " + result.Text);
                                ClsLogFile.PrintLog("인식된 문장: " + result.Text, true);
                                STOP_COUNT = 0;
                                // While the reply is produced, textBox2 is read-only and shows a
                                // busy status. It returns to the listening status before the next
                                // pass.
                                textBox2.ReadOnly = true;
                                textBox2.Text = "생각하고 말하는 중..";
                                await System.Threading.Tasks.Task.Delay(1000);
                                await Chat(result.Text);
                                textBox2.ReadOnly = false;
                                textBox2.Text = "듣는 중..";
                                textBox2.Focus();
                                // Not awaited: the next pass runs until its own await, then this
                                // pass leaves the using block and returns.
                                StartSpeech();
                                break;
                            // A registered phrase matched; Action replies according to IntentId,
                            // and the loop continues as it does for plain speech.
                            case ResultReason.RecognizedIntent:
                                WriteLine("인식된 문장: " + result.Text);
                                ClsLogFile.PrintLog("인식된 문장: " + result.Text, true);
                                STOP_COUNT = 0;
                                textBox2.ReadOnly = true;
                                textBox2.Text = "생각하고 말하는 중..";
                                await System.Threading.Tasks.Task.Delay(1000);
                                // If Action set STOP_FLAG, the StartSpeech call below closes the
                                // window instead of listening.
                                await Action(result.IntentId);
                                textBox2.ReadOnly = false;
                                textBox2.Text = "듣는 중..";
                                textBox2.Focus();
                                StartSpeech();
                                break;
                            // Silence or unintelligible audio counts as a miss. Example: the first
                            // and second misses in a row give STOP_COUNT 1 and 2 and listen again;
                            // the third gives 3 and closes the window.
                            case ResultReason.NoMatch:
                                WriteLine("인식된 문장: 없음");
                                ClsLogFile.PrintLog("인식된 문장: 없음", true);
                                STOP_COUNT++;
                                if (STOP_COUNT < 3)
                                {
                                    textBox2.Text = "듣는 중..";
                                    textBox2.Focus();
                                    StartSpeech();
                                }
                                else
                                    CloseWindow();
                                break;
                            // Cancellation always closes the window; the error code and details
                            // are written only when the reason is Error.
                            case ResultReason.Canceled:
                                var cancellation = CancellationDetails.FromResult(result);
                                WriteLine(string.Format("인식 실패: {0}", cancellation.Reason));
                                ClsLogFile.PrintLog(string.Format("인식 실패: {0}", cancellation.Reason), true);

                                if (cancellation.Reason == CancellationReason.Error)
                                {
                                    WriteLine(string.Format("인식 실패: ErrorCode={0}", cancellation.ErrorCode));
                                    WriteLine("인식 실패: ErrorDetails=" + cancellation.ErrorDetails);
                                    ClsLogFile.PrintLog(string.Format("인식 실패: ErrorCode={0}", cancellation.ErrorCode), true);
                                    ClsLogFile.PrintLog("인식 실패: ErrorDetails=" + cancellation.ErrorDetails, true);
                                }
                                CloseWindow();
                                break;
                            // Any other result reason also closes the window.
                            default:
                                CloseWindow();
                                break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure anywhere in the pass, including building the config or recognizer,
                    // is logged and closes the window.
                    ClsLogFile.PrintLog(e.ToString(), true);
                    CloseWindow();
                }
            }
            else
                CloseWindow();
        }

        private async Task Chat(string prompt)
        {
            // Request body for the chat server, holding a single user message with the recognized
            // text, its backslashes and quotes escaped.
            string strjson = "{\"model\":\"vellalio\",\"messages\":[{\"role\":\"user\",\"content\":\"" + prompt.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}]}";
            // With no server address, no request is made and a fixed apology is spoken instead.
            if (this.MAIN.SERVER_IP.Length > 0)
                await SendMsgAsync(strjson);
            else
                speech.Speak("brademex 대화 서버 연결에 실패하여 지금은 답변을 드릴 수 없습니다.");
        }

        private async Task SendMsgAsync(string strjson)
        {
            try
            {
                // Posts over plain HTTP to the /api/chat path on port 7778 of MAIN.SERVER_IP.
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create("http://" + MAIN.SERVER_IP + ":7778/api/chat");
                webRequest.Method = "POST";
                webRequest.ContentType = "application/json;charset=UTF-8";

                // The body is written as UTF-8 bytes, matching the charset declared in
                // ContentType.
                using (Stream postStream = await webRequest.GetRequestStreamAsync())
                {
                    var data = Encoding.UTF8.GetBytes(strjson);
                    await postStream.WriteAsync(data, 0, data.Length);
                    await postStream.FlushAsync();
                }

                using (HttpWebResponse response = (HttpWebResponse)await webRequest.GetResponseAsync())
                {
                    using (Stream resStream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(resStream, Encoding.GetEncoding("utf-8")))
                        {
                            // The reply is read line by line, and every line holding the word
                            // content adds its text to msg. A reply streamed as many JSON lines,
                            // each carrying a fragment, is therefore joined into one sentence.
                            string msg = "";
                            while (!reader.EndOfStream)
                            {
                                string line = reader.ReadLine();
                                int pos1 = line.IndexOf("content", 0);
                                if (pos1 >= 0)
                                {
                                    // The offset 10 skips content":" (7 letters plus quote, colon,
                                    // quote). For {"content":"Hi"} the slice starts at H and stops
                                    // before the next quote that is not escaped, giving Hi.
                                    string word = System.Text.RegularExpressions.Regex.Match(line.Substring(pos1 + 10), "^(\\\\.|[^\"\\\\])*").Value;
                                    msg += word;
                                }
                            }
                            // Only a non-blank reply is spoken and logged; after a blank one the
                            // loop simply listens again.
                            if (msg.Trim().Length > 0)
                            {
                                msg = msg.Trim();
                                // The text is still JSON-escaped, so the two-character sequences
                                // \r\n and \n become spaces and any remaining backslashes are
                                // dropped. For example, Hi\nthere becomes Hi there, and \" becomes
                                // a plain quote.
                                msg = msg.Replace("\\r\\n", " ");
                                msg = msg.Replace("\\n", " ");
                                msg = msg.Replace("\\", "");

                                speech.Speak(msg);
                                ClsLogFile.PrintLog("대답한 문장: " + msg, true);
                            }
                            reader.Close();
                            resStream.Close();
                            response.Close();
                        }
                    }
                }
            }
            catch (Exception e) { ClsLogFile.PrintLog(e.ToString(), false); }
        }

        /// <summary>
        /// Maps each phrase to an intent ID, with several phrases sharing one ID. The IDs must
        /// match the strings Action compares against, spelled exactly as here.
        /// </summary>
        private void AddIntent(IntentRecognizer i)
        {
            // These phrases end the conversation through Action's STOP branch.
            i.AddIntent("조용해", "STOP");
            i.AddIntent("조용히 해", "STOP");
            i.AddIntent("창 닫아", "STOP");

            i.AddIntent("안녕", "GREETING");
            i.AddIntent("안녕하세요", "GREETING");
            i.AddIntent("만나서 반가워", "GREETING2");
            i.AddIntent("만나서 반가워요", "GREETING2");

            i.AddIntent("몇 살이야", "AGE");
            i.AddIntent("몇 살이니", "AGE");
            i.AddIntent("어디 사니", "HOME");
            i.AddIntent("어디 살아", "HOME");
            i.AddIntent("오늘 날씨 어때", "WHEATHER");
            i.AddIntent("오늘 날씨 알려줘", "WHEATHER");
            i.AddIntent("내일 날씨 어때", "WHEATHER");
            i.AddIntent("내일 날씨 알려줘", "WHEATHER");
            i.AddIntent("몇 시야", "TIME");
            i.AddIntent("몇 시니", "TIME");
            i.AddIntent("지금 몇 시야", "TIME");
            i.AddIntent("지금 몇 시니", "TIME");
            i.AddIntent("오늘 몇 일이야", "TIME");
            i.AddIntent("오늘 몇 일이니", "TIME");

            // Drink phrases only get a spoken pointer to the menu; they place no order.
            i.AddIntent("아메리카노", "ORDER");
            i.AddIntent("아메리카노 아이스", "ORDER");
            i.AddIntent("카페라떼", "ORDER");
            i.AddIntent("라떼 아이스", "ORDER");
            i.AddIntent("카페라떼 아이스", "ORDER");
            i.AddIntent("아메리카노 하나", "ORDER");
            i.AddIntent("아메리카노 한잔", "ORDER");
            i.AddIntent("아메리카노 아이스 하나", "ORDER");
            i.AddIntent("아메리카노 아이스 한잔", "ORDER");
            i.AddIntent("라떼 하나", "ORDER");
            i.AddIntent("라떼 한잔", "ORDER");
            i.AddIntent("카페라떼 하나", "ORDER");
            i.AddIntent("카페라떼 한잔", "ORDER");
            i.AddIntent("콜드브루 하나", "ORDER");

            i.AddIntent("뭐해", "DO");
            i.AddIntent("뭐하니", "DO");
            i.AddIntent("다원이 뭐해", "DO");
            i.AddIntent("다원이 뭐하니", "DO");

            i.AddIntent("사랑해", "LOVE");
            i.AddIntent("다원아 사랑해", "LOVE");
            i.AddIntent("바보야", "CURSE");
            i.AddIntent("멍청이", "CURSE");
            i.AddIntent("다원이 바보", "CURSE");
            i.AddIntent("관리자 불러", "ADMIN");
            i.AddIntent("관리자 불러줘", "ADMIN");
            i.AddIntent("관리자 연락해", "ADMIN");
            i.AddIntent("관리자 역락해줘", "ADMIN");
            i.AddIntent("관리자 연락처가 뭐야", "ADMIN");
            i.AddIntent("관리자 전화번호가 뭐야", "ADMIN");

            // This phrase is the only one that starts a drink, through Action's COFFEE branch.
            i.AddIntent("하늘만큼 땅만큼 사랑해", "COFFEE");
        }

        /// <summary>
        /// Compares intentId against the IDs registered in AddIntent; an unlisted ID does nothing,
        /// and the loop listens again. Each reply is spoken synchronously before this returns.
        /// </summary>
        private async Task Action(string intentId)
        {
            // STOP speaks nothing; it only sets the flag that the caller's next StartSpeech call
            // acts on.
            if (intentId == "STOP")
            {
                STOP_FLAG = true;
            }
            else if (intentId == "GREETING")
                speech.Speak("안녕하세요.");
            else if (intentId == "GREETING2")
                speech.Speak("저도 만나서 반가워요.");
            else if (intentId == "AGE")
                speech.Speak("다원이는 늙지 않으니 나이가 없어요.");
            else if (intentId == "HOME")
                speech.Speak("다원이는 brademex 온라인 서버에서 살고 있어요.");
            else if (intentId == "WHEATHER")
                speech.Speak("지금은 날씨 정보가 없어서 알려드릴 수가 없어요. 앞으로 정보를 드릴 수 있도록 노력해 볼께요.");
            else if (intentId == "TIME")
                speech.Speak("지금은 시간 정보가 없어서 알려드릴 수가 없어요. 앞으로 정보를 드릴 수 있도록 노력해 볼께요.");
            else if (intentId == "ORDER")
                speech.Speak("주문을 하시려면 대화창을 닫고 메뉴를 클릭해 주세요.");
            else if (intentId == "DO")
                speech.Speak("지금 이야기하고 있잖아요.");
            else if (intentId == "LOVE")
                speech.Speak("저도 사랑해요");
            else if (intentId == "CURSE")
                speech.Speak("나쁜 말은 좋지 않아요.");
            else if (intentId == "ADMIN")
                speech.Speak("저는 연락이 힘들어요. 010 1234 5678으로 전화해 보세요.");
            else if (intentId == "COFFEE")
            {
                // After the message and a 1 second wait, a modal FormOrderMaking opens with the
                // same arguments as FormAdmin's runTestButton handler. Listening resumes only
                // after that dialog closes.
                speech.Speak("저도 사랑해요. 사랑의 선물로 커피를 한잔 드릴께요. 잠시만 기다려 주세요.");
                await System.Threading.Tasks.Task.Delay(1000);
                this.MAIN.frmOrderMaking = new FormOrderMaking(null, -3, this.MAIN);
                this.MAIN.frmOrderMaking.ShowDialog();
            }
        }
    }
}
