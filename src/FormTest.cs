using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace NorvoBex
{
    /// <summary>
    /// Device test screen: sends a command line to the Arduino or a hex frame (CRC added) to RS485,
    /// and shows what the devices answer in outBox.
    /// </summary>
    public class FormTest : Form
    {
        private DevArduino ARD = new DevArduino();
        private DevRS485 RSF = new DevRS485();
        /// <summary>
        /// Used here only to compute the CRC of the RS485 frame.
        /// </summary>
        private ComModbusRTU RTU = new ComModbusRTU();

        public TextBox outBox;
        private TextBox arduinoBox;
        private Button arduinoButton;
        private TextBox rs485Box;
        private Button rs485Button;
        private Button closeButton;

        private IContainer components = null;

        public FormTest()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;

            // Ports as FormOrderMaking opens them: COM<n> from NorvoBex.xml, 9600 8N1, only when set.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(@"NorvoBex.xml");
                string arduino = xmlDoc.SelectSingleNode("Config/SerialPort/Arduino").InnerText;
                string rs485 = xmlDoc.SelectSingleNode("Config/SerialPort/RS485").InnerText;

                // An empty value leaves that device's port unopened.
                if (arduino.Length > 0)
                {
                    this.ARD.IniPort("COM" + arduino, 9600, "N", 8, 1);
                    this.ARD.OpenSerialPort();
                    // outBox is public so the devices handed this form can write into it.
                    this.ARD.SetTest(this);
                    this.outBox.AppendText("ARDUINO: COM" + arduino + "\r\n");
                }
                if (rs485.Length > 0)
                {
                    this.RSF.IniPort("COM" + rs485, 9600, "N", 8, 1);
                    this.RSF.OpenSerialPort();
                    this.RSF.SetTest(this);
                    this.outBox.AppendText("RS485: COM" + rs485 + "\r\n");
                }
            }
            catch (Exception ex)
            {
                this.outBox.AppendText("포트 열기 오류: " + ex.Message + "\r\n");
            }
        }

        private void arduinoButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The newline ends the command. Surrounding spaces are trimmed before sending and
                // echoing.
                byte[] buff = Encoding.UTF8.GetBytes(this.arduinoBox.Text.Trim() + "\n");
                this.ARD.SendPort(buff, 0, buff.Length);
                this.outBox.AppendText("> " + this.arduinoBox.Text.Trim() + "\r\n");
            }
            catch (Exception ex)
            {
                this.outBox.AppendText("전송 오류: " + ex.Message + "\r\n");
            }
        }

        private void rs485Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Hex bytes such as "02 04 03 F2 00 01"; the two CRC bytes are added, low byte first.
                string hex = this.rs485Box.Text.Replace(" ", "");
                // Integer division drops a trailing odd digit. "02 04 03 F2 00 01" gives 12
                // digits, 6 bytes and an 8-byte buffer. A non-hex pair throws and is caught below.
                byte[] buff = new byte[hex.Length / 2 + 2];
                for (int i = 0; i < hex.Length / 2; i++)
                    buff[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
                // The CRC covers only the data bytes, not the two empty slots after them.
                byte[] crc = this.RTU.MakeCRC16Byte(buff, hex.Length / 2);
                buff[hex.Length / 2] = crc[0];
                buff[hex.Length / 2 + 1] = crc[1];
                this.RSF.SendPort(buff, 0, buff.Length);
                // The echo shows the whole frame, CRC included.
                this.outBox.AppendText("> " + BitConverter.ToString(buff).Replace("-", " ") + "\r\n");
            }
            catch (Exception ex)
            {
                this.outBox.AppendText("전송 오류: " + ex.Message + "\r\n");
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both devices are closed whether or not their port was set in the file.
        /// </summary>
        private void FormTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.ARD.CloseSerialPort();
            this.RSF.CloseSerialPort();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.outBox = new TextBox();
            this.arduinoBox = new TextBox();
            this.arduinoButton = new Button();
            this.rs485Box = new TextBox();
            this.rs485Button = new Button();
            this.closeButton = new Button();
            this.SuspendLayout();
            // 
            // arduinoBox
            // 
            this.arduinoBox.Location = new Point(12, 12);
            this.arduinoBox.Name = "arduinoBox";
            this.arduinoBox.Size = new Size(300, 25);
            this.arduinoBox.TabIndex = 0;
            this.arduinoBox.Text = "LIMIT";
            // 
            // arduinoButton
            // 
            this.arduinoButton.Location = new Point(320, 10);
            this.arduinoButton.Name = "arduinoButton";
            this.arduinoButton.Size = new Size(140, 30);
            this.arduinoButton.TabIndex = 1;
            this.arduinoButton.Text = "아두이노 전송";
            this.arduinoButton.Click += new EventHandler(this.arduinoButton_Click);
            // 
            // rs485Box
            // 
            this.rs485Box.Location = new Point(12, 48);
            this.rs485Box.Name = "rs485Box";
            this.rs485Box.Size = new Size(300, 25);
            this.rs485Box.TabIndex = 2;
            this.rs485Box.Text = "02 04 03 F2 00 01";
            // 
            // rs485Button
            // 
            this.rs485Button.Location = new Point(320, 46);
            this.rs485Button.Name = "rs485Button";
            this.rs485Button.Size = new Size(140, 30);
            this.rs485Button.TabIndex = 3;
            this.rs485Button.Text = "RS485 전송";
            this.rs485Button.Click += new EventHandler(this.rs485Button_Click);
            // 
            // outBox
            // 
            this.outBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.outBox.Location = new Point(12, 86);
            this.outBox.Multiline = true;
            this.outBox.Name = "outBox";
            this.outBox.ScrollBars = ScrollBars.Vertical;
            this.outBox.Size = new Size(448, 240);
            this.outBox.TabIndex = 4;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.Location = new Point(360, 334);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(100, 30);
            this.closeButton.TabIndex = 5;
            this.closeButton.Text = "닫기";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // FormTest
            // 
            this.ClientSize = new Size(472, 376);
            this.Controls.Add(this.arduinoBox);
            this.Controls.Add(this.arduinoButton);
            this.Controls.Add(this.rs485Box);
            this.Controls.Add(this.rs485Button);
            this.Controls.Add(this.outBox);
            this.Controls.Add(this.closeButton);
            this.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Name = "FormTest";
            this.Text = "장치 테스트";
            this.TopMost = true;
            this.FormClosed += new FormClosedEventHandler(this.FormTest_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
