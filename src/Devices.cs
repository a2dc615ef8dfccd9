/*
 * Three device classes share one pattern over serial ports. Each one hooks its OnDataReceived
 * handler through OpenPort and gathers incoming bytes in its own readStr buffer. It parses
 * complete messages from that buffer and writes the results into public fields or text boxes of
 * whichever forms were attached with SetMaking, SetTest or SetMain. The Arduino class handles text
 * lines that start with a keyword and end with a newline. The ice-maker and RS485 classes turn
 * each byte into two hex characters and recognise frames by their exact length and their leading
 * bytes. Some of their branches write to the making form without checking it, so SetMaking must
 * run before those replies arrive.
 */
using System;
using System.Threading.Tasks;

using System.IO.Ports;
using NorvoBex.Common;

namespace NorvoBex
{
    /// <summary>
    /// Talks to the Arduino board through newline-terminated text messages and routes each one by
    /// its leading keyword.
    /// </summary>
    class DevArduino : ComSerialPort
    {
        /// <summary>
        /// Keeps partial text between DataReceived events until a newline arrives, then is cleared
        /// once the message has been handled.
        /// </summary>
        string readStr = "";

        /// <summary>
        /// Target forms start as null and receive results only after SetMaking or SetTest. Where a
        /// branch serves both forms, MAKING is checked first.
        /// </summary>
        FormOrderMaking MAKING = null;
        FormTest TEST = null;

        public void SetMaking(FormOrderMaking making)
        {
            MAKING = making;
        }

        public void SetTest(FormTest formTest)
        {
            TEST = formTest;
        }

        // 아두이노 시리얼포트 열기
        public void OpenSerialPort()
        {
            OpenPort(OnDataReceived);
        }

        // 종료 시 시리얼포트 닫아주기
        public void CloseSerialPort()
        {
            if (xSerialPort.IsOpen)
            {
                ClosePort(OnDataReceived);
                // Removes the handler from the port event, so later bytes no longer reach this
                // instance.
                xSerialPort.DataReceived -= OnDataReceived;
            }
        }

        // 아두이노 신호 수신
        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Reads only the bytes reported as waiting, so a single message can arrive over
                // several events and must be joined in readStr.
                int buffSZ = xSerialPort.BytesToRead;
                byte[] buff = new byte[buffSZ];
                xSerialPort.BaseStream.Read(buff, 0, buffSZ);

                string ack = System.Text.Encoding.UTF8.GetString(buff);
                readStr += ack;

