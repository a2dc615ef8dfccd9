using System;
using System.IO.Ports;
using System.Text;

namespace NorvoBex
{
    /// <summary>
    /// Builds ESC/POS printer command strings and writes them to a serial receipt printer.
    /// </summary>
    class ComPrint
    {
        public static string NUL = Convert.ToString((char)0);
        public static string SOH = Convert.ToString((char)1);
        public static string STX = Convert.ToString((char)2);
        public static string ETX = Convert.ToString((char)3);
        public static string EOT = Convert.ToString((char)4);
        public static string ENQ = Convert.ToString((char)5);
        public static string ACK = Convert.ToString((char)6);
        public static string BEL = Convert.ToString((char)7);
        public static string BS = Convert.ToString((char)8);
        public static string TAB = Convert.ToString((char)9);
        public static string VT = Convert.ToString((char)11);
        public static string FF = Convert.ToString((char)12);
        public static string CR = Convert.ToString((char)13);
        public static string SO = Convert.ToString((char)14);
        public static string SI = Convert.ToString((char)15);
        public static string DLE = Convert.ToString((char)16);
        public static string DC1 = Convert.ToString((char)17);
        public static string DC2 = Convert.ToString((char)18);
        public static string DC3 = Convert.ToString((char)19);
        public static string DC4 = Convert.ToString((char)20);
        public static string NAK = Convert.ToString((char)21);
        public static string SYN = Convert.ToString((char)22);
        public static string ETB = Convert.ToString((char)23);
        public static string CAN = Convert.ToString((char)24);
        public static string EM = Convert.ToString((char)25);
        public static string SUB = Convert.ToString((char)26);
        public static string ESC = Convert.ToString((char)27);
        public static string FS = Convert.ToString((char)28);
        public static string GS = Convert.ToString((char)29);
        public static string RS = Convert.ToString((char)30);
        public static string US = Convert.ToString((char)31);
        public static string Space = Convert.ToString((char)32);
        public static string NewLine = Convert.ToString((char)10);

        /// <summary>
        /// ESC @ resets the printer to its default modes and is usually sent before a receipt.
        /// </summary>
        public static string InitializePrinter = ESC + "@";

        public static string BoldOn = ESC + "E" + DecimalToCharString(1);
        public static string BoldOff = ESC + "E" + DecimalToCharString(0);
        public static string UnderlineOn = ESC + "-" + DecimalToCharString(1);
        public static string UnderlineOff = ESC + "-" + DecimalToCharString(0);
        public static string ReverseOn = GS + "B" + DecimalToCharString(1);
        public static string ReverseOff = GS + "B" + DecimalToCharString(0);
        public static string AlignLeft = ESC + "a" + DecimalToCharString(0);
        public static string AlignCenter = ESC + "a" + DecimalToCharString(1);
        public static string AlignRight = ESC + "a" + DecimalToCharString(2);

        public static string LineFeed(int val)
        {
            // The value is sent as one raw byte, so it should stay within 0 to 255.
            return ESC + "d" + DecimalToCharString(val);
        }

        /// <summary>
        /// GS V with parameter 1 asks the printer for a cut.
        /// </summary>
        public static string Cut = GS + "V" + DecimalToCharString(1);

        public static string DecimalToCharString(decimal val)
        {
            string rv = "";
            try
            {
                // Casts the number to a single character; if the cast fails, an empty string is
                // returned.
                rv = Convert.ToString((char)val);
            }
            catch { }
            return rv;
        }

        /// <summary>
        /// Packs the width and height multipliers into one GS ! byte, with the width in the upper
        /// nibble and the height in the lower; for example width 2 and height 3 give 16 + 2 = 18.
        /// </summary>
        public static string ConvertFontSize(int width, int height)
        {
            string rv = "0";
            int widthSize = 0;
            int heightSize = 0;
            if (width == 1) widthSize = 0;
            else if (width == 2) widthSize = 16;
            else if (width == 3) widthSize = 32;
            else if (width == 4) widthSize = 48;
            else if (width == 5) widthSize = 64;
            else if (width == 6) widthSize = 80;
            else if (width == 7) widthSize = 96;
            else if (width == 8) widthSize = 112;
            else widthSize = 0;
            if (height == 1) heightSize = 0;
            else if (height == 2) heightSize = 1;
            else if (height == 3) heightSize = 2;
            else if (height == 4) heightSize = 3;
            else if (height == 5) heightSize = 4;
            else if (height == 6) heightSize = 5;
            else if (height == 7) heightSize = 6;
            else if (height == 8) heightSize = 7;
            else heightSize = 0;

            int sz = widthSize + heightSize;
            rv = ComPrint.GS + "!" + ComPrint.DecimalToCharString(sz);
            return rv;
        }

        private SerialPort port = new SerialPort();
        public void OpenPort(string portNum)
        {
            // Reopening closes any existing connection first so the port name can be changed.
            if (port.IsOpen) port.Close();
            port.PortName = "COM" + portNum;
            port.BaudRate = 115200;
            port.DataBits = 8;
            port.StopBits = StopBits.One;
            port.Parity = Parity.None;
            port.Handshake = Handshake.None;
            port.DtrEnable = true;
            // Korean text is encoded in the legacy KS C 5601 code page so that the printer
            // receives the bytes it expects.
            port.Encoding = Encoding.GetEncoding("ks_c_5601-1987");
            port.Open();
        }
        public void ClosePort()
        {
            if (port.IsOpen) port.Close();
        }
        public void Write(string str)
        {
            port.Write(str);
        }
        public void WriteLine(string str)
        {
            // WriteLine appends the port's NewLine, which is "\n" by default.
            port.WriteLine(str);
        }
        public void WriteImage(string val)
        {
        }
    }
}
