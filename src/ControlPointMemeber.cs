/*
 * Provides a control where the user picks either a point transaction or a membership transaction,
 * then builds the code string for that choice. The constructor fills each combo box from a fixed
 * table of names and codes, then hooks up the radio buttons. Event handlers show or enable only
 * the combo boxes that apply to the current choice. Callers read Mode, MpGbn, PointGbn and
 * PointCashGbn, and each of these reads the current combo selections, so those combos need a valid
 * selection when the values are read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace NorvoBex
{
    public partial class ControlPointMemeber : UserControl
    {
        public enum POINT_TYPE : int
        { 
            POINT = 0,
            MEMBERSHIP = 1,
        }

        public POINT_TYPE Mode
        {
            get
            {
                if (rdbPoint.Checked) return POINT_TYPE.POINT;
                return POINT_TYPE.MEMBERSHIP;
            }
        }

        /// <summary>
        /// Order matters: InitCombobox needs the designer's controls to exist. InitButtonEvent runs
        /// after the designer has already checked rdbPoint, so that first check never reaches
        /// rdbButton_CheckedChanged, and the starting layout comes from the designer's Visible
        /// settings.
        /// </summary>
        public ControlPointMemeber()
        {
            InitializeComponent();
            InitCombobox();
            InitButtonEvent();
        }

        /// <summary>
        /// Checking rdbPoint switches the layout back to point mode if membership was chosen.
        /// Setting cmbPointGbn and cmbAddGbn to index 0 fires their handlers, which re-enable the
        /// 적립 and 현금 controls. Each bound table has at least one row, so index 0 always exists.
        /// </summary>
        public void Clear()
        {
            rdbPoint.Checked = true;
            cmbMemberMpGbn.SelectedIndex = 0;
            cmbPointGbn.SelectedIndex = 0;
            cmbPointMpGbn.SelectedIndex = 0;
            cmbAddGbn.SelectedIndex = 0;
            cmbUseGbn.SelectedIndex = 0;
            cmbDiscountGbn.SelectedIndex = 0;
            cmbPointCashGbn.SelectedIndex = 0;
        }

        /// <summary>
        /// Example in point mode: 에코마일리지 ("G") with 사용 and 사은품 ("9") gives "G9". In membership mode
        /// the telecom code is returned alone, such as "01" for LG.
        /// </summary>
        public string MpGbn { get { return GetMpGbnCode(); } }

        /// <summary>
        /// 적립 / 사용 / 할인 구분
        /// </summary>
        public string PointGbn
        {
            get
            {
                // With no selection this returns "0". That matches the setter, which maps "0" to
                // index -1, so both directions give the same value.
                if (cmbPointGbn.SelectedIndex < 0) return "0";
                return cmbPointGbn.SelectedValue.ToString();
            }

            set
            {
                int _index;
                // Accepts "0" to "3" and selects index value - 1. For example, "3" selects index 2
                // (할인) and "0" clears the selection. Text that does not parse as a number, or a
                // number outside that range, is ignored.
                if (Int32.TryParse(value, out _index) && _index > -1 && _index < 4)
                    cmbPointGbn.SelectedIndex = _index - 1;
            }
        }

        /// <summary>
        /// 지출증빙 구분값
        /// </summary>
        public string PointCashGbn
        {
            get
            {
                // A code is returned only for 적립 with 현금, the same pairing under which the
                // handlers enable cmbPointCashGbn. For example, 사업자지출증빙 gives "1". Every other
                // pairing gives "".
                if (cmbPointGbn.SelectedIndex == 0 && cmbAddGbn.SelectedIndex == 0) return cmbPointCashGbn.SelectedValue.ToString();
                else return "";
            }
        }

        private string GetMpGbnCode()
        {
            if (rdbPoint.Checked)
            {
                string _code = "";
                // The positions 0, 1 and 2 are assumed to be 적립, 사용 and 할인 in the order
                // InitCombobox adds them. Each sub-combo is read whether or not it is enabled.
                switch (cmbPointGbn.SelectedIndex)
                {
                    case 0: //적립
                        _code = cmbAddGbn.SelectedValue.ToString();
                        break;
                    case 1: //사용
                        _code = cmbUseGbn.SelectedValue.ToString();
                        break;
                    case 2: //할인
                        _code = cmbDiscountGbn.SelectedValue.ToString();
                        break;
                    default:
                        _code = "0";
                        break;
                }

                // The point-kind code comes first, then the sub code. For example, OK캐시백 ("0")
                // with 적립 and 현금 ("1") gives "01".
                return cmbPointMpGbn.SelectedValue.ToString() + _code;
            }
            else
            {
                return cmbMemberMpGbn.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// This handler is attached to both radio buttons, so one switch can call it twice. Each
        /// call reads the current Checked states, so the result is the same either way.
        /// </summary>
        private void rdbButton_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPoint.Checked)
            {
                lbMpGbn.Visible = true;

                // cmbMemberMpGbn and cmbPointMpGbn sit at the same position under the shared
                // lbMpGbn label. Showing exactly one of them makes the other appear to swap in
                // place.
                cmbMemberMpGbn.Visible = false;
                cmbPointMpGbn.Visible = true;

                lbPointGbn.Visible = true;
                lbAddGbn.Visible = true;
                lbPointCashGbn.Visible = true;
                lbUseGbn.Visible = true;
                lbDiscountGbn.Visible = true;
                cmbPointGbn.Visible = true;
                cmbAddGbn.Visible = true;
                cmbPointCashGbn.Visible = true;
                cmbUseGbn.Visible = true;
                cmbDiscountGbn.Visible = true;
            }
            else if (rdbMembership.Checked)
            {
                lbMpGbn.Visible = true;

                cmbPointMpGbn.Visible = false;
                cmbMemberMpGbn.Visible = true;

                lbPointGbn.Visible = false;
                lbAddGbn.Visible = false;
                lbPointCashGbn.Visible = false;
                lbUseGbn.Visible = false;
                lbDiscountGbn.Visible = false;
                cmbPointGbn.Visible = false;
                cmbAddGbn.Visible = false;
                cmbPointCashGbn.Visible = false;
                cmbUseGbn.Visible = false;
                cmbDiscountGbn.Visible = false;
            }
            else
            {
                // If neither button is checked, every detail control is hidden.
                lbMpGbn.Visible = false;
                cmbPointMpGbn.Visible = false;
                cmbMemberMpGbn.Visible = false;

                lbPointGbn.Visible = false;
                lbAddGbn.Visible = false;
                lbPointCashGbn.Visible = false;
                lbUseGbn.Visible = false;
                lbDiscountGbn.Visible = false;
                cmbPointGbn.Visible = false;
                cmbAddGbn.Visible = false;
                cmbPointCashGbn.Visible = false;
                cmbUseGbn.Visible = false;
                cmbDiscountGbn.Visible = false;
            }
        }

        private void cmbPointGbn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the sub-combo that matches the transaction type is left enabled. With index -1
            // no case matches, and the enabled states stay as they were.
            switch (cmbPointGbn.SelectedIndex)
            {
                case 0: //적립
                    cmbAddGbn.Enabled = true;
                    cmbPointCashGbn.Enabled = true;
                    cmbUseGbn.Enabled = false;
                    cmbDiscountGbn.Enabled = false;
                    break;
                case 1: //사용
                    cmbAddGbn.Enabled = false;
                    cmbPointCashGbn.Enabled = false;
                    cmbUseGbn.Enabled = true;
                    cmbDiscountGbn.Enabled = false;
                    break;
                case 2: //할인
                    cmbAddGbn.Enabled = false;
                    cmbPointCashGbn.Enabled = false;
                    cmbUseGbn.Enabled = false;
                    cmbDiscountGbn.Enabled = true;
                    break;
            }
        }

        private void cmbAddGbn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only 현금 (index 0) allows a spending-proof choice, which matches the check in
            // PointCashGbn.
            if (cmbAddGbn.SelectedIndex == 0)
                cmbPointCashGbn.Enabled = true;
            else
                cmbPointCashGbn.Enabled = false;
        }

        private void InitButtonEvent()
        {
            foreach (Control control in groupDeal.Controls)
            {
                // The exact-type check skips controls derived from RadioButton. Here it catches
                // rdbPoint and rdbMembership.
                if (control.GetType() == typeof(RadioButton))
                {
                    ((RadioButton)control).CheckedChanged += new EventHandler(rdbButton_CheckedChanged);
                }
            }
        }

        private void InitCombobox()
        {
            //통신사
            Dictionary<string, string> _dic1 = new Dictionary<string, string>()
            {
                {"SKT", "00"},
                {"LG", "01"},
                {"KT", "02"},
            };
            // Each table maps display text to the code that SelectedValue returns. Rows are added
            // in the order the dictionary enumerates. Code elsewhere depends on positions, so
            // reordering entries changes which codes the getters produce.
            AddItemsToCombobox(cmbMemberMpGbn, _dic1);

            //멤버십 - 포인트
            Dictionary<string, string> _dic2 = new Dictionary<string, string>()
            {
                {"OK캐시백", "0"},
                {"에코마일리지", "G"},
                {"OPOINT", "H"},
                {"L.POINT", "N"},
            };
            AddItemsToCombobox(cmbPointMpGbn, _dic2);

            //거래구분
            Dictionary<string, string> _dic3 = new Dictionary<string, string>()
            {
                {"적립", "1"},
                {"사용", "2"},
                {"할인", "3"},
            };
            AddItemsToCombobox(cmbPointGbn, _dic3);

            //적립구분
            Dictionary<string, string> _dic4 = new Dictionary<string, string>()
            {
                {"현금", "1"},
                {"신용", "2"},
                {"상품권/직불", "3"},
                {"자사", "4"},
            };
            AddItemsToCombobox(cmbAddGbn, _dic4);

            //사용구분
            Dictionary<string, string> _dic5 = new Dictionary<string, string>()
            {
                {"대금지불", "0"},
                {"사은품", "9"},
            };
            AddItemsToCombobox(cmbUseGbn, _dic5);

            //할인구분
            Dictionary<string, string> _dic6 = new Dictionary<string, string>()
            {
                {"할인", "4"},
            };
            AddItemsToCombobox(cmbDiscountGbn, _dic6);

            //지출증빙
            Dictionary<string, string> _dic7 = new Dictionary<string, string>()
            {
                {"소비자소득공제", "0"},
                {"사업자지출증빙", "1"},
                {"포인트적립Only", "2"},
            };
            AddItemsToCombobox(cmbPointCashGbn, _dic7);
        }

        /// <summary>
        /// 해쉬 데이터를 이용해서 각 리스트의 아이템을 생성한다.
        /// </summary>
        /// <param name="param_comboBox">리스트</param>
        /// <param name="param_data">해쉬 데이터(Key,Value) - Value = 리스트 선택시 값</param>
        private void AddItemsToCombobox(ComboBox param_comboBox, Dictionary<string, string> param_data)
        {
            // The NAME and VALUE columns become DisplayMember and ValueMember. SelectedValue
            // therefore yields the code string that the getters call ToString on.
            DataTable dt = new DataTable();
            dt.Columns.Add("NAME", typeof(string));
            dt.Columns.Add("VALUE", typeof(string));

            foreach (var item in param_data)
            {
                dt.Rows.Add(item.Key, item.Value);
            }

            param_comboBox.DataSource = dt;
            param_comboBox.DisplayMember = "NAME";
            param_comboBox.ValueMember = "VALUE";
        }
    }
}
