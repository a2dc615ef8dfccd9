/*
 * Full-screen order form: menus come from a local XML config at construction and, in REAL or TEST
 * mode, are rebuilt from SQL Server on Load once the account and machine are verified. Taps add
 * rows to ORDER_DATA keyed by CatalogID and ProductName; cafe drinks reserve coffee, milk and cups
 * in the TEMP_* counters, and vending items are capped by count and stock. The pay button opens
 * the card form or records the order and starts making. OrderProcess writes order, item and pay
 * rows in one transaction, and SYSTEM_STATUS gates cafe and vending sales.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace NorvoBex
{
    /// <summary>
    /// Main order form. The fields below are shared by the load, tap, pay and stock methods.
    /// Several are public, so other forms that receive this instance can read or change them.
    /// </summary>
    public class FormOrderInput : Form
    {
        /// <summary>
        /// Holds the date-and-hour keys that TimeEvent builds for closing announcements already
        /// played. A key found here makes later passes in the same window skip. Entries are added
        /// here and not removed by this class.
        /// </summary>
        readonly System.Collections.ArrayList TaskArray = new System.Collections.ArrayList();
        /// <summary>
        /// VIDEO and AUDIO stay null until StartWatching or StartListening constructs them. A
        /// failed construction leaves the field null, so the next call tries again.
        /// </summary>
        ZooVideo VIDEO;
        ZooAudio AUDIO;
        /// <summary>
        /// GetMachineID uses it to turn the stored password into comparable text, and OrderProcess
        /// uses it to finish the order inside the open transaction.
        /// </summary>
        ZooCom COM = new ZooCom();

        /// <summary>
        /// These dialog references are public. TimeEvent and btnTalk_Click treat a dialog as open
        /// while its field is non-null and not disposed, and then skip the ice-maker check or the
        /// talk form.
        /// </summary>
        public FormOrderMaking frmOrderMaking;
        public FormOrderCredit frmOrderCredit;
        public FormSpeech frmSpeech;
        /// <summary>
        /// Created once in the constructor. Its TextBox becomes the target of ClsLog, and logButton
        /// shows this same instance.
        /// </summary>
        FormLog frmLog;

        /// <summary>
        /// One menu table per tab. Each is keyed on CatalogID, so a button's Name, which is the
        /// CatalogID as text, finds its row. GetLocalConfig fills them from XML, and the DB loaders
        /// replace them. PRODUCT_DATA, COFFEE_DATA and VENDING_DATA stay null when the XML lacks
        /// their section and the DB load does not run.
        /// </summary>
        DataTable MENU_DATA;
        DataTable PRODUCT_DATA;
        DataTable COFFEE_DATA;
        DataTable VENDING_DATA;
        /// <summary>
        /// The current order, keyed on CatalogID plus ProductName, so a repeated tap raises
        /// Quantity instead of adding a row. ResetOrderData replaces it with an empty table.
        /// Product and coffee rows carry a null ModelName.
        /// </summary>
        DataTable ORDER_DATA;

        /// <summary>
        /// MEMBER_NO and MACHINE_NO stay 0 until GetMachineID confirms them, and OnLoad loads
        /// server data only when both are above 0. A MEMBER_NO of 1 also gates the closing
        /// announcement and the order inserts.
        /// </summary>
        int MEMBER_NO = 0;
        int MACHINE_NO = 0;
        /// <summary>
        /// 1 for REAL, 2 for TEST, and 0 for any other Mode text. Any value above 0 turns on the
        /// database work. A value of 1 also runs FormUpdate first and opens FormOrderMaking after a
        /// clean load.
        /// </summary>
        int MACHINE_MODE = 0;
        /// <summary>
        /// OnLoad sets it to 100..499, and each payment press raises it by one, so the first order
        /// carries a number from 101 to 500.
        /// </summary>
        int ORDER_NO = 0;

        /// <summary>
        /// State of the hidden tap gesture on vellalioLabel.
        /// </summary>
        int CONFIRM_COUNT = 0;
        /// <summary>
        /// Time of the last tap on vellalioLabel that did not open FormConfirm. It starts at
        /// construction time.
        /// </summary>
        DateTime CONFIRM_TIME = DateTime.Now;

        /// <summary>
        /// 1 for normal sales, 0 when the server flag is B, and -1 on error. Cafe and vending taps
        /// need a value above 0; product and coffee taps do not check it.
        /// </summary>
        public int SYSTEM_STATUS = 1;

        /// <summary>
        /// DB에서 읽어짐
        /// </summary>
        public int COFFEE1_AMOUNT = 500;
        /// <summary>
        /// Stock levels. The defaults hold until GetServerConfig copies the RobotBarista row, and
        /// SubtractStockAmount lowers them. Units match the per-drink amounts in CheckRawMaterial,
        /// for example 12 of coffee per A01.
        /// </summary>
        public int COFFEE2_AMOUNT = 500;
        public int MILK_AMOUNT = 5000;
        public int CUP1_AMOUNT = 50;
        public int CUP2_AMOUNT = 50;

        /// <summary>
        /// 실제 메뉴 주문 처리 기간에서 임시로 사용되는 머신 자원 
        /// </summary>
        public int TEMP_COFFEE1_AMOUNT = 0;
        /// <summary>
        /// Invariant: each TEMP value equals the sum reserved by the rows in ORDER_DATA.
        /// CheckRawMaterial adds to it, DeleteOrderData takes away quantity times the same amount,
        /// and ResetOrderData sets it to 0. Free stock is the AMOUNT field minus its TEMP field.
        /// </summary>
        public int TEMP_COFFEE2_AMOUNT = 0;
        public int TEMP_MILK_AMOUNT = 0;
        public int TEMP_CUP1_AMOUNT = 0;
        public int TEMP_CUP2_AMOUNT = 0;

        /// <summary>
        /// These defaults hold until GetLocalConfig reads Config/Recognition. They are public, so
        /// other classes holding this form can read them.
        /// </summary>
        public int CONFIG_RECOGNITION_MOVEMENTDETECTION = 200;
        public int CONFIG_RECOGNITION_GREETINGTERM = 600;

        public int ICEMAKER_ALERT_COUNT = 0;

        /// <summary>
        /// Text copied from Config/Machine and compared case-sensitively. A PAYMENT value of "ON"
        /// sends the pay button to FormOrderCredit. For CUPUSE and COFFEEUSE, "RIGHT" picks CUP2 or
        /// COFFEE2 and "LEFT" picks CUP1 or COFFEE1. Other text falls into each model's else branch
        /// in CheckRawMaterial and DeleteOrderData.
        /// </summary>
        public string CONFIG_MACHINE_PAYMENT = "";
        public string CONFIG_MACHINE_CUPUSE = "";
        public string CONFIG_MACHINE_COFFEEUSE = "";

        /// <summary>
        /// A number appended to "COM" to name the ice maker's serial port. Empty text turns the
        /// periodic check off.
        /// </summary>
        private string CONFIG_SERIALPORT_ICEMAKER = "";

        /// <summary>
        /// Read from Config/Server/IP and kept public for other classes.
        /// </summary>
        public string SERVER_IP = "";

        private System.ComponentModel.IContainer components = null;
        private Button btnCreditAuth;
        private Label sumLabel;
        private TextBox txtAmt;
        private Panel panel1;
        private ListBox listBox1;
        private TabPage tabPage2;
        private TabPage tabPage1;
        private FlowLayoutPanel flowLayoutPanel1;
        private TabControl tabControl1;
        private Panel panel2;
        private Label vellalioLabel;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btnCancel;
        private TabPage tabPage3;
        private FlowLayoutPanel flowLayoutPanel3;
        private TabPage tabPage4;
        private FlowLayoutPanel flowLayoutPanel4;
        private Button btnTalk;
        private Button logButton;
        private Button config1Button;

        /// <summary>
        /// Order matters here. InitializeComponent creates the flow panels that GetLocalConfig
        /// fills with buttons, and the log window must exist before anything logs. A missing XML
        /// file, node or image throws out of the constructor.
        /// </summary>
        public FormOrderInput()
        {
            InitializeComponent();

            this.frmLog = new FormLog();
            Common.ClsLog.Init(this.frmLog.TextBox);

            this.GetLocalConfig();
        }
        /// <summary>
        /// Ctrl+W hides the window instead of closing it, and returning true stops further handling
        /// of that key. Other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.W | Keys.Control))
            {
                Hide();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Startup runs in three stages. In REAL or TEST mode it verifies the machine and replaces
        /// the XML menus and stock with server data. It then shows the loading dialog, prepares an
        /// empty order and hides empty tabs. Last, it opens either the making screen or the error
        /// dialog. A failure in the database part sets SYSTEM_STATUS to -1, but the finally block
        /// still runs.
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            try
            {
                // REAL mode shows FormUpdate modally before the database is touched.
                if (this.MACHINE_MODE == 1)
                {
                    FormUpdate frm = new FormUpdate(this);
                    frm.ShowDialog();
                }

                // TEST and REAL both use the database. Mode 0 keeps the XML data and the default
                // stock values.
                if (this.MACHINE_MODE > 0)
                {
                    SqlConnection dbCon = new SqlConnection();
                    dbCon.ConnectionString = Properties.Resources.DBConnectionString;
                    dbCon.Open();

                    // This call must come first: the other loaders put MEMBER_NO and MACHINE_NO
                    // into their WHERE clauses, so with 0 they would find nothing.
                    this.GetMachineID(dbCon);

                    if (this.MEMBER_NO > 0 && this.MACHINE_NO > 0)
                    {
                        // GetServerConfig sets SYSTEM_STATUS and the stock fields. Each Get…Data
                        // call clears its panel and table and rebuilds them from the Catalog
                        // table, replacing what GetLocalConfig built.
                        this.GetServerConfig(dbCon);
                        this.GetMenuData(dbCon);
                        this.GetProductData(dbCon);
                        this.GetCoffeeData(dbCon);
                        this.GetVendingData(dbCon);
                    }
                    else 
                    {
                        Common.ClsLogFile.PrintLog("머신ID 설정 오류", true);
                        // An unknown account, a wrong password or a machine not owned by the
                        // member ends here. The XML menus stay in place, but cafe and vending
                        // sales are refused.
                        this.SYSTEM_STATUS = -1;
                    }

                    dbCon.Close();
                }

                // Created after the buttons exist. The objects are not stored in fields.
                new TouchScroll(this.flowLayoutPanel1);
                new TouchScroll(this.flowLayoutPanel2);
                new TouchScroll(this.flowLayoutPanel3);
                new TouchScroll(this.flowLayoutPanel4);

                // This try is nested so that a failure in the loading dialog or the log-file
                // cleanup is logged without marking the system as failed.
                try
                {
                    FormLoading frm = new FormLoading(this);
                    frm.ShowDialog();

                    Common.ClsLogFile.DeleteOldFiles();
                }
                catch (Exception ex)
                {
                    Common.ClsLogFile.PrintLog(ex.ToString(), true);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the update dialog, the connection, the queries or the image
                // downloads lands here and turns off sales of cafe and vending items.
                Common.ClsLogFile.PrintLog(ex.ToString(), true);
                this.SYSTEM_STATUS = -1;
            }
            finally
            {
                // Runs even after an error, so ORDER_DATA exists for the tap and pay handlers
                // after a failed load too.
                this.ResetOrderData();

                Random rd = new Random();
                // Random.Next excludes the upper bound, giving a value from 100 to 499.
                this.ORDER_NO = rd.Next(100, 500);

                // Relabels the pay button for card payment; otherwise it keeps its designer text.
                if (this.CONFIG_MACHINE_PAYMENT == "ON")
                {
                    this.btnCreditAuth.Text = "카드로 결제하기";
                }

                // A tab is removed when its table is null or has no rows. A table is null when
                // there was no XML section and no DB load. tabPage1 stays even when empty.
                if (this.PRODUCT_DATA == null || this.PRODUCT_DATA.Rows.Count < 1)
                {
                    this.tabControl1.TabPages.Remove(tabPage2);
                }

                if (this.COFFEE_DATA == null || this.COFFEE_DATA.Rows.Count < 1)
                {
                    this.tabControl1.TabPages.Remove(tabPage3);
                }

                if (this.VENDING_DATA == null || this.VENDING_DATA.Rows.Count < 1)
                {
                    this.tabControl1.TabPages.Remove(tabPage4);
                }
            }

            // Only a clean REAL start opens FormOrderMaking at once, with no order rows and -1 as
            // the number. A status of 0, from flag B, falls through with no dialog.
            if (this.SYSTEM_STATUS == 1 && this.MACHINE_MODE == 1)
            {
                this.frmOrderMaking = new FormOrderMaking(null, -1, this);
                this.frmOrderMaking.ShowDialog();
            }
            else if (this.SYSTEM_STATUS == -1)
            {
                // Status -1 is logged and FormError is shown modally; Load resumes after it
                // closes.
                Common.ClsLogFile.PrintLog("강제 에러 발생", true);
                this.ErrorProcess();
            }
        }

        /// <summary>
        /// The first call only constructs ZooVideo and does not call Start; later calls call Start
        /// on that instance. If construction throws, the error is logged, VIDEO stays null, and the
        /// next call retries construction.
        /// </summary>
        public void StartWatching()
        {
            if (this.VIDEO == null)
            {
                try
                {
                    this.VIDEO = new ZooVideo(this);
                }
                catch (Exception ex)
                {
                    Common.ClsLogFile.PrintLog(ex.ToString(), true);
                }
            }
            else
            {
                this.VIDEO.Start();
            }
        }

        /// <summary>
        /// Does nothing while VIDEO is null.
        /// </summary>
        public void StopWatching()
        {
            if (this.VIDEO != null)
            {
                this.VIDEO.Stop();
            }
        }

        /// <summary>
        /// Same pattern as StartWatching, for ZooAudio: construct on the first call, call Start
        /// afterwards, and retry construction after a logged failure.
        /// </summary>
        public void StartListening()
        {
            if (this.AUDIO == null)
            {
                try
                {
                    this.AUDIO = new ZooAudio(this);
                }
                catch (Exception ex)
                {
                    Common.ClsLogFile.PrintLog(ex.ToString(), true);
                }
            }
            else
            {
                this.AUDIO.Start();
            }
        }

        /// <summary>
        /// Does nothing while AUDIO is null.
        /// </summary>
        public void StopListening()
        {
            if (this.AUDIO != null)
            {
                this.AUDIO.Stop();
            }
        }

        /// <summary>
        /// An endless loop on the caller's synchronization context. Being async void, it returns to
        /// the caller at the first await, and each pass then waits 60 seconds. Exceptions inside
        /// the try are logged and the loop goes on, so one failed serial check or speech call does
        /// not stop later passes.
        /// </summary>
        public async void TimeEvent()
        {
            while (true)
            {
                // A new synthesizer is made on each pass and disposed after that pass's one-minute
                // wait.
                SpeechSynthesizer voice = new SpeechSynthesizer();
                string strDate = DateTime.Now.ToString("yyyyMMdd");
                // strHour is the hour plus the tens digit of the minute, so 20:00 to 20:09 give
                // "200". strMin is the units digit of the minute. "5" matches minutes 05,
                // 15, 25 and so on, about every ten minutes.
                string strHour = DateTime.Now.ToString("HHmmss").Substring(0, 3);
                string strMin = DateTime.Now.ToString("HHmmss").Substring(3, 1);

                try
                {
                    // With one pass per minute, this branch runs about once every ten minutes. It
                    // runs only while no speech, making or credit dialog is open, so the serial
                    // exchange stays out of an order in progress.
                    if (strMin == "5")
                    {
                        if ((this.frmSpeech == null || this.frmSpeech.IsDisposed) && (this.frmOrderMaking == null || this.frmOrderMaking.IsDisposed) && (this.frmOrderCredit == null || this.frmOrderCredit.IsDisposed))
                        {
                            if (this.CONFIG_SERIALPORT_ICEMAKER.Length > 0)
                            {
                                DevIceMaker iceMaker = new DevIceMaker();
                                iceMaker.SetMain(this);
                                // Opens COM<n> at 9600 baud with no parity, 8 data bits and 1 stop
                                // bit, then asks for status. It waits one second before closing so
                                // a reply can arrive while the port is still open.
                                iceMaker.IniPort("COM" + this.CONFIG_SERIALPORT_ICEMAKER, 9600, "N", 8, 1);
                                iceMaker.OpenSerialPort();
                                iceMaker.CheckStatus();
                                await System.Threading.Tasks.Task.Delay(1000);
                                iceMaker.CloseSerialPort();
                                iceMaker = null;
                            }
                        }
                    }

                    // Closing announcement for member 1, between 20:00 and 20:09. The key is the
                    // yyyyMMdd date followed by "200". Once the first matching pass adds it, later
                    // passes in the same window find the key and skip.
                    if (this.MEMBER_NO == 1 && strHour == "200")
                    {
                        if (this.TaskArray.IndexOf(strDate + strHour) < 0)
                        {
                            this.TaskArray.Add(strDate + strHour);

                            // Five repeats, one minute apart. SpeakAsync returns at once, so the
                            // Delay sets the spacing. Counting the 60-second wait after it, this
                            // pass lasts about six minutes, and the ice-maker check does not run
                            // meanwhile.
                            for (int i = 0; i < 5; i++)
                            {
                                voice.SpeakAsync("해오름 카페 매장 영업이 종료되어씁니다. 천천히 밖으로 이동해 주시기 바랍니다. 오늘 해오름 카페를 이용해 주셔서 감사합니다. 내일 또 만날 수 있기를 바랍니다.");
                                await System.Threading.Tasks.Task.Delay(60000);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Common.ClsLogFile.PrintLog(ex.ToString(), true);
                }

                await System.Threading.Tasks.Task.Delay(60000);

                voice.Dispose();
                voice = null;
                strDate = null;
                strHour = null;
                strMin = null;
            }
        }

        /// <summary>
        /// Opens FormSpeech modally and keeps it in frmSpeech, which the dialog-open checks in
        /// TimeEvent and btnTalk_Click read. Errors from the form are logged, not shown.
        /// </summary>
        public void StartTalk()
        {
            try
            {
                this.frmSpeech = new FormSpeech(this);
                this.frmSpeech.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.ClsLogFile.PrintLog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// Handles the pay button. With items in the order, ORDER_NO is raised first, so the credit
        /// or making screen gets the new number. Card mode hands the rows, the shown total text and
        /// the number to FormOrderCredit; otherwise the order is recorded with fixed codes and
        /// MakingProcess starts.
        /// </summary>
        private void btnCreditAuth_Click(object sender, EventArgs e)
        {
            if (this.ORDER_DATA.Rows.Count > 0)
            {
                this.ORDER_NO += 1;

                if (this.CONFIG_MACHINE_PAYMENT == "ON")
                {
                    this.frmOrderCredit = new FormOrderCredit(this.ORDER_DATA, txtAmt.Text, this.ORDER_NO, this);
                    this.frmOrderCredit.ShowDialog();
                }
                else
                {
                    // OrderProcess is async void with no await, so it finishes its database work,
                    // or logs its failure, before MakingProcess runs. A failed insert does not
                    // stop making.
                    this.OrderProcess("P", "B", "00000000");
                    this.MakingProcess();
                }
            }
            else
            {
                MessageBox.Show(new Form { TopMost = true }, "결제 처리할 내역이 없습니다.");
            }
        }

        /// <summary>
        /// Clears the whole order and releases its reservations through ResetOrderData.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ResetOrderData();
        }

        /// <summary>
        /// Opens the talk form only when no speech, making or credit dialog is open, the same test
        /// TimeEvent uses.
        /// </summary>
        private void btnTalk_Click(object sender, EventArgs e)
        {
            if ((this.frmSpeech == null || this.frmSpeech.IsDisposed) && (this.frmOrderMaking == null || this.frmOrderMaking.IsDisposed) && (this.frmOrderCredit == null || this.frmOrderCredit.IsDisposed))
            { 
                this.StartTalk();
            }
        }

        /// <summary>
        /// Handles a tap on a cafe drink. The checks run in order: system status, the four-drink
        /// limit, then stock. A drink is added only after CheckRawMaterial has reserved its
        /// materials, which keeps the reservation and the new quantity in step.
        /// </summary>
        void OnMenuClick(object sender, EventArgs e)
        {
            if (this.SYSTEM_STATUS > 0)
            {
                int cafeMenuCount = this.GetCafeMenuCount();

                // Counts the drinks already ordered. At 3, one more is allowed, making 4; at 4 the
                // limit message shows.
                if (cafeMenuCount <= 3)
                {
                    Button sendMenu = (Button)sender;
                    // The button Name is the CatalogID text set by the menu loaders, so Find by
                    // its integer value returns the row.
                    DataRow dr = this.MENU_DATA.Rows.Find(Convert.ToInt32(sendMenu.Name));
                    int catalogID = (int)dr["CatalogID"];
                    string productName = Convert.ToString(dr["ProductName"]);
                    string modelName = Convert.ToString(dr["ModelName"]);
                    int price = Convert.ToInt32(dr["Price"]);

                    if (this.CheckRawMaterial(modelName))
                    {
                        // Tapping the same drink again raises Quantity on the existing row instead
                        // of adding a second one.
                        DataRow orderDr = this.ORDER_DATA.Rows.Find(new object[] { catalogID, productName });

                        if (orderDr == null)
                        {
                            this.ORDER_DATA.Rows.Add(new object[] { catalogID, productName, modelName, price, 1 });
                        }
                        else
                        {
                            orderDr["Quantity"] = (int)orderDr["Quantity"] + 1;
                        }

                        this.DisplayOrderList();
                    }
                    else
                    {
                        FormMessage frmMsg = new FormMessage();
                        frmMsg.SetMessage("우유, 커피 혹은 종이컵 재고가 부족하여 이 주문을 추가할 수 없습니다.");
                        frmMsg.ShowDialog();
                    }
                }
                else
                {
                    FormMessage frmMsg = new FormMessage();
                    frmMsg.SetMessage("카페 메뉴 주문은 한번에 최대 4개까지 가능합니다.");
                    frmMsg.ShowDialog();
                }
            }
            else
            {
                FormMessage frmMsg = new FormMessage();
                frmMsg.SetMessage("현재 시스템 오류 혹은 점검으로 카페 메뉴를 제조할 수 없습니다. 상품 메뉴를 이용해 주세요.");
                frmMsg.ShowDialog();
            }
        }

        /// <summary>
        /// Sums Quantity over the order rows whose CatalogID is also in MENU_DATA. For example,
        /// cafe rows with quantities 2 and 1 plus a product row with 3 give 3. An empty order gives
        /// 0.
        /// </summary>
        public int GetCafeMenuCount()
        {
            int orderCount = 0;

            for (int i = 0; i < this.ORDER_DATA.Rows.Count; i++)
            {
                DataRow dr = this.ORDER_DATA.Rows[i];

                int catalogID = (int)dr["CatalogID"];
                int quantity = (int)dr["Quantity"];

                // The match is by CatalogID alone, so any order row whose ID also appears in
                // MENU_DATA is counted here.
                DataRow menuDr = this.MENU_DATA.Rows.Find(new object[] { catalogID });

                if (menuDr != null)
                {
                    orderCount += quantity;
                }
            }

            return orderCount;
        }

        /// <summary>
        /// Tests whether one more unit of a drink model fits in free stock (AMOUNT minus TEMP) and,
        /// if so, reserves it by raising the TEMP counters. On false, nothing is reserved. Model
        /// names outside A01 to A08 return true and reserve nothing. A check passes when free stock
        /// equals the need exactly.
        /// </summary>
        private bool CheckRawMaterial(string modelName)
        {
            bool ret = true;

            // A01 needs 12 coffee and one cup. Example: COFFEE1_AMOUNT 500 with
            // TEMP_COFFEE1_AMOUNT 488 leaves 12, which is not below 12, so it passes and TEMP
            // becomes 500. The next A01 sees 0 free and fails.
            if (modelName == "A01")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                    {
                        if (this.COFFEE2_AMOUNT - this.TEMP_COFFEE2_AMOUNT < 12 || this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE2_AMOUNT += 12;
                            TEMP_CUP2_AMOUNT += 1;
                        }
                    }
                    else
                    {
                        if (this.COFFEE1_AMOUNT - this.TEMP_COFFEE1_AMOUNT < 12 || this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE1_AMOUNT += 12;
                            TEMP_CUP2_AMOUNT += 1;
                        }
                    }
                }
                else
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                    {
                        if (this.COFFEE2_AMOUNT - this.TEMP_COFFEE2_AMOUNT < 12 || this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE2_AMOUNT += 12;
                            TEMP_CUP1_AMOUNT += 1;
                        }
                    }
                    else
                    {
                        if (this.COFFEE1_AMOUNT - this.TEMP_COFFEE1_AMOUNT < 12 || this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE1_AMOUNT += 12;
                            TEMP_CUP1_AMOUNT += 1;
                        }
                    }
                }
            }
            else if (modelName == "A02")
            {
                // A02 needs 13 coffee and one cup. The cup test here is written LEFT-first, but
                // LEFT still takes CUP1 and RIGHT takes CUP2.
                if (this.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                    {
                        if (this.COFFEE2_AMOUNT - this.TEMP_COFFEE2_AMOUNT < 13 || this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE2_AMOUNT += 13;
                            TEMP_CUP1_AMOUNT += 1;
                        }
                    }
                    else
                    {
                        if (this.COFFEE1_AMOUNT - this.TEMP_COFFEE1_AMOUNT < 13 || this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE1_AMOUNT += 13;
                            TEMP_CUP1_AMOUNT += 1;
                        }
                    }
                }
                else
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                    {
                        if (this.COFFEE2_AMOUNT - this.TEMP_COFFEE2_AMOUNT < 13 || this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE2_AMOUNT += 13;
                            TEMP_CUP2_AMOUNT += 1;
                        }
                    }
                    else
                    {
                        if (this.COFFEE1_AMOUNT - this.TEMP_COFFEE1_AMOUNT < 13 || this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE1_AMOUNT += 13;
                            TEMP_CUP2_AMOUNT += 1;
                        }
                    }
                }
            }
            else if (modelName == "A03")
            {
                // A03 needs 15 coffee, 250 milk and one cup. If any one of them is short, the
                // whole check fails, so nothing is partly reserved.
                if (this.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "LEFT")
                    {
                        if ((this.COFFEE1_AMOUNT - this.TEMP_COFFEE1_AMOUNT < 15 || this.MILK_AMOUNT - this.TEMP_MILK_AMOUNT < 250) || this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE1_AMOUNT += 15;
                            TEMP_MILK_AMOUNT += 250;
                            TEMP_CUP2_AMOUNT += 1;
                        }
                    }
                    else
                    {
                        if ((this.COFFEE2_AMOUNT - this.TEMP_COFFEE2_AMOUNT < 15 || this.MILK_AMOUNT - this.TEMP_MILK_AMOUNT < 250) || this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE2_AMOUNT += 15;
                            TEMP_MILK_AMOUNT += 250;
                            TEMP_CUP2_AMOUNT += 1;
                        }
                    }
                }
                else
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "LEFT")
                    {
                        if ((this.COFFEE1_AMOUNT - this.TEMP_COFFEE1_AMOUNT < 15 || this.MILK_AMOUNT - this.TEMP_MILK_AMOUNT < 250) || this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE1_AMOUNT += 15;
                            TEMP_MILK_AMOUNT += 250;
                            TEMP_CUP1_AMOUNT += 1;
                        }
                    }
                    else
                    {
                        if ((this.COFFEE2_AMOUNT - this.TEMP_COFFEE2_AMOUNT < 15 || this.MILK_AMOUNT - this.TEMP_MILK_AMOUNT < 250) || this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                        {
                            ret = false;
                        }
                        else
                        {
                            TEMP_COFFEE2_AMOUNT += 15;
                            TEMP_MILK_AMOUNT += 250;
                            TEMP_CUP1_AMOUNT += 1;
                        }
                    }
                }
            }
            else if (modelName == "A04")
            {
                // A04 to A08 take only a cup, from the side CUPUSE names.
                if (this.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    if (this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP1_AMOUNT += 1;
                    }
                }
                else
                {
                    if (this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP2_AMOUNT += 1;
                    }
                }
            }
            else if (modelName == "A05")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    if (this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP2_AMOUNT += 1;
                    }
                }
                else
                {
                    if (this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP1_AMOUNT += 1;
                    }
                }
            }
            else if (modelName == "A06")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    if (this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP1_AMOUNT += 1;
                    }
                }
                else
                {
                    if (this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP2_AMOUNT += 1;
                    }
                }
            }
            else if (modelName == "A07")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    if (this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP2_AMOUNT += 1;
                    }
                }
                else
                {
                    if (this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP1_AMOUNT += 1;
                    }
                }
            }
            else if (modelName == "A08")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    if (this.CUP1_AMOUNT - this.TEMP_CUP1_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP1_AMOUNT += 1;
                    }
                }
                else
                {
                    if (this.CUP2_AMOUNT - this.TEMP_CUP2_AMOUNT < 1)
                    {
                        ret = false;
                    }
                    else
                    {
                        TEMP_CUP2_AMOUNT += 1;
                    }
                }
            }

            // After a true result, the caller must add or raise the order row; DeleteOrderData
            // gives the reservation back according to the row's quantity.
            return ret;
        }

        /// <summary>
        /// Handles a tap on a product. There is no status, limit or stock check. ModelName is
        /// stored as null, which matches none of DeleteOrderData's model branches, so removing the
        /// row returns no reservation.
        /// </summary>
        void OnProductClick(object sender, EventArgs e)
        {
            Button sendMenu = (Button)sender;
            DataRow dr = this.PRODUCT_DATA.Rows.Find(Convert.ToInt32(sendMenu.Name));
            int catalogID = (int)dr["CatalogID"];
            string productName = Convert.ToString(dr["ProductName"]);
            int price = Convert.ToInt32(dr["Price"]);

            DataRow orderDr = this.ORDER_DATA.Rows.Find(new object[] { catalogID, productName });

            if (orderDr == null)
            {
                this.ORDER_DATA.Rows.Add(new object[] { catalogID, productName, null, price, 1 });
            }
            else
            {
                orderDr["Quantity"] = (int)orderDr["Quantity"] + 1;
            }

            this.DisplayOrderList();
        }

        /// <summary>
        /// Handles a tap on coffee beans the same way as OnProductClick, using COFFEE_DATA.
        /// </summary>
        void OnCoffeeClick(object sender, EventArgs e)
        {
            Button sendMenu = (Button)sender;
            DataRow dr = this.COFFEE_DATA.Rows.Find(Convert.ToInt32(sendMenu.Name));
            int catalogID = (int)dr["CatalogID"];
            string productName = Convert.ToString(dr["ProductName"]);
            int price = Convert.ToInt32(dr["Price"]);

            DataRow orderDr = this.ORDER_DATA.Rows.Find(new object[] { catalogID, productName });

            if (orderDr == null)
            {
                this.ORDER_DATA.Rows.Add(new object[] { catalogID, productName, null, price, 1 });
            }
            else
            {
                orderDr["Quantity"] = (int)orderDr["Quantity"] + 1;
            }

            this.DisplayOrderList();
        }

        /// <summary>
        /// Handles a tap on a vending item. The checks run in order: system status, at most four
        /// vending items per order, then the stock left after what this order already holds. The
        /// row keeps its ModelName.
        /// </summary>
        void OnVendingClick(object sender, EventArgs e)
        {
            Button sendMenu = (Button)sender;
            DataRow dr = this.VENDING_DATA.Rows.Find(Convert.ToInt32(sendMenu.Name));
            int catalogID = (int)dr["CatalogID"];
            string productName = Convert.ToString(dr["ProductName"]);
            string modelName = Convert.ToString(dr["ModelName"]);
            int price = Convert.ToInt32(dr["Price"]);
            int stock = Convert.ToInt32(dr["Stock"]);

            // The limit test below is >= 4, so the fifth vending tap is refused.
            int orderCount = this.GetVendingMenuCount();
            // Example: Stock 2 with 2 already in the order gives 0 and is refused; with 1 ordered
            // it gives 1, and one more is added.
            int thisCount = GetThisMenuCount(catalogID, productName);

            if (this.SYSTEM_STATUS <= 0)
            {
                FormMessage frmMsg = new FormMessage();
                frmMsg.SetMessage("현재 시스템 오류 혹은 점검으로 자판기 메뉴를 판매할 수 없습니다.");
                frmMsg.ShowDialog();
            }
            else if (orderCount >= 4)
            {
                FormMessage frmMsg = new FormMessage();
                frmMsg.SetMessage("자판기 메뉴 주문은 한번에 최대 4개까지 가능합니다.");
                frmMsg.ShowDialog();
            }
            else if (stock - thisCount <= 0)
            {
                FormMessage frmMsg = new FormMessage();
                frmMsg.SetMessage("재고가 부족하여 이 주문을 추가할 수 없습니다.");
                frmMsg.ShowDialog();
            }
            else
            {
                DataRow orderDr = this.ORDER_DATA.Rows.Find(new object[] { catalogID, productName });

                if (orderDr == null)
                {
                    this.ORDER_DATA.Rows.Add(new object[] { catalogID, productName, modelName, price, 1 });
                }
                else
                {
                    orderDr["Quantity"] = (int)orderDr["Quantity"] + 1;
                }

                this.DisplayOrderList();
            }
        }

        /// <summary>
        /// The same sum as GetCafeMenuCount, but matched against VENDING_DATA. It returns 0 when
        /// the order is empty or there is no vending table.
        /// </summary>
        public int GetVendingMenuCount()
        {
            int orderCount = 0;

            for (int i = 0; i < this.ORDER_DATA.Rows.Count; i++)
            {
                DataRow dr = this.ORDER_DATA.Rows[i];

                int catalogID = (int)dr["CatalogID"];
                int quantity = (int)dr["Quantity"];
                string modelName = Convert.ToString(dr["ModelName"]);

                // VENDING_DATA is null when neither the XML nor the database gave vending items.
                DataRow menuDr = this.VENDING_DATA?.Rows.Find(new object[] { catalogID });

                if (menuDr != null)
                {
                    orderCount += quantity;
                }
            }

            return orderCount;
        }

        /// <summary>
        /// Quantity of one order row, or 0 when the item is not in the order yet.
        /// </summary>
        private int GetThisMenuCount(int catalogID, string productName)
        {
            int ret = 0;

            DataRow orderDr = this.ORDER_DATA.Rows.Find(new object[] { catalogID, productName });

            if (orderDr != null)
            {
                ret = (int)orderDr["Quantity"];
            }

            return ret;
        }


        /// <summary>
        /// Touching a line removes that whole order row, not one unit, and returns its full
        /// reservation.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after DisplayOrderList
            // clears the items.
            if (listBox1.SelectedIndex != -1)
            {
                string selItem = listBox1.Items[listBox1.SelectedIndex].ToString();

                // Parses the text DisplayOrderList builds, "id / name / quantity개". For "12 /
                // Latte / 2개", firstIndex is 2 and secondIndex is 10, which gives id 12, name
                // "Latte" and quantity 2.
                int firstIndex = selItem.IndexOf(" / ");
                int secondIndex = selItem.IndexOf(" / ", firstIndex + 3);

                int id = Convert.ToInt32(selItem.Substring(0, firstIndex));
                string productName = selItem.Substring(firstIndex + 3, secondIndex - firstIndex - 3);
                int quantity = Convert.ToInt32(selItem.Substring(secondIndex + 3).Replace("개", ""));

                // The line format parsed here and the one built in DisplayOrderList must change
                // together.
                this.DeleteOrderData(id, productName, quantity);
            }
        }

        /// <summary>
        /// Shows a take-the-item-first notice on the product and coffee tabs. The test uses tab
        /// Names, so it still holds after OnLoad removes tabs and shifts the indexes.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "tabPage2")
            {
                FormMessage frmMsg = new FormMessage();
                frmMsg.SetMessage("먼저 상품을 냉장고 혹은 선반에서 가져온 이후에 결제해 주세요.\r\n\r\n결제 이후에 품절인 경우가 발생할 수 있습니다.");
                frmMsg.ShowDialog();
            }
            else if (tabControl1.SelectedTab.Name == "tabPage3")
            {
                FormMessage frmMsg = new FormMessage();
                frmMsg.SetMessage("먼저 상품을 선반에서 가져온 이후에 결제해 주세요.\r\n\r\n결제 이후에 품절인 경우가 발생할 수 있습니다.");
                frmMsg.ShowDialog();
            }
        }

        /// <summary>
        /// A hidden gesture. A tap more than 2 seconds after the last recorded time resets the
        /// count to 0 and starts timing. Five more taps, each within 2 seconds of the previous one,
        /// open FormConfirm.
        /// </summary>
        private void vellalioLabel_Click(object sender, EventArgs e)
        {
            if (this.CONFIRM_TIME.AddSeconds(2) >= DateTime.Now)
            {
                this.CONFIRM_COUNT += 1;
            }
            else
            {
                this.CONFIRM_COUNT = 0;
            }

            // The opening tap neither updates CONFIRM_TIME nor clears the count. After the dialog,
            // a tap within 2 seconds of the last recorded tap reopens it; a later tap resets the
            // count.
            if (this.CONFIRM_COUNT >= 5)
            {
                FormConfirm frmConfirm = new FormConfirm(this);
                frmConfirm.ShowDialog();
            }
            else
            {
                this.CONFIRM_TIME = DateTime.Now;
            }
        }

        /// <summary>
        /// Each click opens a new, non-modal FormCredit.
        /// </summary>
        private void config1Button_Click(object sender, EventArgs e)
        {
            FormCredit frm = new FormCredit();
            frm.Show();
        }

        /// <summary>
        /// Shows the one FormLog made in the constructor.
        /// </summary>
        private void logButton_Click(object sender, EventArgs e)
        {
            frmLog.Show();
        }

        /// <summary>
        /// Builds the settings and all four menus from NorvoBex.xml in the working directory. A
        /// missing required node makes SelectSingleNode return null, and the read then throws. The
        /// ProductData, CoffeeData and VendingData sections are optional; an absent one leaves its
        /// table null.
        /// </summary>
        private void GetLocalConfig()
        {
            // A default NumberFormatInfo uses invariant separators. With zero decimals, the "N"
            // format shows 4500 as "4,500".
            System.Globalization.NumberFormatInfo pn = new System.Globalization.NumberFormatInfo();
            pn.NumberDecimalDigits = 0;

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load("NorvoBex.xml");
            XmlNode modeNode;

            // Mode decides whether OnLoad touches the database. REAL gives 1 and TEST gives 2;
            // other text leaves 0 and keeps the XML menus.
            modeNode = xmldoc.SelectSingleNode("Config/Machine/Mode");
            if (modeNode.InnerText == "REAL")
            {
                this.MACHINE_MODE = 1;
            }
            else if (modeNode.InnerText == "TEST")
            {
                this.MACHINE_MODE = 2;
            }

            // Stored as written. Later comparisons with "ON", "LEFT" and "RIGHT" are
            // case-sensitive.
            this.CONFIG_MACHINE_PAYMENT = xmldoc.SelectSingleNode("Config/Machine/Payment").InnerText;
            this.CONFIG_MACHINE_CUPUSE = xmldoc.SelectSingleNode("Config/Machine/CupUse").InnerText;
            this.CONFIG_MACHINE_COFFEEUSE = xmldoc.SelectSingleNode("Config/Machine/CoffeeUse").InnerText;

            // Convert.ToInt32 throws a FormatException on non-numeric text, which ends
            // construction.
            this.CONFIG_RECOGNITION_MOVEMENTDETECTION = Convert.ToInt32(xmldoc.SelectSingleNode("Config/Recognition/MovementDetection").InnerText);
            this.CONFIG_RECOGNITION_GREETINGTERM = Convert.ToInt32(xmldoc.SelectSingleNode("Config/Recognition/GreetingTerm").InnerText);

            this.CONFIG_SERIALPORT_ICEMAKER = xmldoc.SelectSingleNode("Config/SerialPort/IceMaker").InnerText;

            this.SERVER_IP = xmldoc.SelectSingleNode("Config/Server/IP").InnerText;

            /*
             * 카페 메뉴 데이터
             */
            // 메뉴를 선언한다.
            XmlNodeList menuNodeList;

            // 카탈로그를 읽어온다.
            menuNodeList = xmldoc.SelectNodes("/Config/MenuData/Menu");

            // 검색된 전체 카탈로그 수만큼 루프를 돌린다.
            this.MENU_DATA = new DataTable();
            // These are the same columns the database query returns, so the handlers read either
            // source the same way.
            this.MENU_DATA.Columns.Add("CatalogID", typeof(int));
            this.MENU_DATA.Columns.Add("ProductName", typeof(string));
            this.MENU_DATA.Columns.Add("ModelName", typeof(string));
            this.MENU_DATA.Columns.Add("Price", typeof(int));
            this.MENU_DATA.PrimaryKey = new DataColumn[1] { this.MENU_DATA.Columns["CatalogID"] };

            foreach (XmlNode conNode in menuNodeList)
            {
                int id = Convert.ToInt32(conNode.SelectSingleNode("CatalogID").InnerText);
                string productName = conNode.SelectSingleNode("ProductName").InnerText;
                string modelName = conNode.SelectSingleNode("ModelName").InnerText;
                int price = Convert.ToInt32(conNode.SelectSingleNode("Price").InnerText);

                // A duplicate CatalogID in the XML makes Rows.Add throw a ConstraintException,
                // because CatalogID is the key.
                this.MENU_DATA.Rows.Add(id, productName, modelName, price);

                // The Name carries the CatalogID so that OnMenuClick can find the row.
                Button btnCatalogMenu = new Button();
                btnCatalogMenu.Name = id.ToString();
                // Cafe buttons show Img\<ModelName>.jpg from the working directory, and a missing
                // file throws and stops construction. Product, coffee and vending buttons built
                // from XML get no image.
                btnCatalogMenu.Image = Image.FromFile($"Img\\{modelName}.jpg");
                btnCatalogMenu.ImageAlign = ContentAlignment.MiddleLeft;
                btnCatalogMenu.TextAlign = ContentAlignment.MiddleRight;
                // '@' in the name becomes a line break. For example, "Ice@Latte" at 4500 reads
                // "Ice", "Latte", a blank line, then "4,500원".
                btnCatalogMenu.Text = productName.Replace("@", "\r\n") + "\r\n\r\n" + price.ToString("N", pn) + "원";
                btnCatalogMenu.Font = new Font("Arial", 22);
                btnCatalogMenu.Size = new Size(540, 200);
                btnCatalogMenu.Click += new EventHandler(this.OnMenuClick);
                this.flowLayoutPanel1.Controls.Add(btnCatalogMenu);
            }

            /*
             * 상품 메뉴 데이터
             */
            if (xmldoc.SelectSingleNode("/Config/ProductData") != null)
            {
                // 카탈로그를 읽어온다.
                menuNodeList = xmldoc.SelectNodes("/Config/ProductData/Menu");

                // 검색된 전체 카탈로그 수만큼 루프를 돌린다.
                this.PRODUCT_DATA = new DataTable();
                this.PRODUCT_DATA.Columns.Add("CatalogID", typeof(int));
                this.PRODUCT_DATA.Columns.Add("ProductName", typeof(string));
                this.PRODUCT_DATA.Columns.Add("ModelName", typeof(string));
                this.PRODUCT_DATA.Columns.Add("Price", typeof(int));
                this.PRODUCT_DATA.PrimaryKey = new DataColumn[1] { this.PRODUCT_DATA.Columns["CatalogID"] };

                foreach (XmlNode conNode in menuNodeList)
                {
                    int id = Convert.ToInt32(conNode.SelectSingleNode("CatalogID").InnerText);
                    string productName = conNode.SelectSingleNode("ProductName").InnerText;
                    string modelName = conNode.SelectSingleNode("ModelName").InnerText;
                    int price = Convert.ToInt32(conNode.SelectSingleNode("Price").InnerText);

                    this.PRODUCT_DATA.Rows.Add(id, productName, modelName, price);

                    Button btnCatalogMenu = new Button();
                    btnCatalogMenu.Name = id.ToString();
                    btnCatalogMenu.TextAlign = ContentAlignment.MiddleLeft;
                    btnCatalogMenu.Text = productName.Replace("@", "\r\n") + "\r\n\r\n" + price.ToString("N", pn) + "원";
                    btnCatalogMenu.Font = new Font("Arial", 22);
                    btnCatalogMenu.Size = new Size(540, 200);
                    btnCatalogMenu.Click += new EventHandler(OnProductClick);
                    this.flowLayoutPanel2.Controls.Add(btnCatalogMenu);
                }
            }

            /*
             * 커피 원두 데이터
             */
            if (xmldoc.SelectSingleNode("/Config/CoffeeData") != null)
            {
                // 카탈로그를 읽어온다.
                menuNodeList = xmldoc.SelectNodes("/Config/CoffeeData/Menu");

                // 검색된 전체 카탈로그 수만큼 루프를 돌린다.
                this.COFFEE_DATA = new DataTable();
                this.COFFEE_DATA.Columns.Add("CatalogID", typeof(int));
                this.COFFEE_DATA.Columns.Add("ProductName", typeof(string));
                this.COFFEE_DATA.Columns.Add("ModelName", typeof(string));
                this.COFFEE_DATA.Columns.Add("Price", typeof(int));
                this.COFFEE_DATA.PrimaryKey = new DataColumn[1] { this.COFFEE_DATA.Columns["CatalogID"] };

                foreach (XmlNode conNode in menuNodeList)
                {
                    int id = Convert.ToInt32(conNode.SelectSingleNode("CatalogID").InnerText);
                    string productName = conNode.SelectSingleNode("ProductName").InnerText;
                    string modelName = conNode.SelectSingleNode("ModelName").InnerText;
                    int price = Convert.ToInt32(conNode.SelectSingleNode("Price").InnerText);

                    this.COFFEE_DATA.Rows.Add(id, productName, modelName, price);

                    Button btnCatalogMenu = new Button();
                    btnCatalogMenu.Name = id.ToString();
                    btnCatalogMenu.TextAlign = ContentAlignment.MiddleLeft;
                    btnCatalogMenu.Text = productName.Replace("@", "\r\n") + "\r\n\r\n" + price.ToString("N", pn) + "원";
                    btnCatalogMenu.Font = new Font("Arial", 22);
                    btnCatalogMenu.Size = new Size(540, 200);
                    btnCatalogMenu.Click += new EventHandler(OnCoffeeClick);
                    this.flowLayoutPanel3.Controls.Add(btnCatalogMenu);
                }
            }

            /*
             * 자판기 상품 데이터
             */
            if (xmldoc.SelectSingleNode("/Config/VendingData") != null)
            {
                // 카탈로그를 읽어온다.
                menuNodeList = xmldoc.SelectNodes("/Config/VendingData/Menu");

                // 검색된 전체 카탈로그 수만큼 루프를 돌린다.
                this.VENDING_DATA = new DataTable();
                this.VENDING_DATA.Columns.Add("CatalogID", typeof(int));
                this.VENDING_DATA.Columns.Add("ProductName", typeof(string));
                this.VENDING_DATA.Columns.Add("ModelName", typeof(string));
                this.VENDING_DATA.Columns.Add("Price", typeof(int));
                // Only vending rows carry Stock, so each XML vending Menu needs a Stock node.
                this.VENDING_DATA.Columns.Add("Stock", typeof(int));
                this.VENDING_DATA.PrimaryKey = new DataColumn[1] { this.VENDING_DATA.Columns["CatalogID"] };

                foreach (XmlNode conNode in menuNodeList)
                {
                    int id = Convert.ToInt32(conNode.SelectSingleNode("CatalogID").InnerText);
                    string productName = conNode.SelectSingleNode("ProductName").InnerText;
                    string modelName = conNode.SelectSingleNode("ModelName").InnerText;
                    int price = Convert.ToInt32(conNode.SelectSingleNode("Price").InnerText);
                    int stock = Convert.ToInt32(conNode.SelectSingleNode("Stock").InnerText);

                    this.VENDING_DATA.Rows.Add(id, productName, modelName, price, stock);

                    Button btnCatalogMenu = new Button();
                    btnCatalogMenu.Name = id.ToString();
                    btnCatalogMenu.TextAlign = ContentAlignment.MiddleLeft;
                    btnCatalogMenu.Text = productName.Replace("@", "\r\n") + "\r\n\r\n" + price.ToString("N", pn) + "원";
                    btnCatalogMenu.Font = new Font("Arial", 22);
                    btnCatalogMenu.Size = new Size(540, 200);
                    btnCatalogMenu.Click += new EventHandler(OnVendingClick);
                    this.flowLayoutPanel4.Controls.Add(btnCatalogMenu);
                }
            }
        }

        /// <summary>
        /// Reads the account and machine number from NorvoBex.xml and checks them against the
        /// database. MEMBER_NO is set only when the stored password, after COM.DecryptString,
        /// equals the configured one. MACHINE_NO is set only when the configured number is one of
        /// that member's RobotBarista rows.
        /// </summary>
        private void GetMachineID(SqlConnection dbCon)
        {
            // The config file is loaded again here for the account and the machine number.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load("NorvoBex.xml");

            string loginID = xmldoc.SelectSingleNode("Config/Account/ID").InnerText;
            string loginPassword = xmldoc.SelectSingleNode("Config/Account/Password").InnerText;
            int machineNo = Convert.ToInt32(xmldoc.SelectSingleNode("Config/Machine/No").InnerText);

            SqlCommand dbCom = new SqlCommand();
            dbCom.Connection = dbCon;

            dbCom.CommandText = "SELECT MemberNo, Password, Sort FROM Member WHERE MemberID = @MemberID";
            // The member ID goes in as a parameter. If no row comes back, both numbers stay 0.
            dbCom.Parameters.AddWithValue("@MemberID", loginID);
            SqlDataReader dr = dbCom.ExecuteReader();

            if (dr.Read())
            {
                // The (string) cast expects a non-null Password. A mismatch leaves MEMBER_NO at 0.
                if (loginPassword == this.COM.DecryptString((string)dr["Password"]))
                {
                    this.MEMBER_NO = (int)dr["MemberNo"];
                    // Closed before the command runs again, because ExecuteReader throws on a
                    // connection that already has an open reader unless it allows multiple active
                    // result sets.
                    dr.Close();

                    dbCom.CommandText = "SELECT RobotBaristaNo FROM RobotBarista WHERE MemberNo = " + this.MEMBER_NO.ToString();
                    dr = dbCom.ExecuteReader();

                    // Scans every machine row of the member; MACHINE_NO is set only on a match.
                    while (dr.Read())
                    {
                        if (machineNo == (int)dr["RobotBaristaNo"])
                        {
                            this.MACHINE_NO = machineNo;
                        }
                    }
                }
            }

            // Closes whichever reader is current: the member query's when there was no row or the
            // password differed, otherwise the machine query's.
            dr.Close();
            dbCom.Dispose();
        }

        /// <summary>
        /// Copies the machine's status flag and stock counts from its RobotBarista row into the
        /// form. It runs only after GetMachineID confirmed MACHINE_NO, so the row is expected to
        /// exist.
        /// </summary>
        private void GetServerConfig(SqlConnection dbCon)
        {
            string strQry = "SELECT StatusFlag, Cup, Cup2, Coffee, Coffee2, Milk";
            strQry += " FROM RobotBarista";
            strQry += " WHERE RobotBaristaNo = " + this.MACHINE_NO.ToString();

            SqlCommand dbCom = new SqlCommand();
            dbCom.Connection = dbCon;
            dbCom.CommandText = strQry;
            SqlDataReader dr = dbCom.ExecuteReader();

            // With no row, reading a column below throws, and OnLoad's catch sets status -1.
            dr.Read();

            string statusFlag = (string)dr["StatusFlag"];

            // A gives 1. B gives 0, which refuses cafe and vending orders without showing the
            // error dialog. C and any other flag give -1.
            if (statusFlag == "A")
            {
                this.SYSTEM_STATUS = 1;
            }
            else if (statusFlag == "B")
            {
                this.SYSTEM_STATUS = 0;
            }
            else if (statusFlag == "C")
            {
                this.SYSTEM_STATUS = -1;
            }
            else
            {
                this.SYSTEM_STATUS = -1;
            }

            // These (int) casts need non-null int columns. The values replace the defaults and
            // become the base for CheckRawMaterial.
            this.CUP1_AMOUNT = (int)dr["Cup"];
            this.CUP2_AMOUNT = (int)dr["Cup2"];
            this.COFFEE1_AMOUNT = (int)dr["Coffee"];
            this.COFFEE2_AMOUNT = (int)dr["Coffee2"];
            this.MILK_AMOUNT = (int)dr["Milk"];

            dr.Close();
            dbCom.Dispose();
        }

        /// <summary>
        /// Rebuilds the cafe tab from the Catalog table. It clears the XML buttons and table, fills
        /// MENU_DATA from the query, then makes one button per row with a downloaded image.
        /// </summary>
        private void GetMenuData(SqlConnection dbCon)
        {
            this.flowLayoutPanel1.Controls.Clear();

            this.MENU_DATA = new DataTable();

            System.Globalization.NumberFormatInfo pn = new System.Globalization.NumberFormatInfo();
            pn.NumberDecimalDigits = 0;

            string strQry = "SELECT CatalogID, ProductName, ModelName, Price, OriginalImage6";
            strQry += " FROM Catalog";
            // Rows are limited to this member and machine, open and active, with a Category
            // starting K1201, in ModelName order. The other loaders differ mainly in the prefix:
            // K1202 for products, K1203 for coffee, K1204 for vending.
            strQry += " WHERE OpenFlag = 'X' AND ActiveFlag = 'Y' AND MemberNo = " + this.MEMBER_NO.ToString() + " AND RobotBaristaNo = " + this.MACHINE_NO.ToString() + " AND Category LIKE 'K1201%'";
            strQry += " ORDER BY ModelName";

            SqlDataAdapter ds = new SqlDataAdapter(strQry, dbCon);
            ds.Fill(this.MENU_DATA);
            // Fill builds the columns from the query, so the key is set afterwards; Find by
            // CatalogID depends on it.
            this.MENU_DATA.PrimaryKey = new DataColumn[1] { this.MENU_DATA.Columns["CatalogID"] };

            ds.Dispose();

            for (int i = 0; i < this.MENU_DATA.Rows.Count; i++)
            {
                DataRow dr = this.MENU_DATA.Rows[i];

                string catalogID = Convert.ToString(dr["CatalogID"]);
                string productName = Convert.ToString(dr["ProductName"]);
                int price = Convert.ToInt32(dr["Price"]);
                string originalImage6 = Convert.ToString(dr["OriginalImage6"]);

                Button btnCatalogMenu = new Button();
                btnCatalogMenu.Name = catalogID;

                WebClient wc = new WebClient();
                // One HTTP download per row. A failure throws out to OnLoad after the panel was
                // cleared, leaving the tab with only the buttons made so far.
                Stream stream = wc.OpenRead("http://kiosk.example/uploads/catalog/" + originalImage6);

                // The stream is left open, as Image.FromStream requires for the lifetime of the
                // image.
                btnCatalogMenu.Image = System.Drawing.Image.FromStream(stream);
                btnCatalogMenu.ImageAlign = ContentAlignment.MiddleLeft;
                btnCatalogMenu.TextAlign = ContentAlignment.MiddleRight;

                btnCatalogMenu.Text = productName.Replace("@", "\r\n") + "\r\n\r\n" + price.ToString("N", pn) + "원";
                btnCatalogMenu.Font = new Font("Arial", 22); // 메뉴판 폰트 크기
                btnCatalogMenu.Size = new Size(540, 200); // 메뉴판 버튼 크기
                btnCatalogMenu.Click += new EventHandler(this.OnMenuClick);
                this.flowLayoutPanel1.Controls.Add(btnCatalogMenu);
            }
        }

        /// <summary>
        /// The same steps as GetMenuData, for the product tab, with the buttons wired to
        /// OnProductClick. Unlike the XML build, these buttons get an image.
        /// </summary>
        private void GetProductData(SqlConnection dbCon)
        {
            this.flowLayoutPanel2.Controls.Clear();

            this.PRODUCT_DATA = new DataTable();

            System.Globalization.NumberFormatInfo pn = new System.Globalization.NumberFormatInfo();
            pn.NumberDecimalDigits = 0;

            string strQry = "SELECT CatalogID, ProductName, ModelName, Price, OriginalImage6";
            strQry += " FROM Catalog";
            strQry += " WHERE OpenFlag = 'X' AND ActiveFlag = 'Y' AND MemberNo = " + this.MEMBER_NO.ToString() + " AND RobotBaristaNo = " + this.MACHINE_NO.ToString() + " AND Category LIKE 'K1202%'";
            strQry += " ORDER BY ModelName";

            SqlDataAdapter ds = new SqlDataAdapter(strQry, dbCon);
            ds.Fill(this.PRODUCT_DATA);
            this.PRODUCT_DATA.PrimaryKey = new DataColumn[1] { this.PRODUCT_DATA.Columns["CatalogID"] };

            ds.Dispose();

            for (int i = 0; i < this.PRODUCT_DATA.Rows.Count; i++)
            {
                DataRow dr = this.PRODUCT_DATA.Rows[i];

                string catalogID = Convert.ToString(dr["CatalogID"]);
                string productName = Convert.ToString(dr["ProductName"]);
                int price = Convert.ToInt32(dr["Price"]);
                string originalImage6 = Convert.ToString(dr["OriginalImage6"]);

                Button btnCatalogMenu = new Button();
                btnCatalogMenu.Name = catalogID;

                WebClient wc = new WebClient();
                Stream stream = wc.OpenRead("http://kiosk.example/uploads/catalog/" + originalImage6);

                btnCatalogMenu.Image = System.Drawing.Image.FromStream(stream);
                btnCatalogMenu.ImageAlign = ContentAlignment.MiddleLeft;
                btnCatalogMenu.TextAlign = ContentAlignment.MiddleRight;

                btnCatalogMenu.Text = productName.Replace("@", "\r\n") + "\r\n\r\n" + price.ToString("N", pn) + "원";
                btnCatalogMenu.Font = new Font("Arial", 22); // 메뉴판 폰트 크기
                btnCatalogMenu.Size = new Size(540, 200); // 메뉴판 버튼 크기
                btnCatalogMenu.Click += new EventHandler(this.OnProductClick);
                this.flowLayoutPanel2.Controls.Add(btnCatalogMenu);
            }
        }

        /// <summary>
        /// The same steps as GetMenuData, for the coffee-bean tab, with the buttons wired to
        /// OnCoffeeClick.
        /// </summary>
        private void GetCoffeeData(SqlConnection dbCon)
        {
            this.flowLayoutPanel3.Controls.Clear();

            this.COFFEE_DATA = new DataTable();

            System.Globalization.NumberFormatInfo pn = new System.Globalization.NumberFormatInfo();
            pn.NumberDecimalDigits = 0;

            string strQry = "SELECT CatalogID, ProductName, ModelName, Price, OriginalImage6";
            strQry += " FROM Catalog";
            strQry += " WHERE OpenFlag = 'X' AND ActiveFlag = 'Y' AND MemberNo = " + this.MEMBER_NO.ToString() + " AND RobotBaristaNo = " + this.MACHINE_NO.ToString() + " AND Category LIKE 'K1203%'";
            strQry += " ORDER BY ModelName";

            SqlDataAdapter ds = new SqlDataAdapter(strQry, dbCon);
            ds.Fill(this.COFFEE_DATA);
            this.COFFEE_DATA.PrimaryKey = new DataColumn[1] { this.COFFEE_DATA.Columns["CatalogID"] };

            ds.Dispose();

            for (int i = 0; i < this.COFFEE_DATA.Rows.Count; i++)
            {
                DataRow dr = this.COFFEE_DATA.Rows[i];

                string catalogID = Convert.ToString(dr["CatalogID"]);
                string productName = Convert.ToString(dr["ProductName"]);
                int price = Convert.ToInt32(dr["Price"]);
                string originalImage6 = Convert.ToString(dr["OriginalImage6"]);

                Button btnCatalogMenu = new Button();
                btnCatalogMenu.Name = catalogID;

                WebClient wc = new WebClient();
                Stream stream = wc.OpenRead("http://kiosk.example/uploads/catalog/" + originalImage6);

                btnCatalogMenu.Image = System.Drawing.Image.FromStream(stream);
                btnCatalogMenu.ImageAlign = ContentAlignment.MiddleLeft;
                btnCatalogMenu.TextAlign = ContentAlignment.MiddleRight;

                btnCatalogMenu.Text = productName.Replace("@", "\r\n") + "\r\n\r\n" + price.ToString("N", pn) + "원";
                btnCatalogMenu.Font = new Font("Arial", 22); // 메뉴판 폰트 크기
                btnCatalogMenu.Size = new Size(540, 200); // 메뉴판 버튼 크기
                btnCatalogMenu.Click += new EventHandler(this.OnCoffeeClick);
                this.flowLayoutPanel3.Controls.Add(btnCatalogMenu);
            }
        }

        /// <summary>
        /// The same steps as GetMenuData, for the vending tab. The query also returns Stock, which
        /// OnVendingClick and SubtractVendingAmount use.
        /// </summary>
        private void GetVendingData(SqlConnection dbCon)
        {
            this.flowLayoutPanel4.Controls.Clear();

            this.VENDING_DATA = new DataTable();

            System.Globalization.NumberFormatInfo pn = new System.Globalization.NumberFormatInfo();
            pn.NumberDecimalDigits = 0;

            string strQry = "SELECT CatalogID, ProductName, ModelName, Price, Stock, OriginalImage6";
            strQry += " FROM Catalog";
            strQry += " WHERE OpenFlag = 'X' AND ActiveFlag = 'Y' AND MemberNo = " + this.MEMBER_NO.ToString() + " AND RobotBaristaNo = " + this.MACHINE_NO.ToString() + " AND Category LIKE 'K1204%'";
            strQry += " ORDER BY ModelName";

            SqlDataAdapter ds = new SqlDataAdapter(strQry, dbCon);
            ds.Fill(this.VENDING_DATA);
            this.VENDING_DATA.PrimaryKey = new DataColumn[1] { this.VENDING_DATA.Columns["CatalogID"] };

            ds.Dispose();

            for (int i = 0; i < this.VENDING_DATA.Rows.Count; i++)
            {
                DataRow dr = this.VENDING_DATA.Rows[i];

                string catalogID = Convert.ToString(dr["CatalogID"]);
                string productName = Convert.ToString(dr["ProductName"]);
                int price = Convert.ToInt32(dr["Price"]);
                string originalImage6 = Convert.ToString(dr["OriginalImage6"]);

                Button btnCatalogMenu = new Button();
                btnCatalogMenu.Name = catalogID;

                WebClient wc = new WebClient();
                Stream stream = wc.OpenRead("http://kiosk.example/uploads/catalog/" + originalImage6);

                btnCatalogMenu.Image = System.Drawing.Image.FromStream(stream);
                btnCatalogMenu.ImageAlign = ContentAlignment.MiddleLeft;
                btnCatalogMenu.TextAlign = ContentAlignment.MiddleRight;

                btnCatalogMenu.Text = productName.Replace("@", "\r\n") + "\r\n\r\n" + price.ToString("N", pn) + "원";
                btnCatalogMenu.Font = new Font("Arial", 22); // 메뉴판 폰트 크기
                btnCatalogMenu.Size = new Size(540, 200); // 메뉴판 버튼 크기
                btnCatalogMenu.Click += new EventHandler(this.OnVendingClick);
                this.flowLayoutPanel4.Controls.Add(btnCatalogMenu);
            }
        }

        /// <summary>
        /// Starts a new empty order: a new table and key, an empty list with a total of 0, and the
        /// five TEMP reservations set to 0. It is public, so other forms holding this one can clear
        /// the order.
        /// </summary>
        public void ResetOrderData()
        {
            this.ORDER_DATA = new DataTable();
            this.ORDER_DATA.Columns.Add("CatalogID", typeof(int));
            this.ORDER_DATA.Columns.Add("ProductName", typeof(string));
            this.ORDER_DATA.Columns.Add("ModelName", typeof(string));
            this.ORDER_DATA.Columns.Add("Price", typeof(int));
            this.ORDER_DATA.Columns.Add("Quantity", typeof(int));
            // The two-column key lets Rows.Find(new object[] { id, name }) locate a row.
            this.ORDER_DATA.PrimaryKey = new DataColumn[2] { this.ORDER_DATA.Columns["CatalogID"], this.ORDER_DATA.Columns["ProductName"] };

            this.DisplayOrderList();

            // Zeroed together with the table because the reservations belong to the old rows;
            // without this, free stock would shrink with each order.
            this.TEMP_COFFEE1_AMOUNT = 0;
            this.TEMP_COFFEE2_AMOUNT = 0;
            this.TEMP_MILK_AMOUNT = 0;
            this.TEMP_CUP1_AMOUNT = 0;
            this.TEMP_CUP2_AMOUNT = 0;
        }

        /// <summary>
        /// Removes a whole order row and gives back quantity times the per-unit amounts that
        /// CheckRawMaterial reserved. It uses the same model and side branches, so TEMP stays equal
        /// to what the remaining rows hold.
        /// </summary>
        private void DeleteOrderData(int id, string productName, int quantity)
        {
            DataRow dr = this.ORDER_DATA.Rows.Find(new object[] { id, productName });
            string modelName = Convert.ToString(dr["ModelName"]);

            if (dr != null)
            {
                this.ORDER_DATA.Rows.Remove(dr);
            }

            // Example: two A01 with CUPUSE RIGHT and COFFEEUSE LEFT lower TEMP_COFFEE1_AMOUNT by
            // 24 and TEMP_CUP2_AMOUNT by 2.
            if (modelName == "A01")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                    {
                        this.TEMP_COFFEE2_AMOUNT -= 12 * quantity;
                        this.TEMP_CUP2_AMOUNT -= quantity;
                    }
                    else
                    {
                        this.TEMP_COFFEE1_AMOUNT -= 12 * quantity;
                        this.TEMP_CUP2_AMOUNT -= quantity;
                    }
                }
                else
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                    {
                        this.TEMP_COFFEE2_AMOUNT -= 12 * quantity;
                        this.TEMP_CUP1_AMOUNT -= quantity;
                    }
                    else
                    {
                        this.TEMP_COFFEE1_AMOUNT -= 12 * quantity;
                        this.TEMP_CUP1_AMOUNT -= quantity;
                    }
                }
            }
            else if (modelName == "A02")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                    {
                        this.TEMP_COFFEE2_AMOUNT -= 13 * quantity;
                        this.TEMP_CUP1_AMOUNT -= quantity;
                    }
                    else
                    {
                        this.TEMP_COFFEE1_AMOUNT -= 13 * quantity;
                        this.TEMP_CUP1_AMOUNT -= quantity;
                    }
                }
                else
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "RIGHT")
                    {
                        this.TEMP_COFFEE2_AMOUNT -= 13 * quantity;
                        this.TEMP_CUP2_AMOUNT -= quantity;
                    }
                    else
                    {
                        this.TEMP_COFFEE1_AMOUNT -= 13 * quantity;
                        this.TEMP_CUP2_AMOUNT -= quantity;
                    }
                }
            }
            else if (modelName == "A03")
            {
                // A03 also gives back 250 milk per cup. For example, 3 cups return 45 coffee, 750
                // milk and 3 cups.
                if (this.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "LEFT")
                    {
                        this.TEMP_COFFEE1_AMOUNT -= 15 * quantity;
                        this.TEMP_MILK_AMOUNT -= 250 * quantity;
                        this.TEMP_CUP2_AMOUNT -= quantity;
                    }
                    else
                    {
                        this.TEMP_COFFEE2_AMOUNT -= 15 * quantity;
                        this.TEMP_MILK_AMOUNT -= 250 * quantity;
                        this.TEMP_CUP2_AMOUNT -= quantity;
                    }
                }
                else
                {
                    if (this.CONFIG_MACHINE_COFFEEUSE == "LEFT")
                    {
                        this.TEMP_COFFEE1_AMOUNT -= 15 * quantity;
                        this.TEMP_MILK_AMOUNT -= 250 * quantity;
                        this.TEMP_CUP1_AMOUNT -= quantity;
                    }
                    else
                    {
                        this.TEMP_COFFEE2_AMOUNT -= 15 * quantity;
                        this.TEMP_MILK_AMOUNT -= 250 * quantity;
                        this.TEMP_CUP1_AMOUNT -= quantity;
                    }
                }
            }
            else if (modelName == "A04")
            {
                // A04 to A08 return only cups. Rows with other model names, such as product rows
                // with no model, return nothing.
                if (this.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    this.TEMP_CUP1_AMOUNT -= quantity;
                }
                else
                {
                    this.TEMP_CUP2_AMOUNT -= quantity;
                }
            }
            else if (modelName == "A05")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    this.TEMP_CUP2_AMOUNT -= quantity;
                }
                else
                {
                    this.TEMP_CUP1_AMOUNT -= quantity;
                }
            }
            else if (modelName == "A06")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    this.TEMP_CUP1_AMOUNT -= quantity;
                }
                else
                {
                    this.TEMP_CUP2_AMOUNT -= quantity;
                }
            }
            else if (modelName == "A07")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "RIGHT")
                {
                    this.TEMP_CUP2_AMOUNT -= quantity;
                }
                else
                {
                    this.TEMP_CUP1_AMOUNT -= quantity;
                }
            }
            else if (modelName == "A08")
            {
                if (this.CONFIG_MACHINE_CUPUSE == "LEFT")
                {
                    this.TEMP_CUP1_AMOUNT -= quantity;
                }
                else
                {
                    this.TEMP_CUP2_AMOUNT -= quantity;
                }
            }

            this.DisplayOrderList();
        }

        /// <summary>
        /// Rebuilds the order list and the total from ORDER_DATA.
        /// </summary>
        private void DisplayOrderList()
        {
            System.Globalization.NumberFormatInfo pn = new System.Globalization.NumberFormatInfo();
            pn.NumberDecimalDigits = 0;

            this.listBox1.Items.Clear();

            int totalAmount = 0;

            for (int i = 0; i < this.ORDER_DATA.Rows.Count; i++)
            {
                DataRow dr = this.ORDER_DATA.Rows[i];
                int id = (int)dr["CatalogID"];
                string productName = (string)dr["ProductName"];
                int price = (int)dr["Price"];
                int quantity = (int)dr["Quantity"];

                // Example: 2 × 4500 and 1 × 1500 give a total of 10500, shown as "10,500".
                int subTotal = price * quantity;

                // One line per row, in the "id / name / quantity개" form that
                // listBox1_SelectedIndexChanged parses back.
                this.listBox1.Items.Add(Convert.ToString(id) + " / " + productName + " / " + Convert.ToString(quantity) + "개");

                totalAmount += subTotal;
            }

            // The total is kept only as this text. OrderProcess and InsertOrderData parse it back
            // after removing the commas, and FormOrderCredit receives it as given.
            txtAmt.Text = totalAmount.ToString("N", pn);
        }

        /// <summary>
        /// Called after payment. It opens FormOrderMaking with the order and its number when the
        /// order holds a cafe or vending item; an order of products or coffee beans alone gets
        /// FormNotice instead. An empty order gets a message box.
        /// </summary>
        public void MakingProcess()
        {
            if (this.ORDER_DATA.Rows.Count > 0)
            {
                if (this.GetCafeMenuCount() > 0 || this.GetVendingMenuCount() > 0)
                {
                    this.frmOrderMaking = new FormOrderMaking(this.ORDER_DATA, this.ORDER_NO, this);
                    this.frmOrderMaking.ShowDialog();
                }
                else
                {
                    FormNotice frmNotice = new FormNotice(this);
                    frmNotice.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(new Form { TopMost = true }, "주문 처리할 내역이 없습니다.");
            }
        }

        /// <summary>
        /// Blocks on a modal FormError.
        /// </summary>
        public void ErrorProcess()
        {
            FormError frmError = new FormError();
            frmError.ShowDialog();
        }

        /// <summary>
        /// Lowers one stock field and the matching RobotBarista column by amount. The type text
        /// picks the pair: coffee1 with Coffee, coffee2 with Coffee2, milk with Milk, cup1 with
        /// Cup, cup2 with Cup2. As async void with no await, it runs to the end before returning.
        /// </summary>
        public async void SubtractStockAmount(string type, int amount)
        {
            string columnName = "";

            if (type == "coffee1")
            {
                this.COFFEE1_AMOUNT -= amount;
                columnName = "Coffee";
            }
            else if (type == "coffee2")
            {
                this.COFFEE2_AMOUNT -= amount;
                columnName = "Coffee2";
            }
            else if (type == "milk")
            {
                this.MILK_AMOUNT -= amount;
                columnName = "Milk";
            }
            else if (type == "cup1")
            {
                this.CUP1_AMOUNT -= amount;
                columnName = "Cup";
            }
            else if (type == "cup2")
            {
                this.CUP2_AMOUNT -= amount;
                columnName = "Cup2";
            }

            // The local value drops first, so it stays lowered even when the update fails, and
            // failures are only logged. An unknown type leaves columnName empty, which makes the
            // SQL text invalid, and the resulting exception is logged.
            try
            {
                if (this.MACHINE_MODE > 0)
                {
                    SqlConnection dbCon = new SqlConnection();
                    dbCon.ConnectionString = Properties.Resources.DBConnectionString;
                    dbCon.Open();

                    SqlCommand dbCom = new SqlCommand();
                    dbCom.Connection = dbCon;

                    dbCom.CommandText = "UPDATE RobotBarista";
                    // A relative update (column = column - amount), so other changes to the row on
                    // the server are kept. For example, coffee1 with 12 yields SET Coffee = Coffee
                    // - 12.
                    dbCom.CommandText += " SET " + columnName + " = " + columnName + " - " + amount.ToString();
                    dbCom.CommandText += " WHERE RobotBaristaNo = " + this.MACHINE_NO.ToString();

                    dbCom.ExecuteNonQuery();

                    dbCon.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ClsLogFile.PrintLog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// Takes one unit of a vending item off the local Stock and, in REAL or TEST mode, off its
        /// Catalog row. A catalogID of 0 or less does nothing.
        /// </summary>
        public async void SubtractVendingAmount(int catalogID)
        {
            if (catalogID > 0)
            {
                DataRow dr = this.VENDING_DATA.Rows.Find(new object[] { catalogID });
                // The local drop makes later OnVendingClick checks see the sale without another
                // database read.
                dr["Stock"] = (int)dr["Stock"] - 1;

                if (this.MACHINE_MODE > 0)
                {
                    try
                    {
                        SqlConnection dbCon = new SqlConnection();
                        dbCon.ConnectionString = Properties.Resources.DBConnectionString;
                        dbCon.Open();

                        SqlCommand dbCom = new SqlCommand();
                        dbCom.Connection = dbCon;

                        dbCom.CommandText = "UPDATE Catalog";
                        dbCom.CommandText += " SET  Stock = Stock - 1";
                        // Also relative: Stock = Stock - 1 for this machine's catalog row.
                        dbCom.CommandText += " WHERE RobotBaristaNo = " + this.MACHINE_NO.ToString() + " AND CatalogID = " + Convert.ToString(catalogID);

                        dbCom.ExecuteNonQuery();

                        dbCon.Close();
                    }
                    catch (Exception ex)
                    {
                        Common.ClsLogFile.PrintLog(ex.ToString(), true);
                    }
                }
            }
        }

        /// <summary>
        /// Records the current order: an OrderMain row, one OrderItem per order row and one Pay
        /// row, then COM.EndProcess, all in one transaction. Only member 1 writes anything; for
        /// other members the call returns with nothing stored and no message.
        /// </summary>
        public async void OrderProcess(string payMethod, string orderStatus, string appNo)
        {
            // The total comes from the shown text, so "10,500" becomes 10500.
            int amount = Convert.ToInt32(txtAmt.Text.Replace(",", ""));

            if (this.ORDER_DATA.Rows.Count > 0 || amount > 0)
            {
                // 주문테이블 입력
                try
                {
                    if (this.MEMBER_NO == 1)
                    {
                        SqlConnection dbCon = new SqlConnection();
                        dbCon.ConnectionString = Properties.Resources.DBConnectionString;
                        dbCon.Open();

                        SqlTransaction dbTrans = dbCon.BeginTransaction();

                        // With no rows but a positive total, a single row with CatalogID 17 and
                        // that total as its price is added, so the item insert has a line. The row
                        // stays in ORDER_DATA until the next reset.
                        if (this.ORDER_DATA.Rows.Count == 0)
                        {
                            this.ORDER_DATA.Rows.Add(new object[] { 17, "임시 상품", null, amount, 1 });
                        }

                        try
                        {
                            // Order matters: the OrderMain insert returns the new ID that the item
                            // and pay rows reference.
                            int orderID = this.InsertOrderData(dbCon, dbTrans, payMethod);
                            this.InsertItemData(dbCon, dbTrans, orderID, orderStatus);
                            this.InsertPayData(dbCon, dbTrans, orderID, appNo);
                            COM.EndProcess(dbCon, dbTrans, orderID.ToString(), null);

                            // Commits only after all four steps succeed. Any exception rolls every
                            // insert back and is logged, and the caller is not told.
                            dbTrans.Commit();

                            dbCon.Close();
                        }
                        catch (Exception ex)
                        {
                            dbTrans.Rollback();

                            dbCon.Close();

                            Common.ClsLogFile.PrintLog(ex.ToString(), true);
                        }
                    }
                }
                catch(Exception ex)
                {
                    Common.ClsLogFile.PrintLog(ex.ToString(), true);
                }
            }
            else
            {
                MessageBox.Show(new Form { TopMost = true }, "주문 처리할 내역이 없습니다.");
            }
        }

        /// <summary>
        /// Inserts the order header with empty billing and shipping fields, the pay method and the
        /// shown total, and returns its new identity value.
        /// </summary>
        private int InsertOrderData(SqlConnection dbCon, SqlTransaction dbTrans, string payMethod)
        {
            SqlCommand dbCom = new SqlCommand();
            dbCom.Connection = dbCon;
            dbCom.Transaction = dbTrans;
            dbCom.CommandText = "INSERT INTO OrderMain (BillName, BillNumber,";
            dbCom.CommandText += " BillPhoneDistrict, BillPhoneArea, BillPhoneHouse, BillPhoneExt,";
            dbCom.CommandText += " BillMobileDistrict, BillMobileArea, BillMobileHouse, BillEmail,";
            dbCom.CommandText += " ShipName, ShipAddressStreet, ShipAddressCity, ShipZipCode,";
            dbCom.CommandText += " ShipPhoneDistrict, ShipPhoneArea, ShipPhoneHouse, ShipPhoneExt,";
            dbCom.CommandText += " ShipMobileDistrict, ShipMobileArea, ShipMobileHouse, ShipNotice,";
            dbCom.CommandText += " PayMethod, TransferName, CashBill,";
            dbCom.CommandText += " OrderAmount, DeliveryAmount, PointUse,";
            dbCom.CommandText += " CreatedDate, RemoteIP)";
            dbCom.CommandText += " VALUES (@BillName, @BillNumber,";
            dbCom.CommandText += " @BillPhoneDistrict, @BillPhoneArea, @BillPhoneHouse, @BillPhoneExt,";
            dbCom.CommandText += " @BillMobileDistrict, @BillMobileArea, @BillMobileHouse, @BillEmail,";
            dbCom.CommandText += " @ShipName, @ShipAddressStreet, @ShipAddressCity, @ShipZipCode,";
            dbCom.CommandText += " @ShipPhoneDistrict, @ShipPhoneArea, @ShipPhoneHouse, @ShipPhoneExt,";
            dbCom.CommandText += " @ShipMobileDistrict, @ShipMobileArea, @ShipMobileHouse, @ShipNotice,";
            dbCom.CommandText += " @PayMethod, @TransferName, @CashBill,";
            dbCom.CommandText += " @OrderAmount, @DeliveryAmount, @PointUse,";
            dbCom.CommandText += " GETDATE(), @RemoteIP)";
            // Appended to the INSERT so that one ExecuteScalar both inserts and returns
            // @@IDENTITY.
            dbCom.CommandText += "SELECT @@Identity";

            // The sizes here set the maximum length sent for each field; PayMethod takes one
            // character.
            dbCom.Parameters.Add(new SqlParameter("@BillName", SqlDbType.NVarChar, 30));
            dbCom.Parameters.Add(new SqlParameter("@BillNumber", SqlDbType.NVarChar, 20));
            dbCom.Parameters.Add(new SqlParameter("@BillPhoneDistrict", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@BillPhoneArea", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@BillPhoneHouse", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@BillPhoneExt", SqlDbType.NVarChar, 20));
            dbCom.Parameters.Add(new SqlParameter("@BillMobileDistrict", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@BillMobileArea", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@BillMobileHouse", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@BillEmail", SqlDbType.NVarChar, 50));
            dbCom.Parameters.Add(new SqlParameter("@ShipName", SqlDbType.NVarChar, 30));
            dbCom.Parameters.Add(new SqlParameter("@ShipAddressStreet", SqlDbType.NVarChar, 200));
            dbCom.Parameters.Add(new SqlParameter("@ShipAddressCity", SqlDbType.NVarChar, 100));
            dbCom.Parameters.Add(new SqlParameter("@ShipZipCode", SqlDbType.NVarChar, 10));
            dbCom.Parameters.Add(new SqlParameter("@ShipPhoneDistrict", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@ShipPhoneArea", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@ShipPhoneHouse", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@ShipPhoneExt", SqlDbType.NVarChar, 20));
            dbCom.Parameters.Add(new SqlParameter("@ShipMobileDistrict", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@ShipMobileArea", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@ShipMobileHouse", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@ShipNotice", SqlDbType.NVarChar, 400));
            dbCom.Parameters.Add(new SqlParameter("@PayMethod", SqlDbType.NVarChar, 1));
            dbCom.Parameters.Add(new SqlParameter("@TransferName", SqlDbType.NVarChar, 30));
            dbCom.Parameters.Add(new SqlParameter("@CashBill", SqlDbType.NVarChar, 20));
            dbCom.Parameters.Add(new SqlParameter("@OrderAmount", SqlDbType.Money, 8));
            dbCom.Parameters.Add(new SqlParameter("@DeliveryAmount", SqlDbType.Money, 8));
            dbCom.Parameters.Add(new SqlParameter("@PointUse", SqlDbType.Money, 8));
            dbCom.Parameters.Add(new SqlParameter("@RemoteIP", SqlDbType.NVarChar, 15));

            dbCom.Parameters["@BillName"].Value = "";
            dbCom.Parameters["@BillNumber"].Value = "111111-1111111";
            dbCom.Parameters["@BillPhoneDistrict"].Value = "";
            dbCom.Parameters["@BillPhoneArea"].Value = "";
            dbCom.Parameters["@BillPhoneHouse"].Value = "";
            dbCom.Parameters["@BillPhoneExt"].Value = "";
            dbCom.Parameters["@BillMobileDistrict"].Value = "";
            dbCom.Parameters["@BillMobileArea"].Value = "";
            dbCom.Parameters["@BillMobileHouse"].Value = "";
            dbCom.Parameters["@BillEmail"].Value = "";
            dbCom.Parameters["@ShipName"].Value = "";
            dbCom.Parameters["@ShipAddressStreet"].Value = "";
            dbCom.Parameters["@ShipAddressCity"].Value = "";
            dbCom.Parameters["@ShipZipCode"].Value = "";
            dbCom.Parameters["@ShipPhoneDistrict"].Value = "";
            dbCom.Parameters["@ShipPhoneArea"].Value = "";
            dbCom.Parameters["@ShipPhoneHouse"].Value = "";
            dbCom.Parameters["@ShipPhoneExt"].Value = "";
            dbCom.Parameters["@ShipMobileDistrict"].Value = "";
            dbCom.Parameters["@ShipMobileArea"].Value = "";
            dbCom.Parameters["@ShipMobileHouse"].Value = "";
            dbCom.Parameters["@ShipNotice"].Value = "";
            dbCom.Parameters["@PayMethod"].Value = payMethod;
            dbCom.Parameters["@TransferName"].Value = "";
            dbCom.Parameters["@CashBill"].Value = "";
            // OrderAmount is the shown total with the commas removed, so "10,500" becomes 10500.
            dbCom.Parameters["@OrderAmount"].Value = Convert.ToDouble(txtAmt.Text.Replace(",", ""));
            dbCom.Parameters["@DeliveryAmount"].Value = 0;
            dbCom.Parameters["@PointUse"].Value = 0;
            dbCom.Parameters["@RemoteIP"].Value = "192.168.0.1";

            // ExecuteScalar returns the identity as a decimal, and Convert.ToInt32 turns it into
            // the order ID.
            int ret = Convert.ToInt32(dbCom.ExecuteScalar());
            dbCom.Dispose();

            return ret;
        }

        /// <summary>
        /// Writes one OrderItem per order row, all under the given order ID and status, inside the
        /// caller's transaction.
        /// </summary>
        private void InsertItemData(SqlConnection dbCon, SqlTransaction dbTrans, int orderID, string orderStatus)
        {
            SqlCommand dbCom = new SqlCommand();
            dbCom.Connection = dbCon;
            dbCom.Transaction = dbTrans;
            dbCom.CommandText = "INSERT INTO OrderItem (OrderID, CatalogID, OptionID, OptionName, ProductName, ModelName,";
            dbCom.CommandText += " Quantity, DiscountQuantity, DiscountCompany, DiscountSeason,";
            dbCom.CommandText += " PriceOriginal, PriceDiscount, PriceTotal, Delivery, Point, StatusFlag, StockFlag, SampleFlag, CreatedDate, RemoteIP)";
            dbCom.CommandText += " VALUES (@OrderID, @CatalogID, @OptionID, @OptionName, @ProductName, @ModelName,";
            dbCom.CommandText += " @Quantity, @DiscountQuantity, @DiscountCompany, @DiscountSeason,";
            dbCom.CommandText += " @PriceOriginal, @PriceDiscount, @PriceTotal, @Delivery, @Point, @StatusFlag, @StockFlag, @SampleFlag, GETDATE(), @RemoteIP)";
            // The parameters are declared once and the command is reused; only the values change
            // per row.
            dbCom.Parameters.Add(new SqlParameter("@OrderID", SqlDbType.Int, 4));
            dbCom.Parameters.Add(new SqlParameter("@CatalogID", SqlDbType.Int, 4));
            dbCom.Parameters.Add(new SqlParameter("@OptionID", SqlDbType.Int, 4));
            dbCom.Parameters.Add(new SqlParameter("@OptionName", SqlDbType.NVarChar, 500));
            dbCom.Parameters.Add(new SqlParameter("@ProductName", SqlDbType.NVarChar, 500));
            dbCom.Parameters.Add(new SqlParameter("@ModelName", SqlDbType.NVarChar, 30));
            dbCom.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.Int, 4));
            dbCom.Parameters.Add(new SqlParameter("@DiscountQuantity", SqlDbType.Int, 4));
            dbCom.Parameters.Add(new SqlParameter("@DiscountCompany", SqlDbType.Int, 4));
            dbCom.Parameters.Add(new SqlParameter("@DiscountSeason", SqlDbType.Int, 4));
            dbCom.Parameters.Add(new SqlParameter("@PriceOriginal", SqlDbType.Money, 8));
            dbCom.Parameters.Add(new SqlParameter("@PriceDiscount", SqlDbType.Money, 8));
            dbCom.Parameters.Add(new SqlParameter("@PriceTotal", SqlDbType.Money, 8));
            dbCom.Parameters.Add(new SqlParameter("@Delivery", SqlDbType.Money, 8));
            dbCom.Parameters.Add(new SqlParameter("@Point", SqlDbType.Money, 8));
            dbCom.Parameters.Add(new SqlParameter("@StatusFlag", SqlDbType.NVarChar, 1));
            dbCom.Parameters.Add(new SqlParameter("@StockFlag", SqlDbType.NVarChar, 1));
            dbCom.Parameters.Add(new SqlParameter("@SampleFlag", SqlDbType.NVarChar, 1));
            dbCom.Parameters.Add(new SqlParameter("@RemoteIP", SqlDbType.NVarChar, 15));

            // Rows go in ProductName order; the empty filter selects every row.
            foreach (DataRow dr in this.ORDER_DATA.Select("", "ProductName"))
            {
                dbCom.Parameters["@OrderID"].Value = orderID;
                dbCom.Parameters["@CatalogID"].Value = dr["CatalogID"];
                dbCom.Parameters["@OptionID"].Value = DBNull.Value;
                dbCom.Parameters["@OptionName"].Value = DBNull.Value;
                dbCom.Parameters["@ProductName"].Value = dr["ProductName"];
                dbCom.Parameters["@ModelName"].Value = "";
                dbCom.Parameters["@Quantity"].Value = dr["Quantity"];
                dbCom.Parameters["@DiscountQuantity"].Value = 0;
                dbCom.Parameters["@DiscountCompany"].Value = 0;
                dbCom.Parameters["@DiscountSeason"].Value = 0;
                dbCom.Parameters["@PriceOriginal"].Value = Convert.ToDouble(dr["Price"]);
                dbCom.Parameters["@PriceDiscount"].Value = Convert.ToDouble(dr["Price"]);
                // The line total is price times quantity, for example 4500 × 2 = 9000. The
                // discounted price equals the original.
                dbCom.Parameters["@PriceTotal"].Value = Convert.ToDouble(dr["Price"]) * Convert.ToInt32(dr["Quantity"]);
                dbCom.Parameters["@Delivery"].Value = 0;
                dbCom.Parameters["@Point"].Value = 0;
                dbCom.Parameters["@StatusFlag"].Value = orderStatus;
                dbCom.Parameters["@StockFlag"].Value = "A";
                dbCom.Parameters["@SampleFlag"].Value = DBNull.Value;
                dbCom.Parameters["@RemoteIP"].Value = "192.168.0.1";

                dbCom.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes one Pay row for the order with a fixed result code and message. appNo comes from
        /// the caller, and in non-card mode it is the fixed text passed by btnCreditAuth_Click.
        /// </summary>
        private void InsertPayData(SqlConnection dbCon, SqlTransaction dbTrans, int orderID, string appNo)
        {
            string strQry = "INSERT INTO Pay (OrderID, RES_CD, RES_MSG, TNO, TRACE_NO,";
            strQry += " USE_PAY_METHOD, TRAN_CD, APP_TIME, APP_NO, CARD_CD, CARD_NAME, NOINF,";
            strQry += " QUOTA, BANK_NAME, USE_PNT, CreatedDate, RemoteIP)";
            strQry += " VALUES (@OrderID, @RES_CD, @RES_MSG, @TNO, @TRACE_NO,";
            strQry += " @USE_PAY_METHOD, @TRAN_CD, @APP_TIME, @APP_NO, @CARD_CD, @CARD_NAME, @NOINF,";
            strQry += " @QUOTA, @BANK_NAME, @USE_PNT, GETDATE(), @RemoteIP)";

            SqlCommand dbCom = new SqlCommand();
            dbCom.Connection = dbCon;
            dbCom.Transaction = dbTrans;
            dbCom.CommandText = strQry;

            dbCom.Parameters.Add(new SqlParameter("@OrderID", SqlDbType.Int, 4));
            dbCom.Parameters.Add(new SqlParameter("@RES_CD", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@RES_MSG", SqlDbType.NVarChar, 100));
            dbCom.Parameters.Add(new SqlParameter("@TNO", SqlDbType.NVarChar, 16));
            dbCom.Parameters.Add(new SqlParameter("@TRACE_NO", SqlDbType.NVarChar, 16));
            dbCom.Parameters.Add(new SqlParameter("@USE_PAY_METHOD", SqlDbType.NVarChar, 12));
            dbCom.Parameters.Add(new SqlParameter("@TRAN_CD", SqlDbType.NVarChar, 8));
            dbCom.Parameters.Add(new SqlParameter("@APP_TIME", SqlDbType.NVarChar, 14));
            dbCom.Parameters.Add(new SqlParameter("@APP_NO", SqlDbType.NVarChar, 8));
            dbCom.Parameters.Add(new SqlParameter("@CARD_CD", SqlDbType.NVarChar, 4));
            dbCom.Parameters.Add(new SqlParameter("@CARD_NAME", SqlDbType.NVarChar, 32));
            dbCom.Parameters.Add(new SqlParameter("@NOINF", SqlDbType.NVarChar, 1));
            dbCom.Parameters.Add(new SqlParameter("@QUOTA", SqlDbType.NVarChar, 2));
            dbCom.Parameters.Add(new SqlParameter("@BANK_NAME", SqlDbType.NVarChar, 16));
            dbCom.Parameters.Add(new SqlParameter("@USE_PNT", SqlDbType.NVarChar, 10));
            dbCom.Parameters.Add(new SqlParameter("@RemoteIP", SqlDbType.NVarChar, 15));

            dbCom.Parameters["@OrderID"].Value = orderID;
            dbCom.Parameters["@RES_CD"].Value = "0000";
            dbCom.Parameters["@RES_MSG"].Value = "주문완료";
            dbCom.Parameters["@TNO"].Value = "";
            dbCom.Parameters["@TRACE_NO"].Value = "";
            dbCom.Parameters["@USE_PAY_METHOD"].Value = "";
            dbCom.Parameters["@TRAN_CD"].Value = "";
            dbCom.Parameters["@APP_TIME"].Value = "";
            dbCom.Parameters["@APP_NO"].Value = appNo;
            dbCom.Parameters["@CARD_CD"].Value = "";
            dbCom.Parameters["@CARD_NAME"].Value = "";
            dbCom.Parameters["@NOINF"].Value = "";
            dbCom.Parameters["@QUOTA"].Value = "";
            dbCom.Parameters["@BANK_NAME"].Value = "";
            dbCom.Parameters["@USE_PNT"].Value = "";
            dbCom.Parameters["@RemoteIP"].Value = "192.168.0.1";

            dbCom.ExecuteNonQuery();
            dbCom.Dispose();
        }

        /// <summary>
        /// Standard form disposal: it releases the designer container when disposing, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds four tabs of flow panels for the menus; a right panel with
        /// the order list, total, and pay, reset and talk buttons; and a top bar with the title
        /// label and the Log and Config buttons. The form is borderless, maximized and TopMost, and
        /// Load is wired to OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCreditAuth = new System.Windows.Forms.Button();
            this.sumLabel = new System.Windows.Forms.Label();
            this.txtAmt = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnTalk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vellalioLabel = new System.Windows.Forms.Label();
            this.logButton = new System.Windows.Forms.Button();
            this.config1Button = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreditAuth
            // 
            this.btnCreditAuth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreditAuth.BackColor = System.Drawing.Color.Gold;
            this.btnCreditAuth.Font = new System.Drawing.Font("맑은 고딕", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreditAuth.Location = new System.Drawing.Point(13, 284);
            this.btnCreditAuth.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreditAuth.Name = "btnCreditAuth";
            this.btnCreditAuth.Size = new System.Drawing.Size(559, 109);
            this.btnCreditAuth.TabIndex = 1;
            this.btnCreditAuth.Text = "주문하기";
            this.btnCreditAuth.UseVisualStyleBackColor = false;
            this.btnCreditAuth.Click += new System.EventHandler(this.btnCreditAuth_Click);
            // 
            // sumLabel
            // 
            this.sumLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sumLabel.AutoSize = true;
            this.sumLabel.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sumLabel.Location = new System.Drawing.Point(224, 194);
            this.sumLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sumLabel.Name = "sumLabel";
            this.sumLabel.Size = new System.Drawing.Size(86, 45);
            this.sumLabel.TabIndex = 1;
            this.sumLabel.Text = "합계";
            // 
            // txtAmt
            // 
            this.txtAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtAmt.Font = new System.Drawing.Font("맑은 고딕", 28.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAmt.Location = new System.Drawing.Point(319, 182);
            this.txtAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(249, 70);
            this.txtAmt.TabIndex = 0;
            this.txtAmt.Text = "0";
            this.txtAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnTalk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.listBox1);
            this.panel1.Controls.Add(this.sumLabel);
            this.panel1.Controls.Add(this.txtAmt);
            this.panel1.Controls.Add(this.btnCreditAuth);
            this.panel1.Location = new System.Drawing.Point(617, 145);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(588, 535);
            this.panel1.TabIndex = 3;
            // 
            // btnTalk
            // 
            this.btnTalk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTalk.BackColor = System.Drawing.Color.LightGray;
            this.btnTalk.Font = new System.Drawing.Font("맑은 고딕", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTalk.Location = new System.Drawing.Point(305, 414);
            this.btnTalk.Margin = new System.Windows.Forms.Padding(4);
            this.btnTalk.Name = "btnTalk";
            this.btnTalk.Size = new System.Drawing.Size(263, 77);
            this.btnTalk.TabIndex = 14;
            this.btnTalk.Text = "대화하기";
            this.btnTalk.UseVisualStyleBackColor = false;
            this.btnTalk.Click += new System.EventHandler(this.btnTalk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.LightGray;
            this.btnCancel.Font = new System.Drawing.Font("맑은 고딕", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Location = new System.Drawing.Point(14, 414);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(265, 77);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "다시하기";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.Font = new System.Drawing.Font("맑은 고딕", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 37;
            this.listBox1.Location = new System.Drawing.Point(14, 43);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(559, 115);
            this.listBox1.TabIndex = 7;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.flowLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 54);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(591, 457);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "  상품 메뉴  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Font = new System.Drawing.Font("맑은 고딕", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(585, 451);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 54);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(591, 457);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "  카페 메뉴  ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("맑은 고딕", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(585, 451);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new System.Drawing.Font("맑은 고딕", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabControl1.Location = new System.Drawing.Point(12, 145);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(599, 515);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.flowLayoutPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 54);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(591, 457);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "  커피 원두  ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Font = new System.Drawing.Font("맑은 고딕", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(585, 451);
            this.flowLayoutPanel3.TabIndex = 9;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flowLayoutPanel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 54);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(591, 457);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "자판기 메뉴";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Font = new System.Drawing.Font("맑은 고딕", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(585, 451);
            this.flowLayoutPanel4.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.vellalioLabel);
            this.panel2.Controls.Add(this.logButton);
            this.panel2.Controls.Add(this.config1Button);
            this.panel2.Location = new System.Drawing.Point(5, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1185, 87);
            this.panel2.TabIndex = 9;
            // 
            // vellalioLabel
            // 
            this.vellalioLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.vellalioLabel.AutoSize = true;
            this.vellalioLabel.BackColor = System.Drawing.SystemColors.Window;
            this.vellalioLabel.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vellalioLabel.Location = new System.Drawing.Point(434, 13);
            this.vellalioLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vellalioLabel.Name = "vellalioLabel";
            this.vellalioLabel.Size = new System.Drawing.Size(273, 54);
            this.vellalioLabel.TabIndex = 9;
            this.vellalioLabel.Text = "Vellalio  Cafe";
            this.vellalioLabel.Click += new System.EventHandler(this.vellalioLabel_Click);
            // 
            // logButton
            // 
            this.logButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logButton.BackColor = System.Drawing.SystemColors.Control;
            this.logButton.Location = new System.Drawing.Point(1105, 5);
            this.logButton.Name = "logButton";
            this.logButton.Size = new System.Drawing.Size(70, 36);
            this.logButton.TabIndex = 10;
            this.logButton.Text = "Log";
            this.logButton.Click += new System.EventHandler(this.logButton_Click);
            // 
            // config1Button
            // 
            this.config1Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.config1Button.BackColor = System.Drawing.SystemColors.Control;
            this.config1Button.Location = new System.Drawing.Point(1105, 45);
            this.config1Button.Name = "config1Button";
            this.config1Button.Size = new System.Drawing.Size(70, 36);
            this.config1Button.TabIndex = 11;
            this.config1Button.Text = "Config";
            this.config1Button.Click += new System.EventHandler(this.config1Button_Click);
            // 
            // FormOrderInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1202, 683);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrderInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NorvoBex";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
