/*
 * Runs one session of a barista robot and vending machine from a borderless, always-on-top window.
 * The constructor loads settings from NorvoBex.xml, then uses the order number to make every unit
 * of an order, run a start-up check, or run one test or cleaning routine. Each routine moves a cup
 * carriage along a rail with relative Move calls and drives dispensers three ways: CRC-terminated
 * frames on the RS485 port, newline-ended text on the Arduino port, and framed packets on the
 * ice-maker port. To read sensors, it clears a public reply field, sends a request and polls that
 * field every 100 ms. Recipes finish at the far end of the rail and call End, while failed steps
 * go through Trash, which drives to that end, optionally shows a message and calls End again. A
 * unit that fails sets MAKING_RESULT false, which makes StartMaking repeat it, and the owning
 * order screen is stopped before ports open and restarted before the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Xml;
using NorvoBex.Common;

namespace NorvoBex
{
    /// <summary>
    /// The async routines are started from the constructor on the UI thread, so each await resumes
    /// there through the Windows Forms synchronization context; that is what lets them append to
    /// resultBox and show dialogs directly. Waiting on hardware is done with Task.Delay and polling
    /// rather than blocking calls.
    /// </summary>
    public class FormOrderMaking : Form
    {
        /// <summary>
        /// Serial port numbers without the "COM" prefix, which OpenPort adds; an empty number
        /// leaves that port unopened.
        /// </summary>
        private string CONFIG_SERIALPORT_RS485 = "";
        private string CONFIG_SERIALPORT_ARDUINO = "";
        private string CONFIG_SERIALPORT_ICEMAKER = "";
        /// <summary>
        /// Set only when Config/Hardware/RailController exists. The value "ARD" sends rail moves
        /// and limit queries to the Arduino as text; any other value, the empty default included,
        /// sends them as RS485 frames.
        /// </summary>
        private string CONFIG_HARDWARE_RAILCONTROLLER = "";

        /// <summary>
        /// Carriage distances for Move, which moves relative to the current position. TOTALRANGE is
        /// the distance from the start to the far end of the rail where End runs, and each recipe's
        /// moves add up to it. The water, ice, powder and coffee ranges are counted from the cup
        /// station, not from the start.
        /// </summary>
        private int CONFIG_MAKINGRANGE_TOTALRANGE = 0;
        /// <summary>
        /// GAPRANGE is the forward step from the ice station to the coffee outlet in AmericanoIce;
        /// GAPRANGE2 is stepped back from the ice station before the powder in LatteIce and TeaIce.
        /// </summary>
        private int CONFIG_MAKINGRANGE_GAPRANGE = 0;
        private int CONFIG_MAKINGRANGE_GAPRANGE2 = 0;
        private int CONFIG_MAKINGRANGE_CUPRANGE = 0;
        private int CONFIG_MAKINGRANGE_POWDERRANGE = 0;
        private int CONFIG_MAKINGRANGE_ICERANGE = 0;
        private int CONFIG_MAKINGRANGE_WATERRANGE = 0;
        private int CONFIG_MAKINGRANGE_COFFEERANGE = 0;
        /// <summary>
        /// The fields ending in 2 form the second station set. Hot recipes choose it only when
        /// MAIN.CONFIG_MACHINE_CUPUSE is "RIGHT", while iced recipes choose it for anything but
        /// "LEFT". For any third value the two kinds of recipe therefore use different sets and
        /// different cup dispensers.
        /// </summary>
        private int CONFIG_MAKINGRANGE_CUPRANGE2 = 0;
        private int CONFIG_MAKINGRANGE_POWDERRANGE2 = 0;
        private int CONFIG_MAKINGRANGE_ICERANGE2 = 0;
        private int CONFIG_MAKINGRANGE_WATERRANGE2 = 0;
        private int CONFIG_MAKINGRANGE_COFFEERANGE2 = 0;
        private int CONFIG_MAKINGRANGE_POWDERCHECKRANGE = 0;
        private int CONFIG_MAKINGRANGE_ICECHECKRANGE = 0;
        private int CONFIG_MAKINGRANGE_WATERCHECKRANGE = 0;
        /// <summary>
        /// COFFEECHECKRANGE is the extra step StartChecking and StartTest take before HeightCheck.
        /// </summary>
        private int CONFIG_MAKINGRANGE_COFFEECHECKRANGE = 0;

        /// <summary>
        /// ICETIME and ICEWATERTIME are read as hexadecimal text, so "1E" gives 30, and IceMaker
        /// sends them as its run time.
        /// </summary>
        private int CONFIG_MAKINGTIME_ICETIME = 0;
        private int CONFIG_MAKINGTIME_ICEWATERTIME = 0;
        private int CONFIG_MAKINGTIME_ICEWATERTIME2 = 0;
        private int CONFIG_MAKINGTIME_MILKTIME = 0;

        /// <summary>
        /// Each pair comes from one slash-separated MakingTouch entry. For the coffee-machine
        /// entries, field 2 lands in the plain name and is used as the click switch, and field 3
        /// lands in the name ending in 2 and is used as the touch power number. For the powder
        /// entries, field 1 is the RS485 device address and field 2 the 1-based coil number.
        /// </summary>
        private int CONFIG_MAKINGTOUCH_ESPRESSO = 0;
        private int CONFIG_MAKINGTOUCH_ESPRESSO2 = 0;
        private int CONFIG_MAKINGTOUCH_AMERICANO = 0;
        private int CONFIG_MAKINGTOUCH_AMERICANO2 = 0;
        private int CONFIG_MAKINGTOUCH_LATTE = 0;
        private int CONFIG_MAKINGTOUCH_LATTE2 = 0;
        private int CONFIG_MAKINGTOUCH_HOTWATER = 0;
        private int CONFIG_MAKINGTOUCH_HOTWATER2 = 0;
        private int CONFIG_MAKINGTOUCH_POWDERMILK = 0;
        private int CONFIG_MAKINGTOUCH_POWDERMILK2 = 0;
        private int CONFIG_MAKINGTOUCH_POWDERHOT = 0;
        private int CONFIG_MAKINGTOUCH_POWDERHOT2 = 0;
        private int CONFIG_MAKINGTOUCH_POWDERICE = 0;
        private int CONFIG_MAKINGTOUCH_POWDERICE2 = 0;

        /// <summary>
        /// Each child of Config/MakingSwitch, keyed by its element name, holding slash-separated
        /// text that VendingProcess splits into an address (field 1) and a coil number (field 2).
        /// For example, an element V01 containing "3/5" gives address 3 and coil number 5, which is
        /// sent as index 4.
        /// </summary>
        private Dictionary<string, string> SWITCH_DATA = new Dictionary<string, string>();

        /// <summary>
        /// Helpers used by every routine. RTU builds the CRC appended to RS485 frames, and CON
        /// turns integers into bytes. RSF, ARD and ICE each receive one serial port in OpenPort and
        /// send every command for it.
        /// </summary>
        private ComModbusRTU RTU = new ComModbusRTU();
        private ComConversion CON = new ComConversion();
        private DevRS485 RSF = new DevRS485();
        private DevArduino ARD = new DevArduino();
        private DevIceMaker ICE = new DevIceMaker();

        /// <summary>
        /// Reply fields polled by the routines. This class only ever writes empty text to them,
        /// right before sending a request, so a non-empty value seen while polling is taken as the
        /// reply to that request. ICEMAKER_STATUS starts as "0000" and is only read here, by
        /// IceMaker.
        /// </summary>
        public string ARDUINO_RESULT = "";
        public string RS485_RESULT = "";
        public string ICEMAKER_STATUS = "0000";
        public string ICEMAKER_RESULT = "";
        public string MILKMAKER_RESULT = "";
        /// <summary>
        /// False after a unit failed and went through Trash, or after End found no right limit;
        /// StartMaking then resets it and makes the same unit again. End also checks it to decide
        /// whether a good finish may clear ERROR_COUNT.
        /// </summary>
        private bool MAKING_RESULT = true;

        /// <summary>
        /// False from the moment a cup drop starts until the matching stop frame is sent, either by
        /// Cup or Cup2 after 3 s or earlier by Stop or Stop2. This keeps the stop frame to one per
        /// drop.
        /// </summary>
        private bool CUP_STOP = true;
        /// <summary>
        /// Same pattern for the vending coil: false from VendingOn's on frame until VendingOff
        /// sends the off frame.
        /// </summary>
        private bool VENDING_STOP = true;
        /// <summary>
        /// Lets StatusCheck speak its warning once per window; nothing sets it back to true.
        /// </summary>
        private bool STATUS_ALARM = true;
        /// <summary>
        /// Number of Trash calls since End last saw a clean finish of a unit that had not failed;
        /// the third call raises ErrorProcess.
        /// </summary>
        private int ERROR_COUNT = 0;
        /// <summary>
        /// Close gesture state: the count of quick clicks and the time of the last counted or
        /// resetting click.
        /// </summary>
        private int CLOSE_COUNT = 0;
        private DateTime CLOSE_TIME = DateTime.Now;

        /// <summary>
        /// The order screen that opened this window. It receives stock deductions and error
        /// reports, is stopped before ports open, and is restarted before this window closes.
        /// </summary>
        private FormOrderInput MAIN;
        /// <summary>
        /// Order rows read by StartMaking, with the columns CatalogID, ProductName, ModelName,
        /// Price and Quantity.
        /// </summary>
        private DataTable ORDER_DATA;
        private int ORDER_NO;
        /// <summary>
        /// Remembered by VendingOn so that VendingOff can send the off frame for the same coil.
        /// </summary>
        private int VENDING_ADDRESS;
        private int VENDING_NO;

        /// <summary>
        /// Customer texts. systemErrorMsg, used after cup, ice and sensor faults, asks the customer
        /// to remove the cup and press OK. coffeeErrorMsg adds that the drink will be made again,
        /// and statusErrorMsg warns not to reach into the robot.
        /// </summary>
        string systemErrorMsg = "일시적인 오류가 발생하였습니다. 컵홀더에서 컵을 제거한 후 확인 버튼을 클릭해주세요.";
        string coffeeErrorMsg = "일시적인 오류가 발생하여 음료를 다시 추출할 예정입니다. 컵홀더에서 컵을 제거한 후 확인 버튼을 클릭해주세요.";
        string statusErrorMsg = "위험하니 로봇 속으로 팔을 넣지 마세요.";

        /// <summary>
        /// Running log shown in the window; every routine appends its progress and sensor readings
        /// here.
        /// </summary>
        public TextBox resultBox;
        private Label noticeLabel;
        private Label closeLabel;

        private IContainer components = null;

        /// <summary>
        /// orderNo selects one of three modes: zero or more makes the order in dt, -1 runs the
        /// start-up check, and -2 or below runs one test routine. The chosen routine is async void,
        /// so the constructor returns at its first await while the routine carries on with the
        /// window shown.
        /// </summary>
        public FormOrderMaking(DataTable dt, int orderNo, FormOrderInput formOrderInput)
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;
            MAIN = formOrderInput;
            ORDER_DATA = dt;
            ORDER_NO = orderNo;

            // Settings must be loaded before any routine starts, since every distance and switch
            // number comes from them; a missing file or node throws here, inside the constructor.
            GetLocalConfig();

            if (orderNo >= 0)
            {
                // The heading and spoken notice depend on what the order holds: drinks only,
                // vending items only, or both. With no item of either kind the heading stays blank
                // and making still starts.
                int cafeCount = MAIN.GetCafeMenuCount();
                int vendingCount = MAIN.GetVendingMenuCount();
                if (cafeCount > 0 && vendingCount == 0)
                {
                    noticeLabel.Text = "음료 제작 중..";

                    NoticeSpeech("음료가 나오고 있으니 기다렸다가 한잔씩 받아가 주세요.");
                }
                else if (cafeCount == 0 && vendingCount > 0)
                {
                    noticeLabel.Text = "상품 배출 중..";

                    NoticeSpeech("자판기에서 상품을 배출하고 있으니 기다렸다가 받아가 주세요.");
                }
                else if (cafeCount > 0 && vendingCount > 0)
                {
                    noticeLabel.Text = "음료 제작 및 상품 배출 중..";

                    NoticeSpeech("음료 및 상품이 나오고 있으니 기다렸다가 한나씩 받아가 주세요.");
                }
                StartMaking();
            }
            else if (orderNo == -1)
            {
                noticeLabel.Text = "바리스타 로봇을 시작합니다..";

                NoticeSpeech("가온 바리스타 로봇을 시작하고 있습니다.잠시만 기다려 주세요.");
                StartChecking();
            }
            else if (orderNo <= -2)
            {
                noticeLabel.Text = "바리스타 로봇 테스트 및 청소";
                // orderNo picks the routine inside StartTesting; values below -5 run none and
                // simply close the window.
                StartTesting(orderNo);
            }
        }

        /// <summary>
        /// Fills every CONFIG_ field and SWITCH_DATA from NorvoBex.xml. Each SelectSingleNode
        /// result is used without a null test except RailController, so any other missing element
        /// throws NullReferenceException, and non-numeric text throws FormatException. Both escape
        /// to the constructor.
        /// </summary>
        private void GetLocalConfig()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // A relative path, so it is resolved against the process's current directory.
            xmlDoc.Load(@"NorvoBex.xml");

            CONFIG_SERIALPORT_RS485 = xmlDoc.SelectSingleNode("Config/SerialPort/RS485").InnerText;
            CONFIG_SERIALPORT_ARDUINO = xmlDoc.SelectSingleNode("Config/SerialPort/Arduino").InnerText;
            CONFIG_SERIALPORT_ICEMAKER = xmlDoc.SelectSingleNode("Config/SerialPort/IceMaker").InnerText;
            CONFIG_MAKINGRANGE_TOTALRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/TotalRange").InnerText);
            CONFIG_MAKINGRANGE_GAPRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/GapRange").InnerText);
            CONFIG_MAKINGRANGE_GAPRANGE2 = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/GapRange2").InnerText);
            CONFIG_MAKINGRANGE_CUPRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/CupRange").InnerText);
            CONFIG_MAKINGRANGE_POWDERRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/PowderRange").InnerText);
            CONFIG_MAKINGRANGE_ICERANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/IceRange").InnerText);
            CONFIG_MAKINGRANGE_WATERRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/WaterRange").InnerText);
            CONFIG_MAKINGRANGE_COFFEERANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/CoffeeRange").InnerText);
            CONFIG_MAKINGRANGE_CUPRANGE2 = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/CupRange2").InnerText);
            CONFIG_MAKINGRANGE_POWDERRANGE2 = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/PowderRange2").InnerText);
            CONFIG_MAKINGRANGE_ICERANGE2 = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/IceRange2").InnerText);
            CONFIG_MAKINGRANGE_WATERRANGE2 = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/WaterRange2").InnerText);
            CONFIG_MAKINGRANGE_COFFEERANGE2 = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/CoffeeRange2").InnerText);
            CONFIG_MAKINGRANGE_POWDERCHECKRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/PowderCheckRange").InnerText);
            CONFIG_MAKINGRANGE_ICECHECKRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/IceCheckRange").InnerText);
            CONFIG_MAKINGRANGE_WATERCHECKRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/WaterCheckRange").InnerText);
            CONFIG_MAKINGRANGE_COFFEECHECKRANGE = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingRange/CoffeeCheckRange").InnerText);

            // These three are hexadecimal: "0A" gives 10 here, where Convert.ToInt32 above would
            // reject it.
            CONFIG_MAKINGTIME_ICETIME = int.Parse(xmlDoc.SelectSingleNode("Config/MakingTime/IceTime").InnerText, System.Globalization.NumberStyles.HexNumber);
            CONFIG_MAKINGTIME_ICEWATERTIME = int.Parse(xmlDoc.SelectSingleNode("Config/MakingTime/IceWaterTime").InnerText, System.Globalization.NumberStyles.HexNumber);
            CONFIG_MAKINGTIME_ICEWATERTIME2 = int.Parse(xmlDoc.SelectSingleNode("Config/MakingTime/IceWaterTime2").InnerText, System.Globalization.NumberStyles.HexNumber);
            // MilkTime, unlike the other three timings, is decimal.
            CONFIG_MAKINGTIME_MILKTIME = Convert.ToInt32(xmlDoc.SelectSingleNode("Config/MakingTime/MilkTime").InnerText);

            // Each MakingTouch entry holds slash-separated numbers read through GetInnerConfig;
            // for example, "4/7/2" gives 7 for field 2 and 2 for field 3. A missing field comes
            // back as empty text, and Convert.ToInt32 throws FormatException on that.
            CONFIG_MAKINGTOUCH_ESPRESSO = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/Espresso").InnerText, 2));
            CONFIG_MAKINGTOUCH_ESPRESSO2 = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/Espresso").InnerText, 3));
            CONFIG_MAKINGTOUCH_AMERICANO = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/Americano").InnerText, 2));
            CONFIG_MAKINGTOUCH_AMERICANO2 = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/Americano").InnerText, 3));
            CONFIG_MAKINGTOUCH_LATTE = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/Latte").InnerText, 2));
            CONFIG_MAKINGTOUCH_LATTE2 = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/Latte").InnerText, 3));
            CONFIG_MAKINGTOUCH_HOTWATER = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/HotWater").InnerText, 2));
            CONFIG_MAKINGTOUCH_HOTWATER2 = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/HotWater").InnerText, 3));
            CONFIG_MAKINGTOUCH_POWDERMILK = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/PowderMilk").InnerText, 1));
            CONFIG_MAKINGTOUCH_POWDERMILK2 = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/PowderMilk").InnerText, 2));
            CONFIG_MAKINGTOUCH_POWDERHOT = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/PowderHot").InnerText, 1));
            CONFIG_MAKINGTOUCH_POWDERHOT2 = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/PowderHot").InnerText, 2));
            CONFIG_MAKINGTOUCH_POWDERICE = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/PowderIce").InnerText, 1));
            CONFIG_MAKINGTOUCH_POWDERICE2 = Convert.ToInt32(GetInnerConfig(xmlDoc.SelectSingleNode("Config/MakingTouch/PowderIce").InnerText, 2));

            // Optional node; when it is absent the rail uses RS485 frames.
            if (xmlDoc.SelectSingleNode("Config/Hardware/RailController") != null)
            {
                CONFIG_HARDWARE_RAILCONTROLLER = xmlDoc.SelectSingleNode("Config/Hardware/RailController").InnerText;
            }

            // Config/MakingSwitch itself must exist, but its children may be any set of elements.
            XmlNodeList makingSwitchList = xmlDoc.SelectSingleNode("Config/MakingSwitch").ChildNodes;
            foreach (XmlNode ci in makingSwitchList)
            {
                // Dictionary.Add throws on a repeated key, so every child element name must be
                // unique.
                SWITCH_DATA.Add(ci.Name, ci.InnerText);
            }
        }

        /// <summary>
        /// Returns the num-th field (1-based) of a slash-separated string. It walks the separators
        /// from strPos, counting fields in configIndex, and stops at the wanted field or the last
        /// one. For example, ("3/5/7", 2) gives "5" and ("3/5/7", 3) gives "7". ("3/5/7", 4) and
        /// ("3/5", 0) give "", and ("9", 1) gives "9". A null str throws inside the try, is logged,
        /// and also gives "".
        /// </summary>
        private string GetInnerConfig(string str, int num)
        {
            string rtnStr = "";
            int strPos = 0;
            int strIndex = 0;
            int configIndex = 1;

            try
            {
                while (true)
                {
                    // The search starts just after the previous slash, so an empty field, such as
                    // the middle of "1//3", comes out as empty text.
                    strIndex = str.IndexOf("/", strPos);

                    if (strIndex != -1)
                    {
                        string tmpStr = str.Substring(strPos, strIndex - strPos);

                        strPos = strIndex + 1;

                        if (configIndex == num)
                        {
                            rtnStr = tmpStr;
                            break;
                        }
                    }
                    else
                    {
                        // With no slash left, the rest of the string is the last field, and it is
                        // returned only if it is the wanted one.
                        string tmpStr = str.Substring(strPos);

                        if (configIndex == num)
                        {
                            rtnStr = tmpStr;
                        }
                        break;
                    }
                    configIndex++;
                }
            }
            catch (Exception ex)
            {
                ClsLogFile.PrintLog("ERROR (FormOrderMaking > GetInnerConfig): " + ex.ToString(), true);
            }

            return rtnStr;
        }

        /// <summary>
        /// A new synthesizer speaks the text with SpeakAsync, which returns at once, so the
        /// routines keep running while it talks.
        /// </summary>
        private void NoticeSpeech(string str)
        {
            System.Speech.Synthesis.SpeechSynthesizer speech = new System.Speech.Synthesis.SpeechSynthesizer();
            speech.SpeakAsync(str);
        }

        /// <summary>
        /// Hidden close gesture on the blank closeLabel: five counted clicks, each within 2 s of
        /// the one before, restart the order screen and close this window. If the first click comes
        /// more than 2 s after the window opened or after an earlier burst, it only resets the
        /// count to 0 and records the time, so six quick clicks are then needed.
        /// </summary>
        private void closeLabel_Click(object sender, EventArgs e)
        {
            if (CLOSE_TIME.AddSeconds(2) >= DateTime.Now)
            {
                CLOSE_COUNT++;
            }
            else
            {
                CLOSE_COUNT = 0;
            }

            if (CLOSE_COUNT >= 5)
            {
                // The order screen is restarted before Close, which raises FormClosed and so shuts
                // the serial ports.
                MAIN.StartWatching();
                MAIN.StartListening();
                Close();
                Dispose();
            }
            else
            {
                CLOSE_TIME = DateTime.Now;
            }
        }

        /// <summary>
        /// Closes all three serial ports, whether or not they were opened. An exception is logged,
        /// and any port after the failing one in this list is left as it is.
        /// </summary>
        private void FormOrderMaking_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                RSF.CloseSerialPort();
                ARD.CloseSerialPort();
                ICE.CloseSerialPort();
            }
            catch (Exception ex2)
            {
                ClsLogFile.PrintLog(ex2.ToString(), true);
            }
        }

        /// <summary>
        /// Opens each configured port at 9600 baud with no parity, 8 data bits and 1 stop bit, then
        /// hands this form to the device object with SetMaking. Every routine calls this only after
        /// the order screen has stopped watching and listening and a 3 s pause has passed.
        /// </summary>
        private void OpenPort()
        {
            try
            {
                if (CONFIG_SERIALPORT_RS485.Length > 0)
                {
                    RSF.IniPort("COM" + CONFIG_SERIALPORT_RS485, 9600, "N", 8, 1);
                    RSF.OpenSerialPort();
                    RSF.SetMaking(this);
                }

                if (CONFIG_SERIALPORT_ARDUINO.Length > 0)
                {
                    ARD.IniPort("COM" + CONFIG_SERIALPORT_ARDUINO, 9600, "N", 8, 1);
                    ARD.OpenSerialPort();
                    ARD.SetMaking(this);
                }

                if (CONFIG_SERIALPORT_ICEMAKER.Length > 0)
                {
                    ICE.IniPort("COM" + CONFIG_SERIALPORT_ICEMAKER, 9600, "N", 8, 1);
                    ICE.OpenSerialPort();
                    ICE.SetMaking(this);
                }
            }
            catch (Exception ex)
            {
                ClsLogFile.PrintLog(ex.ToString(), true);
                MAIN.ErrorProcess();
            }
        }

        #region [HARDWARE]
        /// <summary>
        /// Public status hook that reads the number after the last "/" in status. A value under 20
        /// logs the raw line and shows the warning. For example, "A/B/ 15.5" gives 15.5 and warns,
        /// while "A/B/20" does not. Text without a slash is parsed whole, so "12" also warns. Text
        /// that does not parse as a number is ignored.
        /// </summary>
        public void StatusCheck(string status)
        {
            try
            {
                double lastNum = Convert.ToDouble(status.Substring(status.LastIndexOf("/") + 1).Trim());

                if (lastNum < 20)
                {
                    ClsLogFile.PrintLog(status.Trim(), true);
                    resultBox.AppendText(statusErrorMsg + "\r\n");

                    // The warning is spoken only the first time; later low readings are only
                    // logged and shown.
                    if (STATUS_ALARM == true)
                    {
                        NoticeSpeech(statusErrorMsg);
                        STATUS_ALARM = false;
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Moves the carriage by distance, where a negative value goes back. The method waits 2 ms
        /// per unit of travel, and this wait is the only sign to callers that the move is done,
        /// since no completion reply is read. For example, Move(-1500) waits 3000 ms. A failed send
        /// is logged and reported, but the wait still runs and the caller continues.
        /// </summary>
        public async Task Move(int distance)
        {
            bool ret = true;
            // With the Arduino rail controller the command is text such as "MOVE-1500" followed by
            // a newline.
            if (CONFIG_HARDWARE_RAILCONTROLLER == "ARD")
            {
                ARDUINO_RESULT = "";
                Byte[] arduinoBuff = Encoding.UTF8.GetBytes("MOVE" + distance.ToString() + "\n");
                ret = ARD.SendData(arduinoBuff);
            }
            else
            {
                // Otherwise the distance goes into a fixed 15-byte frame. Three bytes of the
                // IntToByte2 result fill positions 9 to 11 in reverse index order, and the
                // two-byte CRC over those 15 bytes is appended, making 17 bytes in all.
                Byte[] input = CON.IntToByte2(distance);
                Byte[] command = new Byte[15] { 0x02, 0x10, 0x00, 0x01, 0x00, 0x04, 0x08, 0x72, 0x01, input[2], input[1], input[0], 0x00, 0x00, 0x00 };
                Byte[] crc = RTU.MakeCRC16Byte(command, 15);
                Byte[] buff = new Byte[17] { command[0], command[1], command[2], command[3], command[4], command[5], command[6], command[7], command[8], command[9], command[10], command[11], command[12], command[13], command[14], crc[0], crc[1] };
                ret = RSF.SendData(buff);
            }

            if (ret == false)
            {
                ClsLogFile.PrintLog("Move 시스템 에러 발생", true);
                MAIN.ErrorProcess();
            }

            // The wait uses the absolute distance, so backward moves wait as long as forward ones.
            if (distance < 0)
            {
                distance *= -1;
            }

            await Task.Delay(distance * 2);
        }

        /// <summary>
        /// Drops one cup from the first dispenser and asks the Arduino whether it landed. It sends
        /// the start frame (byte 3 = 1, byte 4 = 1), waits 500 ms, sends DROP1, and waits 3 s while
        /// the cup dispenses. It then sends the stop frame unless Stop already did, waits 500 ms,
        /// sends CHECK2 and polls up to 40 times, 100 ms apart. It returns the Arduino's reply
        /// text, or empty text after about 4 s without one; callers accept only "SUCCESS".
        /// </summary>
        public async Task<string> Cup()
        {
            string result = "";
            Byte[] command1 = new Byte[6] { 0x01, 0x06, 0x00, 0x01, 0x01, 0x00 };
            Byte[] crc1 = RTU.MakeCRC16Byte(command1, 6);
            Byte[] buff1 = new Byte[8] { command1[0], command1[1], command1[2], command1[3], command1[4], command1[5], crc1[0], crc1[1] };
            RSF.SendData(buff1);
            // Marks the drop as pending, so that either this method or Stop sends the single stop
            // frame.
            CUP_STOP = false;

            await Task.Delay(500);
            Byte[] arduinoBuff1 = Encoding.UTF8.GetBytes("DROP1\n");
            ARD.SendData(arduinoBuff1);

            await Task.Delay(3000);
            if (CUP_STOP == false)
            {
                Byte[] command2 = new Byte[6] { 0x01, 0x06, 0x00, 0x01, 0x02, 0x00 };
                Byte[] crc2 = RTU.MakeCRC16Byte(command2, 6);
                Byte[] buff2 = new Byte[8] { command2[0], command2[1], command2[2], command2[3], command2[4], command2[5], crc2[0], crc2[1] };
                RSF.SendData(buff2);
                CUP_STOP = true;
            }

            await Task.Delay(500);
            // Cleared before CHECK2 so that a reply left from an earlier request is not read as
            // this one.
            ARDUINO_RESULT = "";
            Byte[] arduinoBuff2 = Encoding.UTF8.GetBytes("CHECK2\n");
            ARD.SendData(arduinoBuff2);

            for (int i = 0; i < 40; i++)
            {
                if (ARDUINO_RESULT.Length > 0)
                {
                    result = ARDUINO_RESULT;
                    break;
                }
                await Task.Delay(100);
            }

            return result;
        }

        /// <summary>
        /// Second cup dispenser: the same sequence as Cup, but with byte 3 of the frames set to 2,
        /// DROP2 and CHECK3, and up to 50 polls, about 5 s.
        /// </summary>
        public async Task<string> Cup2()
        {
            string result = "";
            Byte[] command1 = new Byte[6] { 0x01, 0x06, 0x00, 0x02, 0x01, 0x00 };
            Byte[] crc1 = RTU.MakeCRC16Byte(command1, 6);
            Byte[] buff1 = new Byte[8] { command1[0], command1[1], command1[2], command1[3], command1[4], command1[5], crc1[0], crc1[1] };
            RSF.SendData(buff1);
            CUP_STOP = false;
            
            await Task.Delay(500);
            Byte[] arduinoBuff1 = Encoding.UTF8.GetBytes("DROP2\n");
            ARD.SendData(arduinoBuff1);

            await Task.Delay(3000);
            if (CUP_STOP == false)
            {
                Byte[] command2 = new Byte[6] { 0x01, 0x06, 0x00, 0x02, 0x02, 0x00 };
                Byte[] crc2 = RTU.MakeCRC16Byte(command2, 6);
                Byte[] buff2 = new Byte[8] { command2[0], command2[1], command2[2], command2[3], command2[4], command2[5], crc2[0], crc2[1] };
                RSF.SendData(buff2);
                CUP_STOP = true;
            }

            await Task.Delay(500);
            ARDUINO_RESULT = "";
            Byte[] arduinoBuff2 = Encoding.UTF8.GetBytes("CHECK3\n");
            ARD.SendData(arduinoBuff2);

            for (int i = 0; i < 50; i++)
            {
                if (ARDUINO_RESULT.Length > 0)
                {
                    result = ARDUINO_RESULT;
                    break;
                }
                await Task.Delay(100);
            }

            return result;
        }

        /// <summary>
        /// Public early stop for the first cup dispenser; it does nothing when no drop is pending.
        /// </summary>
        public void Stop()
        {
            if (CUP_STOP == false)
            {
                Byte[] command = new Byte[6] { 0x01, 0x06, 0x00, 0x01, 0x02, 0x00 };
                Byte[] crc = RTU.MakeCRC16Byte(command, 6);
                Byte[] buff = new Byte[8] { command[0], command[1], command[2], command[3], command[4], command[5], crc[0], crc[1] };
                RSF.SendData(buff);
                CUP_STOP = true;
            }
        }

        /// <summary>
        /// Early stop for the second dispenser, with frame byte 3 set to 2; it likewise does
        /// nothing when no drop is pending.
        /// </summary>
        public void Stop2()
        {
            if (CUP_STOP == false)
            {
                Byte[] command = new Byte[6] { 0x01, 0x06, 0x00, 0x02, 0x02, 0x00 };
                Byte[] crc = RTU.MakeCRC16Byte(command, 6);
                Byte[] buff = new Byte[8] { command[0], command[1], command[2], command[3], command[4], command[5], crc[0], crc[1] };
                RSF.SendData(buff);
                CUP_STOP = true;
            }
        }

        /// <summary>
        /// Nudges the carriage 100 units forward and back with 1 s pauses, taking about 2.4 s
        /// including Move's 200 ms waits. The net travel is zero, so the recipes' later distances
        /// still count from the cup station.
        /// </summary>
        public async Task CupShake()
        {
            await Move(100);
            await Task.Delay(1000);
            await Move(-100);
            await Task.Delay(1000);
        }

        /// <summary>
        /// Asks the ice maker for its status, waits 1 s and reads the fourth character of
        /// ICEMAKER_STATUS. A "C" makes it send the 0xE0 command and return "FAILURE" after 5 s.
        /// Otherwise it sends a run command carrying runTime, waits 9 s, takes ICEMAKER_RESULT or
        /// empty text, and waits delayTime more before returning. Callers accept only "SUCCESS".
        /// </summary>
        public async Task<string> IceMaker(int runTime, int delayTime)
        {
            string result = "";

            ICEMAKER_RESULT = "";
            ICE.CheckStatus();
            await Task.Delay(1000);

            if (ICEMAKER_STATUS.Substring(3, 1) == "C")
            {
                Byte[] command = new Byte[4] { 0x01, 0xE0, 0x00, 0x00 };
                // The checksum is the XOR of the four command bytes, taken from the low byte of
                // BitConverter's int result on a little-endian machine; here 0x01 ^ 0xE0 ^ 0x00 ^
                // 0x00 = 0xE1. The packet is 0x02, the four bytes, the checksum, then 0x03.
                Byte[] crc = BitConverter.GetBytes((command[0] ^ command[1] ^ command[2] ^ command[3]));
                Byte[] buff = new Byte[7] { 0x02, command[0], command[1], command[2], command[3], crc[0], 0x03 };
                ICE.SendData(buff);
                await Task.Delay(5000);
                result = "FAILURE";
            }
            else
            {
                // runTime fills the last two command bytes from IntToByte in the order input[1],
                // input[0], and the checksum covers them.
                Byte[] input = CON.IntToByte(runTime);
                Byte[] command = new Byte[4] { 0x01, 0xB0, input[1], input[0] };
                Byte[] crc = BitConverter.GetBytes((command[0] ^ command[1] ^ command[2] ^ command[3]));
                Byte[] buff = new Byte[7] { 0x02, command[0], command[1], command[2], command[3], crc[0], 0x03 };
                ICE.SendData(buff);
                // The reply is read once, after a fixed 9 s, rather than polled.
                await Task.Delay(9000);

                if (ICEMAKER_RESULT.Length > 0)
                {
                    result = ICEMAKER_RESULT;
                }
                await Task.Delay(delayTime);
            }

            return result;
        }

        /// <summary>
        /// Drives switch outputs 3 and 4 on a timer. Output 3 is on for runTime ms and then off;
        /// next, 4 and then 3 come on for 8 s; finally both go off, and the off pair is sent again.
        /// Changes are 500 ms apart, so the whole run takes runTime plus 11.5 s. It returns
        /// MILKMAKER_RESULT, or empty text when nothing arrived.
        /// </summary>
        public async Task<string> MilkMaker(int runTime)
        {
            string result = "";

            MILKMAKER_RESULT = "";
            SwitchOn(3);
            await Task.Delay(runTime);

            SwitchOff(3);
            await Task.Delay(500);
            SwitchOn(4);
            await Task.Delay(500);
            SwitchOn(3);
            await Task.Delay(8000);

            SwitchOff(3);
            await Task.Delay(500);
            SwitchOff(4);
            await Task.Delay(500);

            SwitchOff(3);
            await Task.Delay(500);
            SwitchOff(4);
            await Task.Delay(1000);

            if (MILKMAKER_RESULT.Length > 0)
            {
                result = MILKMAKER_RESULT;
            }

            return result;
        }

        /// <summary>
        /// Presses the machine's buttons through CoffeeOrder, waits 1 s and reads the current
        /// sensor with CoffeeCheck2. This repeats up to five times while the reading is "FAILURE".
        /// The first "SUCCESS" is returned, and five failures return "FAILURE" with a please-wait
        /// note. Any other reading, such as empty text after a timeout, logs that the sensor could
        /// not be read, calls ErrorProcess and returns empty text. delayTime is waited in every
        /// case before returning.
        /// </summary>
        public async Task<string> CoffeeMaker(int powerNum, int clickNum, int delayTime, int checkLevel)
        {
            string result = "";

            await CoffeeOrder(powerNum, clickNum);
            await Task.Delay(1000);
            string coffeeResult = await CoffeeCheck2(checkLevel);
            if (coffeeResult == "SUCCESS")
            {
                result = coffeeResult;
            }
            else if(coffeeResult == "FAILURE")
            {
                await CoffeeOrder(powerNum, clickNum);
                await Task.Delay(1000);
                coffeeResult = await CoffeeCheck2(checkLevel);
                if (coffeeResult == "SUCCESS")
                {
                    result = coffeeResult;
                }
                else if (coffeeResult == "FAILURE")
                {
                    await CoffeeOrder(powerNum, clickNum);
                    await Task.Delay(1000);
                    coffeeResult = await CoffeeCheck2(checkLevel);
                    if (coffeeResult == "SUCCESS")
                    {
                        result = coffeeResult;
                    }
                    else if (coffeeResult == "FAILURE")
                    {
                        await CoffeeOrder(powerNum, clickNum);
                        await Task.Delay(1000);
                        coffeeResult = await CoffeeCheck2(checkLevel);
                        if (coffeeResult == "SUCCESS")
                        {
                            result = coffeeResult;
                        }
                        else if (coffeeResult == "FAILURE")
                        {
                            await CoffeeOrder(powerNum, clickNum);
                            await Task.Delay(1000);
                            coffeeResult = await CoffeeCheck2(checkLevel);
                            if (coffeeResult == "SUCCESS")
                            {
                                result = coffeeResult;
                            }
                            else if (coffeeResult == "FAILURE")
                            {
                                result = "FAILURE";
                                resultBox.AppendText("음료 추출 과정에서 오류가 발생하여 확인중입니다. 잠시만 기다려주세요.\r\n");
                            }
                            else
                            {
                                ClsLogFile.PrintLog("커피머신 결과 센서 측정 불가", true);
                                MAIN.ErrorProcess();
                            }
                        }
                        else
                        {
                            ClsLogFile.PrintLog("커피머신 결과 센서 측정 불가", true);
                            MAIN.ErrorProcess();
                        }
                    }
                    else
                    {
                        ClsLogFile.PrintLog("커피머신 결과 센서 측정 불가", true);
                        MAIN.ErrorProcess();
                    }
                }
                else
                {
                    ClsLogFile.PrintLog("커피머신 결과 센서 측정 불가", true);
                    MAIN.ErrorProcess();
                }
            }
            else
            {
                ClsLogFile.PrintLog("커피머신 결과 센서 측정 불가", true);
                MAIN.ErrorProcess();
            }

            // The hold runs after failures too, so a recipe's Trash always starts after the full
            // delay.
            await Task.Delay(delayTime);
            return result;
        }

        /// <summary>
        /// Two rounds, each of which powers on touch num powerNum, waits 1 s, taps switch clickNum
        /// twice with 300 ms steps, powers off and waits 300 ms; the rounds take about 5 s in all.
        /// Callers pass the field-3 MakingTouch value as powerNum and the field-2 value as
        /// clickNum.
        /// </summary>
        private async Task CoffeeOrder(int powerNum, int clickNum)
        {
            for (int i = 0; i < 2; i++)
            {
                MenuPowerOn(powerNum);
                await Task.Delay(1000);
                SwitchOn(clickNum);
                await Task.Delay(300);
                SwitchOff(clickNum);
                await Task.Delay(300);
                SwitchOn(clickNum);
                await Task.Delay(300);
                SwitchOff(clickNum);
                await Task.Delay(300);
                MenuPowerOff(powerNum);
                await Task.Delay(300);
            }
        }

        /// <summary>
        /// Sends COFFEE and waits up to 6 s for a reply laid out as a 7-character tag, one
        /// separator character and a number. The number is a ratio compared with checkLevel's
        /// thresholds: 0.93 or above is "SUCCESS" at levels 0 to 2, and 0.915 gives "WATERCHECK" at
        /// level 1 but "FAILURE" at level 2. At any other level the result stays the reply's first
        /// 7 characters.
        /// </summary>
        private async Task<string> CoffeeCheck(int checkLevel)
        {
            string result = "";
            ARDUINO_RESULT = "";
            Byte[] arduinoBuff = Encoding.UTF8.GetBytes("COFFEE\n");
            ARD.SendData(arduinoBuff);

            for (int i = 0; i < 60; i++)
            {
                if (ARDUINO_RESULT.Length > 0)
                {
                    result = ARDUINO_RESULT.Substring(0, 7);
                    double ratio = Convert.ToDouble(ARDUINO_RESULT.Substring(8));

                    if (checkLevel == 0)
                    {
                        if (ratio >= 0.93)
                        {
                            result = "SUCCESS";
                        }
                        else
                        {
                            result = "FAILURE";
                        }
                    }
                    else if (checkLevel == 1)
                    {
                        if (ratio >= 0.93)
                        {
                            result = "SUCCESS";
                        }
                        else if (ratio >= 0.91)
                        {
                            result = "WATERCHECK";
                        }
                        else
                        {
                            result = "FAILURE";
                        }
                    }
                    else if (checkLevel == 2)
                    {
                        if (ratio >= 0.93)
                        {
                            result = "SUCCESS";
                        }
                        else if (ratio >= 0.92)
                        {
                            result = "WATERCHECK";
                        }
                        else
                        {
                            result = "FAILURE";
                        }
                    }

                    // Level 0 readings only go to the log; other levels are also shown in
                    // resultBox.
                    if (checkLevel > 0)
                    {
                        resultBox.AppendText("COFFEE: " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(ratio) + "\r\n");
                        ClsLogFile.PrintLog("ShakeRatio: " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(ratio), true);                        
                    }
                    else
                    {
                        ClsLogFile.PrintLog("SecondRatio: " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(ratio), true);
                    }
                    break;
                }
                await Task.Delay(100);
            }

            return result;
        }

        /// <summary>
        /// Sends "CURRENT" followed by checkLevel, for example "CURRENT4", and polls up to 30
        /// times, about 3 s. A reading above 0 is "SUCCESS" and zero or below is "FAILURE", while
        /// no reply leaves empty text, which CoffeeMaker treats as a sensor fault. The shown line
        /// writes FAILURE as CHECK.
        /// </summary>
        private async Task<string> CoffeeCheck2(int checkLevel)
        {
            string result = "";
            ARDUINO_RESULT = "";
            Byte[] arduinoBuff = Encoding.UTF8.GetBytes("CURRENT" + checkLevel.ToString() + "\n");
            ARD.SendData(arduinoBuff);

            for (int i = 0; i < 30; i++)
            {
                if (ARDUINO_RESULT.Length > 0)
                {
                    // Non-numeric reply text throws FormatException, which passes up through the
                    // recipe to the catch of the routine that started it.
                    double cur = Convert.ToDouble(ARDUINO_RESULT);

                    if (cur > 0)
                    {
                        result = "SUCCESS";
                    }
                    else
                    {
                        result = "FAILURE";
                    }

                    resultBox.AppendText("COFFEE: " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(cur) + "\r\n");
                    ClsLogFile.PrintLog("Current" + checkLevel.ToString() + ": " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(cur), true);
                    
                    break;
                }
                await Task.Delay(100);
            }

            return result;
        }

        /// <summary>
        /// Runs one press cycle through PowderOrder, then PowderCheck. "SUCCESS" and "FAILURE" are
        /// returned as they are, the latter with a please-wait note. Anything else, which
        /// PowderCheck gives when a sample timed out, logs a sensor fault, calls ErrorProcess and
        /// returns empty text. delayTime is waited after the check only when it is positive.
        /// </summary>
        public async Task<string> PowderMaker(int switchNum, int clickNum, int delayTime)
        {
            string result = "";

            await PowderOrder(switchNum, clickNum);
            string powderResult = await PowderCheck();

            if (powderResult == "SUCCESS")
            {
                result = powderResult;
            }
            else if (powderResult == "FAILURE")
            {
                result = "FAILURE";
                resultBox.AppendText("음료 추출 과정에서 오류가 발생하여 확인중입니다. 잠시만 기다려주세요.\r\n");
            }
            else
            {
                ClsLogFile.PrintLog("파우더머신 결과 센서 측정 불가", true);
                MAIN.ErrorProcess();
            }

            if (delayTime > 0)
                await Task.Delay(delayTime);

            return result;
        }

        /// <summary>
        /// Turns coil clickNum - 1 of device switchNum on for 1 s and then off for 1 s, twice. Each
        /// frame is the address byte, 0x05, the coil index, then 0xFF 0x00 for on or 0x00 0x00 for
        /// off, followed by the CRC. For example, switchNum 5 with clickNum 2 uses coil index 1 on
        /// device 5.
        /// </summary>
        private async Task PowderOrder(int switchNum, int clickNum)
        {
            Byte[] switchNo = CON.IntToByte(switchNum);
            // clickNum is 1-based in the configuration; a value of 0 would give -1 here.
            Byte[] clickNo = CON.IntToByte(clickNum - 1);

            for (int i = 0; i < 2; i++)
            {
                Byte[] command = new Byte[6] { switchNo[0], 0x05, 0x00, clickNo[0], 0xff, 0x00 };
                Byte[] crc = RTU.MakeCRC16Byte(command, 6);
                Byte[] buff = new Byte[8] { command[0], command[1], command[2], command[3], command[4], command[5], crc[0], crc[1] };
                RSF.SendData(buff);
                await Task.Delay(1000);

                Byte[] command2 = new Byte[6] { switchNo[0], 0x05, 0x00, clickNo[0], 0x00, 0x00 };
                Byte[] crc2 = RTU.MakeCRC16Byte(command2, 6);
                Byte[] buff2 = new Byte[8] { command2[0], command2[1], command2[2], command2[3], command2[4], command2[5], crc2[0], crc2[1] };
                RSF.SendData(buff2);
                await Task.Delay(1000);
            }
        }

        /// <summary>
        /// Takes 20 current readings in turn, each one a CURRENT1 request with up to 3 s of
        /// polling. When all 20 arrive, their population standard deviation decides the result:
        /// 0.055 or more is "SUCCESS" and less is "FAILURE". If any reading timed out the result
        /// stays empty. For example, ten readings of -0.3 and ten of -0.1 have mean -0.2 and
        /// deviation 0.1, which passes.
        /// </summary>
        private async Task<string> PowderCheck()
        {
            string result = "";
            string powderResults = "";
            string analResults = "";
            List<double> curList = new List<double>();

            for (int i = 0; i < 20; i++)
            {
                ARDUINO_RESULT = "";
                Byte[] arduinoBuff = Encoding.UTF8.GetBytes("CURRENT1\n");
                ARD.SendData(arduinoBuff);

                for (int j = 0; j < 30; j++)
                {
                    if (ARDUINO_RESULT.Length > 0)
                    {
                        double cur = Convert.ToDouble(ARDUINO_RESULT);
                        curList.Add(cur);

                        // Each letter records one reading against the -0.5 cut-off, but the result
                        // uses only the letter count, which reaches 20 only if every request got a
                        // reply.
                        if (cur >= -0.5)
                        {
                            powderResults += "S";
                        }
                        else
                        {
                            powderResults += "F";
                        }
                        // Raw replies are collected slash-separated for the log line.
                        analResults += ARDUINO_RESULT + "/";
                        break;
                    }
                    await Task.Delay(100);
                }
            }

            double deviation = GetDeviation(curList);

            if (powderResults.Length == 20)
            {
                if (deviation >= 0.055)
                {
                    result = "SUCCESS";
                }
                else
                {
                    result = "FAILURE";
                }
            }

            resultBox.AppendText("POWDER: " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(deviation) + "\r\n");
            ClsLogFile.PrintLog("Current3: " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(deviation) + " " + analResults, true);

            return result;
        }

        /// <summary>
        /// Population standard deviation: the square root of the mean squared distance from the
        /// average, dividing by n rather than n - 1. An empty list gives 0. For example, 1, 2, 3
        /// has average 2 and squares 1, 0, 1, giving sqrt(2/3), about 0.816.
        /// </summary>
        private double GetDeviation(IEnumerable<Double> list)
        {
            double rtn = 0;
            if (list.Any())
            {
                double average = list.Average();
                double deviationSum = list.Sum(d => Math.Pow(d - average, 2));
                rtn = Math.Sqrt((deviationSum) / list.Count());
            }

            return rtn;
        }

        /// <summary>
        /// Test mode -2: holds the hot powder coil (device POWDERHOT, coil POWDERHOT2 - 1) on for 6
        /// s, then sends the off frame, with no move or check.
        /// </summary>
        private async Task PowderCleaning()
        {
            Byte[] switchNo = CON.IntToByte(CONFIG_MAKINGTOUCH_POWDERHOT);
            Byte[] clickNo = CON.IntToByte(CONFIG_MAKINGTOUCH_POWDERHOT2 - 1);
            Byte[] command = new Byte[6] { switchNo[0], 0x05, 0x00, clickNo[0], 0xff, 0x00 };
            Byte[] crc = RTU.MakeCRC16Byte(command, 6);
            Byte[] buff = new Byte[8] { command[0], command[1], command[2], command[3], command[4], command[5], crc[0], crc[1] };
            RSF.SendData(buff);
            await Task.Delay(6000);

            Byte[] command2 = new Byte[6] { switchNo[0], 0x05, 0x00, clickNo[0], 0x00, 0x00 };
            Byte[] crc2 = RTU.MakeCRC16Byte(command2, 6);
            Byte[] buff2 = new Byte[8] { command2[0], command2[1], command2[2], command2[3], command2[4], command2[5], crc2[0], crc2[1] };
            RSF.SendData(buff2);
        }

        /// <summary>
        /// Releases one vending item. It turns on coil no - 1 of device address, sends VENDING to
        /// the Arduino after 1 s, and after 5 s more calls VendingOff. The address and number are
        /// stored first because VendingOff reads them.
        /// </summary>
        public async Task VendingOn(int address, int no)
        {
            VENDING_ADDRESS = address;
            VENDING_NO = no;
            Byte[] addressByte = CON.IntToByte(address);
            // no is 1-based; 5 addresses coil index 4.
            Byte[] noByte = CON.IntToByte(no - 1);
            Byte[] command1 = new Byte[6] { addressByte[0], 0x05, 0x00, noByte[0], 0xff, 0x00 };
            Byte[] crc1 = RTU.MakeCRC16Byte(command1, 6);
            Byte[] buff1 = new Byte[8] { command1[0], command1[1], command1[2], command1[3], command1[4], command1[5], crc1[0], crc1[1] };
            RSF.SendData(buff1);
            VENDING_STOP = false;

            await Task.Delay(1000);
            Byte[] arduinoBuff1 = Encoding.UTF8.GetBytes("VENDING\n");
            ARD.SendData(arduinoBuff1);

            await Task.Delay(5000);
            VendingOff();
        }

        /// <summary>
        /// Public, so it can also run before VendingOn's 5 s are up; VENDING_STOP keeps the off
        /// frame to one per release.
        /// </summary>
        public void VendingOff()
        {
            if (VENDING_STOP == false)
            {
                Byte[] addressByte = CON.IntToByte(VENDING_ADDRESS);
                Byte[] noByte = CON.IntToByte(VENDING_NO - 1);
                Byte[] command2 = new Byte[6] { addressByte[0], 0x05, 0x00, noByte[0], 0x00, 0x00 };
                Byte[] crc2 = RTU.MakeCRC16Byte(command2, 6);
                Byte[] buff2 = new Byte[8] { command2[0], command2[1], command2[2], command2[3], command2[4], command2[5], crc2[0], crc2[1] };
                RSF.SendData(buff2);
                VENDING_STOP = true;
            }
        }

        /// <summary>
        /// Arduino text command "TOUCHON" followed by num and a newline, such as "TOUCHON3";
        /// MenuPowerOff sends "TOUCHOFF" in the same way.
        /// </summary>
        private void MenuPowerOn(int num)
        {
            Byte[] arduinoBuff = Encoding.UTF8.GetBytes("TOUCHON" + num.ToString() + "\n");
            ARD.SendData(arduinoBuff);
        }

        private void MenuPowerOff(int num)
        {
            Byte[] arduinoBuff = Encoding.UTF8.GetBytes("TOUCHOFF" + num.ToString() + "\n");
            ARD.SendData(arduinoBuff);
        }

        /// <summary>
        /// Builds a 6-byte RS485 frame with 0x01 first, no[0] from IntToByte(num) at index 3 and
        /// 0x01 at index 4, then appends the CRC. SwitchOff differs only by 0x02 at index 4, and
        /// the cup dispenser frames in Cup and Cup2 follow the same layout.
        /// </summary>
        private void SwitchOn(int num)
        {
            Byte[] no = CON.IntToByte(num);
            Byte[] command = new Byte[6] { 0x01, 0x06, 0x00, no[0], 0x01, 0x00 };
            Byte[] crc = RTU.MakeCRC16Byte(command, 6);
            Byte[] buff = new Byte[8] { command[0], command[1], command[2], command[3], command[4], command[5], crc[0], crc[1] };
            RSF.SendData(buff);
        }

        private void SwitchOff(int num)
        {
            Byte[] no = CON.IntToByte(num);
            Byte[] command = new Byte[6] { 0x01, 0x06, 0x00, no[0], 0x02, 0x00 };
            Byte[] crc = RTU.MakeCRC16Byte(command, 6);
            Byte[] buff = new Byte[8] { command[0], command[1], command[2], command[3], command[4], command[5], crc[0], crc[1] };
            RSF.SendData(buff);
        }

        /// <summary>
        /// Sends HEIGHT and waits up to 6 s. A valid reply is 28 characters beginning with
        /// "HEIGHT", and the 20 single digits at positions 8 to 27 are read. Five or more digits of
        /// 5 or less give "SUCCESS". Type "B" adds a test on the digits equal to 1 or 2: there must
        /// be at least 8 of them, averaging 1 to 1.5. Any other reply shows ERROR and returns empty
        /// text.
        /// </summary>
        public async Task<string> HeightCheck(string successType)
        {
            string result = "";
            ARDUINO_RESULT = "";
            Byte[] arduinoBuff = Encoding.UTF8.GetBytes("HEIGHT\n");
            ARD.SendData(arduinoBuff);

            for (int i = 0; i < 60; i++)
            {
                if (ARDUINO_RESULT.Length > 0)
                {
                    if (ARDUINO_RESULT.Length == 28 && ARDUINO_RESULT.IndexOf("HEIGHT") == 0)
                    {
                        int count = 0;
                        double tot = 0;
                        double cnt = 0;
                        double ratio = 0;
                        for (int j = 0; j < 20; j++)
                        {
                            // A non-digit character at these positions throws in Convert.ToInt32.
                            int val = Convert.ToInt32(ARDUINO_RESULT.Substring(8 + j, 1));
                            if (val <= 5)
                            {
                                count++;
                            }
                        }

                        if (count >= 5)
                        {
                            result = "SUCCESS";

                            if (successType == "B")
                            {
                                for (int j = 0; j < 20; j++)
                                {
                                    int val = Convert.ToInt32(ARDUINO_RESULT.Substring(8 + j, 1));
                                    if (val == 1 || val == 2)
                                    {
                                        tot = tot + val;
                                        cnt = cnt + 1;
                                    }
                                }

                                // With fewer than 8 such digits, ratio stays 0 and type B fails.
                                // For example, ten 1s and two 2s give 14 / 12, about 1.17, which
                                // passes, while six 1s fail no matter how many other low digits
                                // there are.
                                if (cnt >= 8)
                                    ratio = tot / cnt;

                                if (ratio >= 1 && ratio <= 1.5)
                                {
                                    result = "SUCCESS";
                                }
                                else
                                {
                                    result = "FAILURE";
                                }
                            }
                        }
                        else
                        {
                            result = "FAILURE";
                        }

                        resultBox.AppendText("HEIGHT: " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(count) + " " + Convert.ToString(ratio) + "\r\n");
                        ClsLogFile.PrintLog("HeightCheck: " + result.Replace("FAILURE", "CHECK") + " " + Convert.ToString(count) + " " + Convert.ToString(ratio) + " " + ARDUINO_RESULT.Substring(8), true);

                        break;
                    }
                    else
                    {
                        resultBox.AppendText("HEIGHT: ERROR\r\n");
                        ClsLogFile.PrintLog("HeightCheck: ERROR", true);
                        break;
                    }
                }
                await Task.Delay(100);
            }

            return result;
        }

        /// <summary>
        /// Final stage of each recipe, run with the carriage at the far end. It asks for the rail
        /// limit and the right cup sensor. At the right limit it waits, with no time limit, for the
        /// cup to be taken, then returns the carriage by TOTALRANGE and checks the left limit and
        /// left sensor. A fault there, or a missing right limit, goes through Trash, which ends by
        /// calling End again. confirmFlag is passed on to each Trash.
        /// </summary>
        public async Task End(bool confirmFlag)
        {
            int arduinoCount = 0;

            // The limit query goes to whichever controller runs the rail, and either answer is
            // read from RS485_RESULT after 500 ms.
            if (CONFIG_HARDWARE_RAILCONTROLLER == "ARD")
            {
                RS485_RESULT = "";
                Byte[] arduinoBuff = Encoding.UTF8.GetBytes("LIMIT\n");
                ARD.SendData(arduinoBuff);
                await Task.Delay(500);
            }
            else
            {
                RS485_RESULT = "";
                Byte[] command = new Byte[6] { 0x02, 0x04, 0x03, 0xf2, 0x00, 0x01 };
                Byte[] crc = RTU.MakeCRC16Byte(command, 6);
                Byte[] buff = new Byte[8] { command[0], command[1], command[2], command[3], command[4], command[5], crc[0], crc[1] };
                RSF.SendData(buff);
                await Task.Delay(500);
            }

            // CHECK4 asks about the cup on the right, and its reply is awaited in the loop below.
            ARDUINO_RESULT = "";
            Byte[] arduinoBuff1 = Encoding.UTF8.GetBytes("CHECK4\n");
            ARD.SendData(arduinoBuff1);


            // RS485_RESULT is read only once, right after the 500 ms wait.
            if (RS485_RESULT == "RIGHT_LIMIT")
            {
                ClsLogFile.PrintLog("EndProcess: RIGHT LIMIT SUCCESS", true);

                // This loop exits when the right-side sensor reports SUCCESS, or after the error
                // screen when its query cannot be sent. Until then it polls ARDUINO_RESULT every
                // 100 ms.
                while (true)
                {
                    if (ARDUINO_RESULT == "SUCCESS")
                    {
                        ClsLogFile.PrintLog("EndProcess: RIGHT CUP SUCCESS", true);

                        // Back to the start: the carriage travels the full TOTALRANGE in reverse,
                        // waiting 2 ms per unit.
                        await Move(-1 * CONFIG_MAKINGRANGE_TOTALRANGE);
                        ClsLogFile.PrintLog("EndProcess: MOVE SUCCESS", true);
                        await Task.Delay(3000);

                        if (CONFIG_HARDWARE_RAILCONTROLLER == "ARD")
                        {
                            RS485_RESULT = "";
                            Byte[] arduinoBuff = Encoding.UTF8.GetBytes("LIMIT\n");
                            ARD.SendData(arduinoBuff);
                            await Task.Delay(500);
                        }
                        else
                        {
                            RS485_RESULT = "";
                            Byte[] command = new Byte[6] { 0x02, 0x04, 0x03, 0xf2, 0x00, 0x01 };
                            Byte[] crc = RTU.MakeCRC16Byte(command, 6);
                            Byte[] buff = new Byte[8] { command[0], command[1], command[2], command[3], command[4], command[5], crc[0], crc[1] };
                            RSF.SendData(buff);
                            await Task.Delay(500);
                        }

                        // CHECK1 asks about the left side. The 4 s wait gives both the limit reply
                        // and the sensor reply time to arrive, and each is read only once.
                        ARDUINO_RESULT = "";
                        Byte[] arduinoBuff2 = Encoding.UTF8.GetBytes("CHECK1\n");
                        ARD.SendData(arduinoBuff2);

                        await Task.Delay(4000);
                        if (RS485_RESULT == "LEFT_LIMIT")
                        {
                            ClsLogFile.PrintLog("EndProcess: LEFT LIMIT SUCCESS", true);

                            if (ARDUINO_RESULT == "SUCCESS")
                            {
                                ClsLogFile.PrintLog("EndProcess: LEFT CUP SUCCESS", true);
                                // ERROR_COUNT is cleared only when this unit never failed, so a
                                // unit remade after Trash keeps counting toward the third fault.
                                if (MAKING_RESULT == true) ERROR_COUNT = 0;
                            }
                            else if (ARDUINO_RESULT == "ERROR")
                            {
                                resultBox.AppendText("LEFT_SENSOR: ERROR\r\n");
                                ClsLogFile.PrintLog("EndProcess: LEFT SENSOR ERROR", true);
                                await Trash(confirmFlag, CONFIG_MAKINGRANGE_TOTALRANGE, systemErrorMsg);
                            }
                            else if (ARDUINO_RESULT == "SENDDATA_ERROR")
                            {
                                resultBox.AppendText("LEFT_SENSOR: SENDDATA ERROR\r\n");
                                ClsLogFile.PrintLog("EndProcess: LEFT SENSOR SENDDATA ERROR", true);
                                // A send failure is reported without Trash, and End stops with the
                                // carriage at the start.
                                MAIN.ErrorProcess();
                            }
                            else
                            {
                                resultBox.AppendText("LEFT_SENSOR: TIMEOUT ERROR\r\n");
                                ClsLogFile.PrintLog("EndProcess: LEFT SENSOR TIMEOUT ERROR", true);
                                await Trash(confirmFlag, CONFIG_MAKINGRANGE_TOTALRANGE, systemErrorMsg);
                            }

                            break;
                        }
                        else
                        {
                            resultBox.AppendText("LEFT_LIMIT: ERROR\r\n");
                            ClsLogFile.PrintLog("EndProcess: LEFT LIMIT ERROR", true);
                            await Trash(confirmFlag, CONFIG_MAKINGRANGE_TOTALRANGE, systemErrorMsg);
                        }
                        // Every path after the cup was taken leaves the loop here; any Trash above
                        // has already run its own End.
                        break;
                    }
                    else
                    {
                        // A SENDDATA_ERROR reply ends End after reporting, with the carriage still
                        // at the far end.
                        if (ARDUINO_RESULT == "SENDDATA_ERROR")
                        {
                            resultBox.AppendText("RIGHT_SENSOR: SENDDATA ERROR\r\n");
                            ClsLogFile.PrintLog("EndProcess: RIGHT SENSOR SENDDATA ERROR", true);
                            MAIN.ErrorProcess();
                            break;
                        }
                        else
                        {
                            await Task.Delay(100);
                            arduinoCount++;
                            // After about 62 s without a reply (620 polls 100 ms apart), CHECK4 is
                            // sent again and the customer is asked aloud to take the cup.
                            if (arduinoCount == 620)
                            {
                                arduinoCount = 0;
                                ARDUINO_RESULT = "";
                                Byte[] arduinoBuff4 = Encoding.UTF8.GetBytes("CHECK4\n");
                                ARD.SendData(arduinoBuff4);
                                ClsLogFile.PrintLog("EndProcess: RIGHT CUP CHECK", true);

                                NoticeSpeech("음료 컵을 회수해 주세요.");
                            }
                        }
                    }
                }
            }
            else
            {
                // With no right limit, the unit is marked failed so that StartMaking remakes it,
                // and Trash then drives TOTALRANGE + 200 forward after its back-off before
                // checking again.
                MAKING_RESULT = false;
                resultBox.AppendText("RIGHT_LIMIT: ERROR\r\n");
                ClsLogFile.PrintLog("EndProcess: RIGHT LIMIT ERROR", true);
                await Trash(confirmFlag, CONFIG_MAKINGRANGE_TOTALRANGE, systemErrorMsg);
            }
        }

        /// <summary>
        /// Failure path: counts the fault, backs off and drives to the rail end, shows msg in a
        /// modal FormMessage when confirmFlag is true, and hands over to End.
        /// </summary>
        private async Task Trash(bool confirmFlag, int range, string msg)
        {
            ERROR_COUNT++;
            // Only the third consecutive fault calls ErrorProcess. The test is equality, so a
            // fourth or later fault goes on without it unless ERROR_COUNT was cleared in between.
            if (ERROR_COUNT == 3)
            {
                ClsLogFile.PrintLog("TRASH 3회 연속 발생", true);
                MAIN.ErrorProcess();
            }

            // Backs off 200 units, then moves forward by range plus the back-off. Callers pass the
            // distance left from the current station to TOTALRANGE, so the carriage ends at the
            // rail end where End runs its checks. Example: TOTALRANGE 8000 with the cup at 3000
            // gives range 5000. The carriage goes to 2800 and then to 8000.
            await Move(-200);
            await Task.Delay(1000);
            await Move(range + 200);

            // The dialog is modal, so End starts only after it is closed.
            if (confirmFlag == true)
            {
                FormMessage form = new FormMessage();
                form.SetMessage(msg);
                form.ShowDialog();
            }

            await End(confirmFlag);
        }

        /// <summary>
        /// Start-up mode: stops the order screen, opens the ports, and moves through the second-set
        /// cup and coffee stations to the height sensor for a type A reading. It then finishes the
        /// rail and runs End without messages, after which the order screen is restarted and the
        /// window closes.
        /// </summary>
        private async void StartChecking()
        {
            MAIN.StopWatching();
            MAIN.StopListening();
            // The 3 s pause after stopping the order screen comes before the ports are opened.
            await Task.Delay(3000);
            OpenPort();
            await Task.Delay(1000);

            await Move(CONFIG_MAKINGRANGE_CUPRANGE2);
            await Task.Delay(3000);
            await Move(CONFIG_MAKINGRANGE_COFFEERANGE2);
            await Task.Delay(3000);
            await Move(CONFIG_MAKINGRANGE_COFFEECHECKRANGE);
            await Task.Delay(1000);
            await HeightCheck("A");

            // The remainder of TOTALRANGE after the three forward moves, so the carriage ends at
            // the far end for End.
            await Move(CONFIG_MAKINGRANGE_TOTALRANGE - CONFIG_MAKINGRANGE_CUPRANGE2 - CONFIG_MAKINGRANGE_COFFEERANGE2 - CONFIG_MAKINGRANGE_COFFEECHECKRANGE);
            await Task.Delay(3000);
            await End(false);

            MAIN.StartWatching();
            MAIN.StartListening();
            Close();
            Dispose();
        }

        /// <summary>
        /// Test modes: -2 cleans the hot powder line, -3 makes an iced americano, -4 an iced tea,
        /// and -5 vends the item configured as V01 with catalog ID -1. Any exception is shown in a
        /// message box owned by a new topmost form, after which the window restarts the order
        /// screen and closes as it does on success.
        /// </summary>
        private async void StartTesting(int orderNo)
        {
            try
            {
                MAIN.StopWatching();
                MAIN.StopListening();
                await Task.Delay(3000);
                OpenPort();
                await Task.Delay(1000);
                
                if (orderNo == -2)
                {
                    await PowderCleaning();
                }
                else if (orderNo == -3)
                {
                    await AmericanoIce();
                }
                else if (orderNo == -4)
                {
                    await TeaIce();
                }
                else if (orderNo == -5)
                {
                    await VendingProcess("V01", "1번 상품", -1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(new Form{TopMost=true}, ex.ToString());
            }

            MAIN.StartWatching();
            MAIN.StartListening();
            Close();
            Dispose();
        }

        /// <summary>
        /// Makes every unit of the order. Each row is repeated Quantity times, ModelName picks the
        /// recipe, and a unit that ends with MAKING_RESULT false is made again, with no limit on
        /// retries here. When all rows are done, the order data is reset, the order screen
        /// restarted and the window closed. An exception is logged and reported through
        /// ErrorProcess, and the window then stays open.
        /// </summary>
        private async void StartMaking()
        {
            try
            {
                MAIN.StopWatching();
                MAIN.StopListening();
                await Task.Delay(3000);
                OpenPort();
                await Task.Delay(1000);

                for (int i = 0; i < ORDER_DATA.Rows.Count; i++)
                {
                    DataRow dr = ORDER_DATA.Rows[i];
                    // These direct casts need the columns to hold int and string values; DBNull or
                    // another type throws and ends the run through the catch.
                    int catalogID = (int)dr["CatalogID"];
                    string productName = (string)dr["ProductName"];
                    string modelName = Convert.ToString(dr["ModelName"]);
                    int price = (int)dr["Price"];
                    int quantity = (int)dr["Quantity"];
                    int sum = price * quantity;

                    for (int j = 0; j < quantity; j++)
                    {
                        if (modelName.Length > 0) ClsLogFile.PrintLog(modelName, true);
                        if (modelName == "A01")
                        {
                            await AmericanoHot();
                        }
                        else if (modelName == "A02")
                        {
                            await AmericanoIce();
                        }
                        else if (modelName == "A03")
                        {
                            await LatteHot();
                        }
                        else if (modelName == "A04")
                        {
                            await LatteIce();
                        }
                        else if (modelName == "A05")
                        {
                            await TeaHot();
                        }
                        else if (modelName == "A06")
                        {
                            await TeaIce();
                        }
                        else if (modelName == "A07")
                        {
                            await WaterHot();
                        }
                        else if (modelName == "A08")
                        {
                            await IceOnly();
                        }
                        else if (modelName.IndexOf("V") >= 0)
                        {
                            await VendingProcess(modelName, productName, catalogID);
                        }

                        // j-- makes the next pass repeat this unit, with the flag reset for it.
                        if (MAKING_RESULT == false)
                        {
                            MAKING_RESULT = true;
                            j--;
                        }
                    }

                    // The whole row is repeated if the flag is still false at this point.
                    if (MAKING_RESULT == false)
                    {
                        MAKING_RESULT = true;
                        i--;
                    }
                }

                MAIN.ResetOrderData();
                MAIN.StartWatching();
                MAIN.StartListening();
                Close();
                Dispose();
            }
            catch (Exception ex)
            {
                ClsLogFile.PrintLog(ex.ToString(), true);
                MAIN.ErrorProcess();
            }
        }

        /// <summary>
        /// Hot americano: cup, then hot water at the water station, espresso at the coffee station,
        /// then to the rail end and End. For example, with TOTALRANGE 8000, cup 1000, water 2000
        /// and coffee 3000, the carriage stops at 1000, 3000, 4000 and 8000. Cup and coffee stock
        /// are taken only after their steps succeed. A failed step marks the unit failed and passes
        /// Trash the distance still left to 8000.
        /// </summary>
        private async Task AmericanoHot()
        {
            resultBox.AppendText("[아메리카노 핫 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }

            await Move(cupRange);
            string cupResult = "";
            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                cupResult = await Cup2();
            else
                cupResult = await Cup();

            if (cupResult == "SUCCESS")
            {
                if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    MAIN.SubtractStockAmount("cup2", 1);
                }
                else
                {
                    MAIN.SubtractStockAmount("cup1", 1);
                }
                await CupShake();
                await Move(waterRange);

                // Hot water is made through CoffeeMaker with check level 3 and a 33 s hold
                // afterwards.
                string waterResult = await CoffeeMaker(CONFIG_MAKINGTOUCH_HOTWATER2, CONFIG_MAKINGTOUCH_HOTWATER, 33000, 3);

                if (waterResult == "SUCCESS")
                {
                    // From the water station to the coffee station, both measured from the cup
                    // station.
                    await Move(coffeeRange - waterRange);

                    // Level 2 by default and 4 for the right coffee machine. LatteHot picks 4
                    // unless the machine is "LEFT", so the two defaults differ for any third
                    // value.
                    int checkLevel = 2;
                    if (MAIN.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                        checkLevel = 4;
                    string coffeeResult = await CoffeeMaker(CONFIG_MAKINGTOUCH_ESPRESSO2, CONFIG_MAKINGTOUCH_ESPRESSO, 40000, checkLevel);

                    if (coffeeResult == "SUCCESS")
                    {
                        await Move(CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - coffeeRange);

                        if (MAIN.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                        {
                            MAIN.SubtractStockAmount("coffee2", 12);
                        }
                        else
                        {
                            MAIN.SubtractStockAmount("coffee1", 12);
                        }

                        await Task.Delay(3000);
                        await End(true);
                    }
                    else
                    {
                        MAKING_RESULT = false;
                        await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - coffeeRange, coffeeErrorMsg);
                    }
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - waterRange, coffeeErrorMsg);
                }
            }
            else
            {
                MAKING_RESULT = false;
                await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
            }
        }

        /// <summary>
        /// Iced americano: cup, ice with ICEWATERTIME and a 4.5 s settle, a GAPRANGE step to the
        /// coffee outlet, espresso, then the remainder to TOTALRANGE and End. Cup and ice failures
        /// show systemErrorMsg, while a coffee failure shows coffeeErrorMsg.
        /// </summary>
        private async Task AmericanoIce()
        {
            resultBox.AppendText("[아메리카노 아이스 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }

            await Move(cupRange);
            string cupResult = "";
            if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
                cupResult = await Cup();
            else
                cupResult = await Cup2();

            if (cupResult == "SUCCESS")
            {
                if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    MAIN.SubtractStockAmount("cup1", 1);
                }
                else
                {
                    MAIN.SubtractStockAmount("cup2", 1);
                }
                await CupShake();
                await Move(iceRange);
                // A 2 s pause after arriving, before the ice maker is asked for its status.
                await Task.Delay(2000);

                string iceResult = await IceMaker(CONFIG_MAKINGTIME_ICEWATERTIME, 4500);

                if (iceResult == "SUCCESS")
                {
                    await Move(CONFIG_MAKINGRANGE_GAPRANGE);

                    int checkLevel = 2;
                    if (MAIN.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                        checkLevel = 4;
                    string coffeeResult = await CoffeeMaker(CONFIG_MAKINGTOUCH_ESPRESSO2, CONFIG_MAKINGTOUCH_ESPRESSO, 40000, checkLevel);

                    if (coffeeResult == "SUCCESS")
                    {
                        // The remainder after cup, ice and gap steps, which lands the carriage at
                        // TOTALRANGE.
                        await Move(CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange - CONFIG_MAKINGRANGE_GAPRANGE);

                        if (MAIN.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                        {
                            MAIN.SubtractStockAmount("coffee2", 13);
                        }
                        else
                        {
                            MAIN.SubtractStockAmount("coffee1", 13);
                        }

                        await Task.Delay(3000);
                        await End(true);
                    }
                    else
                    {
                        MAKING_RESULT = false;
                        await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange - CONFIG_MAKINGRANGE_GAPRANGE, coffeeErrorMsg);
                    }
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange, systemErrorMsg);
                }
            }
            else
            {
                MAKING_RESULT = false;
                await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
            }
        }

        /// <summary>
        /// Hot latte: cup, latte button at the coffee station with a 74 s hold, then the rail end.
        /// On success it takes 15 from coffee1 or coffee2 and 250 from milk stock.
        /// </summary>
        private async Task LatteHot()
        {
            resultBox.AppendText("[카페라떼 핫 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }

            await Move(cupRange);
            string cupResult = "";
            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                cupResult = await Cup2();
            else
                cupResult = await Cup();

            if (cupResult == "SUCCESS")
            {
                if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    MAIN.SubtractStockAmount("cup2", 1);
                }
                else
                {
                    MAIN.SubtractStockAmount("cup1", 1);
                }
                await CupShake();
                await Move(coffeeRange);

                // Level 4 by default and 2 for the left coffee machine.
                int checkLevel = 4;
                if (MAIN.CONFIG_MACHINE_COFFEEUSE == "LEFT")
                    checkLevel = 2;
                string coffeeResult = await CoffeeMaker(CONFIG_MAKINGTOUCH_LATTE2, CONFIG_MAKINGTOUCH_LATTE, 74000, checkLevel);

                if (coffeeResult == "SUCCESS")
                {
                    await Move(CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - coffeeRange);

                    if (MAIN.CONFIG_MACHINE_COFFEEUSE == "LEFT")
                    {
                        MAIN.SubtractStockAmount("coffee1", 15);
                    }
                    else
                    {
                        MAIN.SubtractStockAmount("coffee2", 15);
                    }

                    MAIN.SubtractStockAmount("milk", 250);

                    await Task.Delay(3000);
                    await End(true);
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - coffeeRange, coffeeErrorMsg);
                }
            }
            else
            {
                MAKING_RESULT = false;
                await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
            }
        }

        /// <summary>
        /// Iced powder drink: cup, ice with ICETIME, a step back by GAPRANGE2 to the powder outlet,
        /// powder with the PowderMilk pair and a 10 s hold, then the rail end. The last move
        /// subtracts powderRange, so the carriage lands at TOTALRANGE only when powderRange equals
        /// iceRange minus GAPRANGE2. Only the cup is taken from stock.
        /// </summary>
        private async Task LatteIce()
        {
            resultBox.AppendText("[믹스커피 아이스 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }

            await Move(cupRange);
            string cupResult = "";
            if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
                cupResult = await Cup();
            else
                cupResult = await Cup2();

            if (cupResult == "SUCCESS")
            {
                if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    MAIN.SubtractStockAmount("cup1", 1);
                }
                else
                {
                    MAIN.SubtractStockAmount("cup2", 1);
                }
                await CupShake();

                await Move(iceRange);
                await Task.Delay(2000);

                string iceResult = await IceMaker(CONFIG_MAKINGTIME_ICETIME, 1500);

                if (iceResult == "SUCCESS")
                {
                    await Move(-CONFIG_MAKINGRANGE_GAPRANGE2);
                    await Task.Delay(1000);

                    // A powder result other than "SUCCESS", including the empty text of a sensor
                    // fault, sends the unit through Trash as a failed drink.
                    string powderResult = await PowderMaker(CONFIG_MAKINGTOUCH_POWDERMILK, CONFIG_MAKINGTOUCH_POWDERMILK2, 10000);

                    if (powderResult == "SUCCESS")
                    {
                        await Move(CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - powderRange);
                        await Task.Delay(3000);
                        await End(true);
                    }
                    else
                    {
                        MAKING_RESULT = false;
                        await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - powderRange, coffeeErrorMsg);
                    }
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange, systemErrorMsg);
                }
            }
            else
            {
                MAKING_RESULT = false;
                await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
            }
        }

        /// <summary>
        /// Hot water only: cup, hot water at the water station with check level 3, then the rest of
        /// TOTALRANGE.
        /// </summary>
        private async Task WaterHot()
        {
            resultBox.AppendText("[뜨거운 물 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }

            await Move(cupRange);
            string cupResult = "";
            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                cupResult = await Cup2();
            else
                cupResult = await Cup();

            if (cupResult == "SUCCESS")
            {
                if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    MAIN.SubtractStockAmount("cup2", 1);
                }
                else
                {
                    MAIN.SubtractStockAmount("cup1", 1);
                }
                await CupShake();
                await Move(waterRange);

                string coffeeResult = await CoffeeMaker(CONFIG_MAKINGTOUCH_HOTWATER2, CONFIG_MAKINGTOUCH_HOTWATER, 33000, 3);

                if (coffeeResult == "SUCCESS")
                {
                    await Move(CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - waterRange);
                    await Task.Delay(3000);
                    await End(true);
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - waterRange, coffeeErrorMsg);
                }
            }
            else
            {
                MAKING_RESULT = false;
                await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
            }
        }

        /// <summary>
        /// Cup of ice: cup, ice with ICETIME and a 1.5 s settle, then the rest of TOTALRANGE; an
        /// ice failure shows systemErrorMsg.
        /// </summary>
        private async Task IceOnly()
        {
            resultBox.AppendText("[얼음 컵 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }

            await Move(cupRange);
            string cupResult = "";
            if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
                cupResult = await Cup();
            else
                cupResult = await Cup2();

            if (cupResult == "SUCCESS")
            {
                if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    MAIN.SubtractStockAmount("cup1", 1);
                }
                else
                {
                    MAIN.SubtractStockAmount("cup2", 1);
                }
                await CupShake();
                await Move(iceRange);
                await Task.Delay(2000);

                string iceResult = await IceMaker(CONFIG_MAKINGTIME_ICETIME, 1500);

                if (iceResult == "SUCCESS")
                {
                    await Move(CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange);
                    await Task.Delay(3000);
                    await End(true);
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange, systemErrorMsg);
                }
            }
            else
            {
                MAKING_RESULT = false;
                await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
            }
        }

        /// <summary>
        /// Hot powder drink: cup, the powder station with the PowderHot pair and a 19 s hold after
        /// the check, then the rest of TOTALRANGE.
        /// </summary>
        private async Task TeaHot()
        {
            resultBox.AppendText("[핫초코 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }

            await Move(cupRange);
            string cupResult = "";
            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                cupResult = await Cup2();
            else
                cupResult = await Cup();

            if (cupResult == "SUCCESS")
            {
                if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    MAIN.SubtractStockAmount("cup2", 1);
                }
                else
                {
                    MAIN.SubtractStockAmount("cup1", 1);
                }
                await CupShake();
                await Move(powderRange);

                string powderResult = await PowderMaker(CONFIG_MAKINGTOUCH_POWDERHOT, CONFIG_MAKINGTOUCH_POWDERHOT2, 19000);

                if (powderResult == "SUCCESS")
                {
                    await Move(CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - powderRange);
                    await Task.Delay(3000);
                    await End(true);
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - powderRange, coffeeErrorMsg);
                }
            }
            else
            {
                MAKING_RESULT = false;
                await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
            }
        }

        /// <summary>
        /// Iced tea: the same moves as LatteIce, with the PowderIce pair and an 8 s hold. The same
        /// rule ties powderRange to iceRange minus GAPRANGE2.
        /// </summary>
        private async Task TeaIce()
        {
            resultBox.AppendText("[복숭아 아이스티 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }

            await Move(cupRange);
            string cupResult = "";
            if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
                cupResult = await Cup();
            else
                cupResult = await Cup2();

            if (cupResult == "SUCCESS")
            {
                if (MAIN.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    MAIN.SubtractStockAmount("cup1", 1);
                }
                else
                {
                    MAIN.SubtractStockAmount("cup2", 1);
                }
                await CupShake();

                await Move(iceRange);
                await Task.Delay(2000);

                string iceResult = await IceMaker(CONFIG_MAKINGTIME_ICETIME, 1500);

                if (iceResult == "SUCCESS")
                {
                    await Move(-CONFIG_MAKINGRANGE_GAPRANGE2);
                    await Task.Delay(1000);

                    string powderResult = await PowderMaker(CONFIG_MAKINGTOUCH_POWDERICE, CONFIG_MAKINGTOUCH_POWDERICE2, 8000);

                    if (powderResult == "SUCCESS")
                    {
                        await Move(CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - powderRange);
                        await Task.Delay(3000);
                        await End(true);
                    }
                    else
                    {
                        MAKING_RESULT = false;
                        await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - powderRange, coffeeErrorMsg);
                    }
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange, systemErrorMsg);
                }
            }
            else
            {
                MAKING_RESULT = false;
                await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
            }
        }

        /// <summary>
        /// Vends one item by model name: a 3 s pause, a coil lookup in SWITCH_DATA, VendingOn
        /// (about 6 s), a stock update for catalogID, and another 3 s pause. No reply is checked
        /// and MAKING_RESULT is left as it is, so a vending item is never repeated.
        /// </summary>
        private async Task VendingProcess(string modelName, string productName, int catalogID)
        {
            resultBox.AppendText("[자판기 시작 - " + productName + "]\r\n");

            await Task.Delay(3000);

            // An unknown model name throws KeyNotFoundException, and a field missing from the
            // entry makes Convert.ToInt32 throw.
            int address = Convert.ToInt32(GetInnerConfig(SWITCH_DATA[modelName], 1));
            int no = Convert.ToInt32(GetInnerConfig(SWITCH_DATA[modelName], 2));

            await VendingOn(address, no);
            MAIN.SubtractVendingAmount(catalogID);

            await Task.Delay(3000);
        }

        /// <summary>
        /// Start test: with both RS485 and Arduino ports configured, it drops a cup, drives past
        /// the ice station and gap to the height sensor, takes a type A reading and finishes with
        /// End. Without them, it only writes each step to resultBox and waits as long as the real
        /// moves would, 2 ms per unit.
        /// </summary>
        private async Task StartTest()
        {
            resultBox.AppendText("[시작 테스트 시작]\r\n");

            int cupRange;
            int powderRange;
            int iceRange;
            int waterRange;
            int coffeeRange;

            if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE2;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE2;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE2;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE2;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE2;
            }
            else
            {
                cupRange = CONFIG_MAKINGRANGE_CUPRANGE;
                powderRange = CONFIG_MAKINGRANGE_POWDERRANGE;
                iceRange = CONFIG_MAKINGRANGE_ICERANGE;
                waterRange = CONFIG_MAKINGRANGE_WATERRANGE;
                coffeeRange = CONFIG_MAKINGRANGE_COFFEERANGE;
            }

            // Both ports must be configured for the real cycle; otherwise the simulated branch
            // below runs.
            if (CONFIG_SERIALPORT_RS485.Length > 0 && CONFIG_SERIALPORT_ARDUINO.Length > 0)
            {
                await Move(cupRange);
                string cupResult = "";
                if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                    cupResult = await Cup2();
                else
                    cupResult = await Cup();

                if (cupResult == "SUCCESS")
                {
                    if (MAIN.CONFIG_MACHINE_CUPUSE == "RIGHT")
                    {
                        MAIN.SubtractStockAmount("cup2", 1);
                    }
                    else
                    {
                        MAIN.SubtractStockAmount("cup1", 1);
                    }
                    await CupShake();

                    await Move(iceRange);
                    await Task.Delay(3000);
                    await Move(CONFIG_MAKINGRANGE_GAPRANGE);
                    await Task.Delay(3000);
                    await Move(CONFIG_MAKINGRANGE_COFFEECHECKRANGE);
                    await Task.Delay(1000);
                    await HeightCheck("A");

                    await Move(CONFIG_MAKINGRANGE_TOTALRANGE - iceRange - CONFIG_MAKINGRANGE_GAPRANGE - CONFIG_MAKINGRANGE_COFFEECHECKRANGE);
                    await Task.Delay(3000);
                    await End(true);
                }
                else
                {
                    MAKING_RESULT = false;
                    await Trash(true, CONFIG_MAKINGRANGE_TOTALRANGE - cupRange, systemErrorMsg);
                }
            }
            else
            {
                resultBox.AppendText("MOVE " + cupRange + "\r\n");
                await Task.Delay(cupRange * 2);

                resultBox.AppendText("CUP" + "\r\n");
                await Task.Delay(5000);

                resultBox.AppendText("CUP SHAKE" + "\r\n");
                await Task.Delay(1000);

                resultBox.AppendText("MOVE " + iceRange + "\r\n");
                await Task.Delay(iceRange * 2);

                resultBox.AppendText("MILK" + "\r\n");
                await Task.Delay(10000);

                resultBox.AppendText("MOVE " + (CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange).ToString() + "\r\n");
                await Task.Delay((CONFIG_MAKINGRANGE_TOTALRANGE - cupRange - iceRange) * 2);

                resultBox.AppendText("END" + "\r\n");
                await Task.Delay(3000);
            }
        }

        private async Task MakingText()
        {
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when called through Dispose(), then lets the
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a log text box filling most of the window, a heading label, and a blank
        /// three-space label at top right that is the hidden close target. The window is borderless
        /// and topmost, and FormClosed is wired here to shut the ports.
        /// </summary>
        private void InitializeComponent()
        {
            this.resultBox = new TextBox();
            this.noticeLabel = new Label();
            this.closeLabel = new Label();
            this.SuspendLayout();
            // 
            // resultBox
            // 
            this.resultBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.resultBox.Font = new Font("맑은 고딕", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.resultBox.Location = new Point(24, 76);
            this.resultBox.Multiline = true;
            this.resultBox.Name = "resultBox";
            this.resultBox.ScrollBars = ScrollBars.Vertical;
            this.resultBox.Size = new Size(482, 278);
            this.resultBox.TabIndex = 62;
            // 
            // noticeLabel
            // 
            this.noticeLabel.Anchor = AnchorStyles.Top;
            this.noticeLabel.AutoSize = true;
            this.noticeLabel.Font = new Font("맑은 고딕", 19.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.noticeLabel.Location = new Point(64, 14);
            this.noticeLabel.Name = "noticeLabel";
            this.noticeLabel.Size = new Size(392, 45);
            this.noticeLabel.TabIndex = 63;
            this.noticeLabel.Text = "";
            // 
            // closeLabel
            // 
            this.closeLabel.Anchor = AnchorStyles.Top;
            this.closeLabel.AutoSize = true;
            this.closeLabel.Font = new Font("맑은 고딕", 13.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.closeLabel.Location = new Point(481, 12);
            this.closeLabel.Name = "closeLabel";
            this.closeLabel.Size = new Size(38, 31);
            this.closeLabel.TabIndex = 65;
            this.closeLabel.Text = "   ";
            this.closeLabel.Click += new EventHandler(this.closeLabel_Click);
            // 
            // FormOrderMaking
            // 
            this.AutoScaleDimensions = new SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Info;
            this.ClientSize = new Size(531, 379);
            this.Controls.Add(this.closeLabel);
            this.Controls.Add(this.noticeLabel);
            this.Controls.Add(this.resultBox);
            this.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrderMaking";
            this.Text = "카드 결제";
            this.TopMost = true;
            this.FormClosed += new FormClosedEventHandler(this.FormOrderMaking_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
