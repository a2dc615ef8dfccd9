using NorvoBex.Common;
using OpenCvSharp;
using System;
using System.Threading.Tasks;

namespace NorvoBex
{
    /// <summary>
    /// Polls the camera every two seconds, compares each frame with the previous one, and on enough
    /// movement saves a snapshot and may greet the visitor.
    /// </summary>
    class ZooVideo
    {
        private FormOrderInput MAIN;
        private VideoCapture CAPTURE;
        private Mat prevFrame = null;
        private Mat currentFrame = null;
        public bool ACTIVE_FLAG = true;
        /// <summary>
        /// Starting ten minutes in the past lets the first detection greet at once whenever the
        /// greeting term is ten minutes or less.
        /// </summary>
        private DateTime HELLO_TIME = System.DateTime.Now.AddSeconds(-600);

        private int ERROR_COUNT = 0;
        public ZooVideo(FormOrderInput main)
        {
            MAIN = main;
            CAPTURE = new VideoCapture(0);
            Watch();
        }
        private async void Watch()
        {
            try
            {
                // The loop ends once ACTIVE_FLAG is false; Start sets the flag and runs it again.
                while (ACTIVE_FLAG)
                {
                    try
                    {
                        this.currentFrame = new Mat();
                        CAPTURE.Read(currentFrame);
                        if (prevFrame != null)
                        {
                            Mat grayPrev = new Mat();
                            Mat grayCurrent = new Mat();
                            Mat diffFrame = new Mat();
                            Mat threshFrame = new Mat();

                            Cv2.CvtColor(prevFrame, grayPrev, ColorConversionCodes.BGR2GRAY);
                            Cv2.CvtColor(currentFrame, grayCurrent, ColorConversionCodes.BGR2GRAY);
                            Cv2.Absdiff(grayPrev, grayCurrent, diffFrame);
                            // Pixels whose grey level changed by more than 80 become white and all
                            // others black, which filters out sensor noise.
                            Cv2.Threshold(diffFrame, threshFrame, 80, 255, ThresholdTypes.Binary);
                            Cv2.FindContours(threshFrame, out var contours, out var _, RetrievalModes.List, ContourApproximationModes.ApproxSimple);
                            //화면 변화 감지
                            if (contours.Length > MAIN.CONFIG_RECOGNITION_MOVEMENTDETECTION)
                            {
                                MovementDetected();
                            }
                            grayPrev.Dispose();
                            grayCurrent.Dispose();
                            diffFrame.Dispose(); 
                            threshFrame.Dispose();
                            contours = null;
                        }
                        // The frame just read becomes the baseline for the next comparison,
                        // whether or not movement was found.
                        prevFrame?.Dispose();
                        prevFrame = currentFrame;
                    }
                    catch (Exception ex)
                    {
                        // Only the first ten errors are logged so a failing camera cannot flood
                        // the log, but the loop keeps running.
                        if (ERROR_COUNT < 10)
                        {
                            ClsLogFile.PrintLog(ex.ToString(), true);
                        }
                        ERROR_COUNT++;
                    }
                    finally
                    {
                        GC.Collect();
                    }
                    // With the two-second delay, movement is sampled at most once every two
                    // seconds.
                    await Task.Delay(2000); // 프레임 간격 설정
                }
            }
            catch (Exception ex)
            {
                ClsLogFile.PrintLog(ex.ToString(), true);
            }
        }
        private void MovementDetected()
        {
            DayOfWeek weekday = DateTime.Now.DayOfWeek;
            // Encodes the time as HHmmss digits, so 08:30:00 becomes 83000 and 17:00:00 becomes
            // 170000.
            Int32 time = System.Convert.ToInt32(DateTime.Now.ToString("HHmmss"));
            // Nothing happens until the greeting term in seconds has passed since the last
            // greeting.
            if (HELLO_TIME.AddSeconds(MAIN.CONFIG_RECOGNITION_GREETINGTERM) < System.DateTime.Now)
            {
                if (MAIN.frmSpeech == null || MAIN.frmSpeech.IsDisposed)
                {
                    if (MAIN.frmOrderMaking == null || MAIN.frmOrderMaking.IsDisposed)
                    {
                        if (MAIN.frmOrderCredit == null || MAIN.frmOrderCredit.IsDisposed)
                        {
                            switch (weekday)
                            {
                                case DayOfWeek.Saturday:
                                case DayOfWeek.Sunday:
                                    {
                                        string fileName = "A_" + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") + ".jpg";
                                        Cv2.ImWrite("Video/" + fileName, this.currentFrame);

                                        System.Speech.Synthesis.SpeechSynthesizer t = new System.Speech.Synthesis.SpeechSynthesizer();
                                        t.SpeakAsync("안녕하세요.");
                                    }
                                    break;
                                default:
                                    // On weekdays from 08:30:00 to 17:00:00 a "B_" snapshot is
                                    // saved without any greeting; outside that range, and at
                                    // weekends, an "A_" snapshot is saved and a spoken greeting is
                                    // given.
                                    if (time >= 83000 && time <= 170000)
                                    {
                                        string fileName = "B_" + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") + ".jpg";
                                        Cv2.ImWrite("Video/" + fileName, this.currentFrame);
                                    }
                                    else
                                    {
                                        string fileName = "A_" + System.DateTime.Now.ToString("yyyyMMddHHmmssffff") + ".jpg";
                                        Cv2.ImWrite("Video/" + fileName, this.currentFrame);

                                        System.Speech.Synthesis.SpeechSynthesizer t = new System.Speech.Synthesis.SpeechSynthesizer();
                                        t.SpeakAsync("안녕하세요.");
                                    }
                                    break;
                            } HELLO_TIME = System.DateTime.Now;
                        } else { }
                    } else { }
                } else { }
            }
            else { }
        }
        public void CaptureVideo(string type)
        {
            if (this.CAPTURE != null)
            {
                Mat frame = new Mat();
                this.CAPTURE.Read(frame);
                // The file name is the given type, followed by a timestamp down to ten-thousandths
                // of a second, and the "Video" folder must already exist.
                string fileName = type + System.DateTime.Now.ToString("_yyyyMMddHHmmssffff") + ".jpg";
                Cv2.ImWrite("Video/" + fileName, frame);
                frame.Dispose();
            }
        }
        
        public void Start()
        {
            ACTIVE_FLAG = true;
            Watch();
        }
        public void Stop()
        {
            ACTIVE_FLAG = false;
        }
    }
}
