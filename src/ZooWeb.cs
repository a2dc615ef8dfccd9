using System;
using System.Collections.Specialized;
using System.Net;
using NorvoBex.Common;

namespace NorvoBex
{
    /// <summary>
    /// Calls to the company web host.
    /// </summary>
    class ZooWeb
    {
        /// <summary>
        /// Sends a fault code (e.g. ice maker "E02") as a text alert through the web host. A failure
        /// is only logged, since the caller runs on the serial port's reading thread.
        /// </summary>
        public void SendSMS(string code)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.UploadValues("http://kiosk.example/sms", new NameValueCollection { { "code", code } });
                wc.Dispose();
            }
            catch (Exception ex)
            {
                ClsLogFile.PrintLog(ex.ToString(), true);
            }
        }
    }
}
