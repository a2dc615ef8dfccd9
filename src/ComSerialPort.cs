using System.IO.Ports;

namespace NorvoBex
{
    /// <summary>
    /// Thin wrapper around a SerialPort configured from settings strings.
    /// </summary>
    internal class ComSerialPort
    {
        public SerialPort xSerialPort = new SerialPort();
        // Mono never raises DataReceived: there a timer on the opening (UI) thread calls the handler when bytes wait.
        private System.Windows.Forms.Timer monoPoll;
        // DataReceived comes on a pool thread; this posts the handler to the opening (UI) thread, as handlers update the screens.
        private SerialDataReceivedEventHandler uiReceived;
        public void IniPort(string com, int baudrate, string parity, int data, int stop)
        {
            xSerialPort.PortName = com;
            xSerialPort.BaudRate = baudrate;
            // Parity values other than N, O or E, and stop values other than 1 or 2, leave the
            // port's previous setting unchanged.
            if (parity == "N") xSerialPort.Parity = Parity.None;
            else if (parity == "O") xSerialPort.Parity = Parity.Odd;
            else if (parity == "E") xSerialPort.Parity = Parity.Even;
            xSerialPort.DataBits = data;
            if (stop == 1) xSerialPort.StopBits = StopBits.One;
            else if (stop == 2) xSerialPort.StopBits = StopBits.Two;
        }
        public void OpenPort(SerialDataReceivedEventHandler dataReceived)
        {
            // The handler is attached before the port is opened, so no incoming data is missed.
            // One left attached by a port that was lost or failed to open is detached first.
            System.Threading.SynchronizationContext ui = System.Threading.SynchronizationContext.Current;
            xSerialPort.DataReceived -= uiReceived;
            uiReceived = (s, e) => ui.Post(o => dataReceived(s, e), null);
            xSerialPort.DataReceived += uiReceived;
            xSerialPort.Open();
            if (System.Type.GetType("Mono.Runtime") != null)
            {
                monoPoll?.Dispose();
                monoPoll = new System.Windows.Forms.Timer { Interval = 50 };
                monoPoll.Tick += (s, e) => { if (xSerialPort.IsOpen && xSerialPort.BytesToRead > 0) dataReceived(xSerialPort, null); };
                monoPoll.Start();
            }
        }
        public void ClosePort(SerialDataReceivedEventHandler dataReceived)
        {
            if (xSerialPort.IsOpen)
            {
                monoPoll?.Dispose();
                xSerialPort.Close();
                xSerialPort.DataReceived -= uiReceived;
            }
        }
        public void SendPort(byte[] buffer, int offset, int count)
        {
            xSerialPort.Write(buffer, offset, count);
        }
    }
}