                // When a newline appears anywhere, the whole buffer is treated as one message.
                // Keywords match only at index 0, and the buffer is cleared afterwards whether or
                // not a keyword matched.
                if (readStr.IndexOf("\n") >= 0)
                {
                    // 아두이노 드랍 신호 수신
                    if (readStr.IndexOf("DROP1") == 0)
                    {
                        if (MAKING != null)
                            MAKING.Stop();
                    }
                    // 아두이노 드랍 신호 수신
                    else if (readStr.IndexOf("DROP2") == 0)
                    {
                        if (MAKING != null)
                            MAKING.Stop2();
                    }
                    // 아두이노 진공펌프 최고압 신호 수신 후 media 해제
                    else if (readStr.IndexOf("VENDING") == 0)
                    {
                        if (MAKING != null)
                            MAKING.VendingOff();
                    }
                    // 아두이노 4개 밸브 개폐상태 수신
                    else if (readStr.IndexOf("CHECK1") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.resultBox.AppendText(readStr);
                            // Skips the first eight characters, which are the six-letter keyword
                            // plus two more. A message shorter than eight characters throws, and
                            // the catch below logs the error.
                            MAKING.ARDUINO_RESULT = readStr.Substring(8).Trim();
                        }
                    }
                    else if (readStr.IndexOf("CHECK2") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.resultBox.AppendText(readStr);
                            MAKING.ARDUINO_RESULT = readStr.Substring(8).Trim();
                        }
                    }
                    else if (readStr.IndexOf("CHECK3") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.resultBox.AppendText(readStr);
                            MAKING.ARDUINO_RESULT = readStr.Substring(8).Trim();
                        }
                    }
                    else if (readStr.IndexOf("CHECK4") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.resultBox.AppendText(readStr);
                            MAKING.ARDUINO_RESULT = readStr.Substring(8).Trim();
                        }
                    }

                    else if (readStr.IndexOf("RANGE") == 0)
                    {
                        if (TEST != null)
                            TEST.outBox.AppendText("좌측 / 우측 / 중간: " + readStr.Substring(7).Trim() + "\r\n");
                    }
                    else if (readStr.IndexOf("COFFEE") == 0)
                    {
                        if (MAKING != null)
                        {
                            // Like the CHECK branches, this skips eight characters; COFFEE has six
                            // letters.
                            MAKING.ARDUINO_RESULT = readStr.Substring(8).Trim();
                        }
                    }
                    else if (readStr.IndexOf("SHAKE") == 0)
                    {
                        if (TEST != null)
                            TEST.outBox.AppendText(readStr);
                    }
                    else if (readStr.IndexOf("HEIGHT") == 0)
                    {
                        if (MAKING != null)
                        {
                            // Unlike the other result branches, this keeps the keyword and passes
                            // the whole trimmed line.
                            MAKING.ARDUINO_RESULT = readStr.Trim();
                        }
                    }
                    else if (readStr.IndexOf("SOUND") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.resultBox.AppendText(readStr);
                        }
                        else if (TEST != null)
                        {
                            TEST.outBox.AppendText(readStr);
                        }
                    }
                    else if (readStr.IndexOf("MOVE") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.resultBox.AppendText(readStr);
                        }
                        else if (TEST != null)
                        {
                            TEST.outBox.AppendText(readStr);
                        }

                    }
                    else if (readStr.IndexOf("LIMIT") == 0)
                    {
                        if (MAKING != null)
                        {
                            // Even though it comes from the Arduino, this reply goes into
                            // RS485_RESULT, the same field that DevRS485 writes its limit states
                            // into.
                            MAKING.RS485_RESULT = readStr.Substring(7).Trim();
                        }
                        else if (TEST != null)
                        {
                            TEST.outBox.AppendText(readStr);
                        }


                    }
                    else if (readStr.IndexOf("CURRENT1") == 0)
                    {
                        if (MAKING != null)
                        {
                            // Skips ten characters, which are the eight-character keyword plus
                            // two.
                            MAKING.ARDUINO_RESULT = readStr.Substring(10).Trim();
                        }
                        else if (TEST != null)
                        {
                            TEST.outBox.AppendText(readStr);
                        }


                    }
                    else if (readStr.IndexOf("CURRENT2") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.ARDUINO_RESULT = readStr.Substring(10).Trim();
                        }
                        else if (TEST != null)
                        {
                            TEST.outBox.AppendText(readStr);
                        }


                    }
                    else if (readStr.IndexOf("CURRENT3") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.ARDUINO_RESULT = readStr.Substring(10).Trim();
                        }
                        else if (TEST != null)
                        {
                            TEST.outBox.AppendText(readStr);
                        }


                    }
                    else if (readStr.IndexOf("CURRENT4") == 0)
                    {
                        if (MAKING != null)
                        {
                            MAKING.ARDUINO_RESULT = readStr.Substring(10).Trim();
                        }
                        else if (TEST != null)
                        {
                            TEST.outBox.AppendText(readStr);
                        }


                    }
                    // 아두이노 상태 수신
                    else if (readStr.IndexOf("STATUS") == 0)
                    {
                        if (MAKING != null)
                        {
                            // Passes the whole raw line, newline included, so the making form does
                            // its own parsing.
                            MAKING.StatusCheck(readStr);
                        }
                    }

                    readStr = "";
                }
            }
            catch (Exception exp)
            {
                // Any exception inside the handler is logged rather than rethrown, so the port
                // event keeps firing for later data.
                ClsLogFile.PrintLog("ARDUINO OnDataRecived 에러: " + exp.Message, true);
            }
        }

        /// <summary>
        /// Returns true only when SendPort completes without throwing.
        /// </summary>
        public bool SendData(byte[] buff)
        {
            bool bSendFlag = false;

            try
            {
                SendPort(buff, 0, buff.Length);
                bSendFlag = true;
            }
            catch (Exception exp)
            {
                // Marks the send failure for the making screen, when one is set.
                if (MAKING != null) MAKING.ARDUINO_RESULT = "SENDDATA_ERROR";

                ClsLogFile.PrintLog("ARDUINO SendData 에러: " + exp.Message, true);
            }
            return bSendFlag;
        }
    }

    /// <summary>
    /// Exchanges fixed-length binary frames with the ice maker and checks its status, reporting to
    /// the input form or the making form.
    /// </summary>
    class DevIceMaker : ComSerialPort
    {
        /// <summary>
        /// This instance is not used by any of the code in this class.
        /// </summary>
        readonly ComConversion CON = new ComConversion();

        /// <summary>
        /// Holds hex characters without spaces, two per received byte, so a 7-byte frame is 14
        /// characters.
        /// </summary>
        string readStr = "";

        FormOrderInput MAIN = null;
        FormOrderMaking MAKING = null;

        public void SetMain(FormOrderInput main)
        {
            MAIN = main;
        }

        public void SetMaking(FormOrderMaking making)
        {
            MAKING = making;
        }

        // 빙삭기 시리얼포트 열기
        public void OpenSerialPort()
        {
            OpenPort(OnDataReceived);
        }

        // 종료 시 시리얼포트 닫아주기
        public void CloseSerialPort()
        {
            if (xSerialPort.IsOpen)
            {
                ClosePort(OnDataReceived);
                xSerialPort.DataReceived -= OnDataReceived;
            }
        }

        // 빙삭기 상태 확인 요청
        public void CheckStatus()
        {
            // Wraps the four payload bytes as 0x02, payload, checksum, 0x03. The checksum is the
            // XOR of the payload: 0x01 ^ 0xCF ^ 0x00 ^ 0x00 = 0xCE. The XOR is computed as an int
            // and fits in one byte, and BitConverter returns the low byte first on little-endian
            // platforms, so xor[0] holds it.
            byte[] buff = { 0x01, 0xCF, 0x00, 0x00 };
            byte[] xor = BitConverter.GetBytes(buff[0] ^ buff[1] ^ buff[2] ^ buff[3]);
            byte[] buff2 = { 0x02, buff[0], buff[1], buff[2], buff[3], xor[0], 0x03 };

            SendData(buff2);
        }

        /// <summary>
        /// Sends eight status requests one second apart, about eight seconds in total. Because the
        /// method is async void, the calling handler returns at once, and each reply comes back
        /// through OnDataReceived.
        /// </summary>
        private async void CheckResult()
        {
            for (int i = 0; i < 8; i++)
            {
                CheckStatus();
                await Task.Delay(1000);
            }
        }

        // 빙삭기 응답 수신
        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int buffSZ = xSerialPort.BytesToRead;
                byte[] buff = new byte[buffSZ];
                xSerialPort.BaseStream.Read(buff, 0, buffSZ);

                string data = "";
                for (int i = 0; i < buffSZ; i++)
                {
                    // Formats each byte as two uppercase hex digits followed by a space. For
                    // example, 0x02 and 0xB0 become "02 B0 ".
                    string str = string.Format("{0:X2}", buff[i]);
                    data += str + " ";
                }

                readStr += data;
                // Strips the spaces so that character positions map to byte positions: byte n
                // occupies characters 2n and 2n+1.
                readStr = readStr.Replace(" ", ""); // 공백 제거

                // Waits for exactly 14 characters, or 7 bytes. A frame split as 3 + 4 bytes first
                // leaves 6 characters with no action, and the next event reaches 14. Anything
                // longer than 14 is discarded.
                if (readStr.Length == 14)
                {
                    // The prefix matches the first three bytes 0x02, 0x00, 0xB0. This branch
                    // writes to MAKING without a null check, so it relies on SetMaking having been
                    // called.
                    if (readStr.IndexOf("0200B0") == 0)
                    {
                        // 성공 수신
                        MAKING.resultBox.AppendText("ICE: SUCCESS\r\n");
                        MAKING.ICEMAKER_RESULT = "SUCCESS";

                        readStr = "";

                        // Starts the polling sequence without awaiting it, so the buffer is
                        // already cleared for the replies.
                        CheckResult();
                    }
                    else if (readStr.IndexOf("0200CF") == 0)
                    {
                        // Takes characters 6 to 9, which are the hex digits of bytes 3 and 4.
                        string status = readStr.Substring(6, 4);

                        if (MAIN != null)
                        {
                            ClsLogFile.PrintLog("ICEMAKER Status: " + status, true);

                            // Checks the fourth hex character, the low nibble of byte 4. Any value
                            // other than '0' counts as an alert.
                            if (status.Substring(3, 1) != "0")
                            {
                                // The counter increases on every alert, but SendSMS is called only
                                // while it is below five, which limits how many messages the input
                                // form's count allows.
                                if (MAIN.ICEMAKER_ALERT_COUNT < 5)
                                {
                                    ZooWeb z = new ZooWeb();
                                    z.SendSMS("E02");
                                }

                                MAIN.ICEMAKER_ALERT_COUNT++;
                            }

                        }
                        else if (MAKING != null)
                        {
                            MAKING.ICEMAKER_STATUS = status;

                            ClsLogFile.PrintLog("ICEMAKER Result: " + status, true);
                        }

                        readStr = "";
                    }
                    else if (readStr.IndexOf("0200E0") == 0)
                    {
                        ClsLogFile.PrintLog("ICEMAKER Rebooted", true);

                        readStr = "";
                    }

                    else
                    {
                        // Any other 14-character frame is dropped so that the next frame starts
                        // from an empty buffer.
                        readStr = "";
                    }
                }
                else if (readStr.Length > 14)
                {
                    readStr = "";
                }
            }
            catch (Exception exp)
            {
                ClsLogFile.PrintLog("ICEMAKER OnDataRecived 에러: " + exp.Message, true);
            }
        }

        /// <summary>
        /// Returns true only when SendPort completes without throwing.
        /// </summary>
        public bool SendData(byte[] buff)
        {
            bool bSendFlag = false;

            try
            {
                SendPort(buff, 0, buff.Length);
                bSendFlag = true;
            }
            catch (Exception exp)
            {
                // Marks the send failure for the making screen, when one is set.
                if (MAKING != null) MAKING.ICEMAKER_RESULT = "SENDDATA_ERROR";

                ClsLogFile.PrintLog("ICEMAKER SendData 에러: " + exp.Message, true);
            }
            return bSendFlag;
        }

    }

    /// <summary>
    /// Decodes binary replies from the RS485 bus into limit-switch states and a milk success flag
    /// for the making form.
    /// </summary>
    class DevRS485 : ComSerialPort
    {

        string readStr = "";

        FormOrderMaking MAKING = null;
        FormTest TEST = null;

        public void SetMaking(FormOrderMaking making)
        {
            MAKING = making;
        }

        public void SetTest(FormTest formTest)
        {
            TEST = formTest;
        }

        // RS485 시리얼포트 열기
        public void OpenSerialPort()
        {
            OpenPort(OnDataReceived);
        }

        // 종료 시 시리얼포트 닫아주기
        public void CloseSerialPort()
        {
            if (xSerialPort.IsOpen)
            {
                ClosePort(OnDataReceived);
                xSerialPort.DataReceived -= OnDataReceived;
            }
        }


        // RS485 응답 수신
        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {

                int buffSZ = xSerialPort.BytesToRead;
                byte[] buff = new byte[buffSZ];
                xSerialPort.BaseStream.Read(buff, 0, buffSZ);

                string data = "";
                for (int i = 0; i < buffSZ; i++)
                {
                    string str = string.Format("{0:X2}", buff[i]);
                    data += str + " ";
                }
                // In test mode, each raw chunk is echoed to the output box as spaced hex before it
                // is buffered.
                if (TEST != null)
                    TEST.outBox.AppendText(data + "\r\n");
                readStr += data;
                readStr = readStr.Replace(" ", ""); // 공백 제거

                // A 7-byte reply is matched on its first four bytes. For example, bytes 02 04 02
                // 10 give "02040210" and set LEFT_LIMIT. A 14-character buffer that matches no
                // prefix is kept and checked again once it reaches 16 characters.
                if (readStr.Length == 14)
                {
                    if (readStr.IndexOf("02040200") == 0)
                    {
                        // Written without a null check on MAKING, so SetMaking must be called
                        // before these replies arrive.
                        MAKING.RS485_RESULT = "NO_LIMIT";
                        readStr = "";
                    }
                    else if (readStr.IndexOf("02040210") == 0)
                    {
                        MAKING.RS485_RESULT = "LEFT_LIMIT";
                        readStr = "";
                    }
                    else if (readStr.IndexOf("02040208") == 0)
                    {
                        MAKING.RS485_RESULT = "RIGHT_LIMIT";
                        readStr = "";
                    }

                }
                else if (readStr.Length == 16)
                {
                    // An 8-byte reply is matched on its first six bytes. The buffer is cleared
                    // afterwards whether or not it matched.
                    if (readStr.IndexOf("010600040200") == 0)
                    {
                        MAKING.resultBox.AppendText("MILK: SUCCESS\r\n");
                        MAKING.MILKMAKER_RESULT = "SUCCESS";
                    }

                    readStr = "";
                }
                else if (readStr.Length > 16)
                {

                    // Anything that grows past 16 characters without matching is discarded so the
                    // next reply starts clean.
                    readStr = "";
                }
            }
            catch (Exception exp)
            {
                ClsLogFile.PrintLog("RS485 OnDataRecived 에러: " + exp.Message, true);
            }
        }

        /// <summary>
        /// Returns true only when SendPort completes without throwing.
        /// </summary>
        public bool SendData(byte[] buff)
        {
            bool bSendFlag = false;

            try
            {
                SendPort(buff, 0, buff.Length);
                bSendFlag = true;
            }
            catch (Exception exp)
            {
                // Marks the send failure for the making screen, when one is set.
                if (MAKING != null) MAKING.RS485_RESULT = "SENDDATA_ERROR";

                ClsLogFile.PrintLog("RS485 SendData 에러: " + exp.Message, true);
            }
            return bSendFlag;
        }
    }

}
