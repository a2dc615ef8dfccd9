using System.Drawing;
using System.Windows.Forms;

namespace NorvoBex
{
    /// <summary>
    /// Terminal fields every terminal screen sends: agent port, terminal ID, screen language and
    /// the connection ID of the last reply.
    /// </summary>
    public class ControlCommon : UserControl
    {
        /// <summary>
        /// Values are the raw box text, neither trimmed nor checked.
        /// </summary>
        public string AgentPort { get { return txtAgentPort.Text; } set { txtAgentPort.Text = value; } }
        public string TermID { get { return txtTermID.Text; } set { txtTermID.Text = value; } }
        public string PosLang { get { return txtPosLang.Text; } set { txtPosLang.Text = value; } }
        public string ConnID { get { return txtConnID.Text; } set { txtConnID.Text = value; } }

        private GroupBox groupCommon;
        private Label lbAgentPort;
        private TextBox txtAgentPort;
        private Label lbTermID;
        private TextBox txtTermID;
        private Label lbPosLang;
        private TextBox txtPosLang;
        private Label lbConnID;
        private TextBox txtConnID;

        public ControlCommon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties all four boxes, so every property then reads "".
        /// </summary>
        public void Clear()
        {
            txtAgentPort.Clear();
            txtTermID.Clear();
            txtPosLang.Clear();
            txtConnID.Clear();
        }

        private void InitializeComponent()
        {
            groupCommon = new GroupBox();
            lbAgentPort = new Label();
            txtAgentPort = new TextBox();
            lbTermID = new Label();
            txtTermID = new TextBox();
            lbPosLang = new Label();
            txtPosLang = new TextBox();
            lbConnID = new Label();
            txtConnID = new TextBox();

            // Label and box pairs in one row, 270 pixels apart.
            Label[] labels = { lbAgentPort, lbTermID, lbPosLang, lbConnID };
            TextBox[] boxes = { txtAgentPort, txtTermID, txtPosLang, txtConnID };
            string[] texts = { "제휴통신포트", "단말기번호", "다국어코드", "CONN_ID" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
                labels[i].Location = new Point(10 + i * 270, 28);
                labels[i].Size = new Size(95, 22);
                boxes[i].Location = new Point(105 + i * 270, 25);
                boxes[i].Size = new Size(150, 25);
                groupCommon.Controls.Add(labels[i]);
                groupCommon.Controls.Add(boxes[i]);
            }

            groupCommon.Text = "공통";
            groupCommon.Dock = DockStyle.Fill;

            Controls.Add(groupCommon);
            Name = "ControlCommon";
            Size = new Size(1130, 69);
        }
    }
}
