using NorvoBex.Common;
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace NorvoBex
{
    public partial class ControlConnect : UserControl
    {
        #region 단말기 정보 받기

        /// <summary>
        /// 단말기 포트 정보
        /// </summary>
        string sPort = "";

        /// <summary>
        /// 단말기 연동 Baud rate
        /// </summary>
        string sBaud = "";

        /// <summary>
        /// 단말기 연동 방식
        /// </summary>
        string sMode = "";

        /// <summary>
        /// 서명패드 부착여부
        /// </summary>
        string sSignPadYn = "";

        /// <summary>
        /// 마지막에 선택한 포트번호
        /// </summary>
        string saveSerPort = "";

        /// <summary>
        /// 마지막에 선택한 Baud Rate
        /// </summary>
        string saveSerBaud = "";

        /// <summary>
        /// 마지막에 선택한 IP
        /// </summary>
        string saveLanIp = "";

        /// <summary>
        /// 마지막에 선택한 Port
        /// </summary>
        string saveLanPort = "";

        /// <summary>
        /// 마지막에 선택한 연동방식
        /// </summary>
        string saveMode = "";
        /// <summary>
        /// In TCP mode every read copies the text boxes and saves settings. In SERIAL mode the port
        /// has no "COM" prefix, so "COM3" gives "3".
        /// </summary>
        public string CatPort { get { if (sMode == "TCP") GetInfo(); return sPort; } }
        /// <summary>
        /// Holds the baud rate in SERIAL mode but the IP address in TCP mode, since GetInfo puts
        /// the IP into sBaud.
        /// </summary>
        public string Info { get { if (sMode == "TCP") GetInfo(); return sBaud; } }
        public string Mode { get { return sMode; } }
        public string PopupYn { get { return ClsString.ToYN(chkPopupYN.Checked); } }
        public string SignPadYn { get { return sSignPadYn; } }


        public bool UseVCATSet
        {
            get
            {
                if (cmbMode.SelectedIndex == 0) return true;
                else return false;
            }
        }
        public string Timeout { get { return txtTimeout.Text; } }

        /// <summary>
        /// 입력한 IP와 Port(TCP일 때) 정보를 읽어 저장함.
        /// </summary>
        public void GetInfo()
        {
            sBaud = txtLanIP.Text;
            saveLanIp = txtLanIP.Text;
            sPort = txtLanPort.Text;
            saveLanPort = txtLanPort.Text;
            SaveConfig();
        }

        #endregion

        #region 사용 메소드
        public void LoadConfig()
        {
            Properties.Settings.Default.Reload();
            saveSerPort = Properties.Settings.Default.SERIAL_PORT;
            saveSerBaud = Properties.Settings.Default.SERIAL_BAUD;
            saveLanIp = Properties.Settings.Default.LAN_IP;
            saveLanPort = Properties.Settings.Default.LAN_PORT;
            saveMode = Properties.Settings.Default.MODE;
        }

        public void SaveConfig()
        {
            Properties.Settings.Default.SERIAL_PORT = saveSerPort;
            Properties.Settings.Default.SERIAL_BAUD = saveSerBaud;
            Properties.Settings.Default.LAN_IP = saveLanIp;
            Properties.Settings.Default.LAN_PORT = saveLanPort;
            Properties.Settings.Default.MODE = saveMode;
            Properties.Settings.Default.Save();
        }
        #endregion

        public ControlConnect()
        {
            InitializeComponent();
            // Settings must load before selections are restored. Restoring fires the
            // SelectedIndexChanged handlers, which call SaveConfig, so loading first keeps them
            // from writing empty values over the stored ones.
            Clear();
        }

        #region IC Control 메소드
        public void Clear()
        {
            LoadConfig();

            //COM 리스트 새로 불러오기
            cmbPadPort.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                cmbPadPort.Items.Add(port);
            }

            // Gives -1 when the saved port is no longer present, and the handler then leaves the
            // values unchanged.
            cmbPadPort.SelectedIndex = cmbPadPort.FindStringExact(saveSerPort);
            cmbPadBaud.SelectedIndex = cmbPadBaud.FindString(saveSerBaud);
            txtLanIP.Text = saveLanIp;
            txtLanPort.Text = saveLanPort;
            cmbMode.SelectedIndex = cmbMode.FindString(saveMode);
            // Sign pad and popup choices are not persisted. SignPadYn keeps its last value because
            // the handler ignores index -1.
            cmbSignPadYn.SelectedIndex = -1;
            chkPopupYN.Checked = false;
            txtTimeout.Clear();
        }
        #endregion

        #region 콤보박스 이벤트

        /// <summary>
        /// 단말기 연동방식 선택
        /// TCP일 경우 IP 입력 패널 보이게하기
        /// 시리얼일 경우 COM포트 선택 패널 보이게하기
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMode.SelectedIndex < 0) return;
            // Indexes follow the item order SecureVCAT, SERIAL, TCP. Both panels sit at the same
            // spot, so at most one is shown.
            if (cmbMode.SelectedIndex == 0)
            {
                pnlLan.Hide();
                pnlSerial.Hide();
            }
            else if (cmbMode.SelectedIndex == 1)
            {
                pnlLan.Hide();
                pnlSerial.Show();
                // GetInfo may have left the LAN port and IP in sPort and sBaud: the shown port and
                // baud rate are taken again.
                cmbPadPort_SelectedIndexChanged(cmbPadPort, EventArgs.Empty);
                cmbPadBaud_SelectedIndexChanged(cmbPadBaud, EventArgs.Empty);
            }
            else
            {
                pnlSerial.Hide();
                pnlLan.Show();
            }
            // The properties compare sMode with "TCP", so that item text must not change.
            sMode = saveMode = cmbMode.SelectedItem.ToString();
            SaveConfig();
        }

        private void cmbSignPadYn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSignPadYn.SelectedIndex < 0) return;
            sSignPadYn = cmbSignPadYn.SelectedItem.ToString();
        }

        /// <summary>
        /// 단말기 포트키 선택
        /// </summary>
        private void cmbPadPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPadPort.SelectedIndex < 0) return;
            saveSerPort = sPort = cmbPadPort.SelectedItem.ToString();
            // saveSerPort keeps the full name so Clear can find it again with FindStringExact.
            sPort = sPort.Replace("COM", "");
            SaveConfig();
        }

        /// <summary>
        /// 단말기 포트키 드롭다운
        /// </summary>
        private void cmbPadPort_DropDown(object sender, EventArgs e)
        {
            // Refreshed on each drop-down so newly attached ports appear. sPort and the saved port
            // keep their last values until a new port is picked.
            cmbPadPort.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                cmbPadPort.Items.Add(port);
            }
        }

        /// <summary>
        /// 단말기 Baud rate 선택
        /// </summary>
        private void cmbPadBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPadBaud.SelectedIndex < 0) return;
            saveSerBaud = sBaud = cmbPadBaud.SelectedItem.ToString();
            SaveConfig();
        }
        #endregion
    }
}
