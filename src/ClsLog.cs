using System;
using System.Windows.Forms;

namespace NorvoBex.Common
{
    /// <summary>
    /// Logs to the log window's text box and to the log file.
    /// </summary>
    public static class ClsLog
    {
        private static TextBox LOG_BOX;

        public static void Init(TextBox textBox)
        {
            LOG_BOX = textBox;
        }

        public static void PrintLog(string msg, bool sendMail)
        {
            ClsLogFile.PrintLog(msg, sendMail);

            if (LOG_BOX != null && LOG_BOX.IsHandleCreated)
            {
                LOG_BOX.BeginInvoke(new Action(() => LOG_BOX.AppendText(DateTime.Now.ToString("HH:mm:ss.fff") + " " + msg + Environment.NewLine)));
            }
        }
    }
}
