/*
 * Reads the print options from the panel as strings: each combo box reports its selected index as
 * text, and each message box reports its contents. The constructor builds the controls and then
 * calls Clear to set the defaults.
 */
using System.Windows.Forms;

namespace NorvoBex
{
    public partial class ControlOption : UserControl
    {
        public string PrintYn
        {
            // Returns the index rather than the item text, so "-1" comes back when nothing is
            // selected; right after Clear it is "1".
            get { return cmbPrtYn.SelectedIndex.ToString(); }
        }

        public string PrintMsgGbn
        {
            get { return cmbPrtMsgGbn.SelectedIndex.ToString(); }
        }

        public string PrintMsg1
        {
            get { return txtPrtMsg1.Text; }
        }

        public string PrintMsg2
        {
            get { return txtPrtMsg2.Text; }
        }

        public string PrintMsg3
        {
            get { return txtPrtMsg3.Text; }
        }

        public string PrintMsg4
        {
            get { return txtPrtMsg4.Text; }
        }

        public ControlOption()
        {
            InitializeComponent();
            Clear();
        }

        public void Clear()
        {
            foreach (Control control in groupOption.Controls)
            {
                // An exact type match, so subclasses of TextBox are not cleared.
                if (control.GetType() == typeof(TextBox))
                    ((TextBox)control).Clear();

                cmbPrtYn.SelectedIndex = 1;     //프린터 설정 1장
                cmbPrtMsgGbn.SelectedIndex = 0; //프린터 메시지 문구 설정 출력안함
            }
        }
    }
}
