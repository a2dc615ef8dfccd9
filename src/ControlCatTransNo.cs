/*
 * Shows a transaction-type combo box bound to a fixed name-to-code table and a transaction-number
 * text box, and exposes both as strings. The constructor builds the combo rows from transCode in
 * its enumeration order, and TransType finds a code's position in that same enumeration, so a row
 * index and a dictionary position line up. Clear empties both inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorvoBex
{
    public partial class ControlCatTransNo : UserControl
    {
        #region 전역변수
        /// <summary>
        /// Returns the VALUE column of the selected row, such as "A01" for 신용, or "" when no row
        /// is selected. Setting it goes through TransType.
        /// </summary>
        public string TransCode { get { return Convert.ToString(cmbTransType.SelectedValue); } set { TransType(value); } }
        public string TransNo { get { return txtTransNo.Text; } set { txtTransNo.Text = value; } }
        #endregion

        #region 결제유형 받기
        /// <summary>
        /// Display name to code; its enumeration order is the combo's row order, so editing it
        /// moves rows and indexes together.
        /// </summary>
        Dictionary<string, string> transCode = new Dictionary<string, string>() {
                { "신용", "A01" },
                { "SSGPAY", "A13" },
                { "제로페이", "A14" },
                { "카카오페이", "A16" },
                { "LPAY", "A18" },
                { "현금영수증", "C01" },
                { "현금IC", "C02" }

    };

        private void TransType(string param_trType)
        {
            var trIndex = -1;
            // Upper-casing lets "a13" match "A13"; a code not in the table leaves trIndex at -1,
            // which clears the selection.
            param_trType = param_trType.ToUpper();
            foreach (var item in transCode.Values)
            {
                if (param_trType == item)
                {
                    trIndex = Array.IndexOf(transCode.Values.ToArray(), item);
                    break;
                }
            }

            cmbTransType.SelectedIndex = trIndex;
        }

        #endregion


        public ControlCatTransNo()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates cmbTransType.
            InitCmbTransCode();
        }

        /// <summary>
        /// 거래유형 콤보박스 초기화
        /// </summary>
        private void InitCmbTransCode()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("NAME", typeof(string));
            dt.Columns.Add("VALUE", typeof(string));
            foreach (var item in transCode)
            {
                dt.Rows.Add(item.Key, item.Value);
            }
            cmbTransType.DataSource = dt;
            cmbTransType.DisplayMember = "NAME";
            cmbTransType.ValueMember = "VALUE";
            // Starts on the first row, 신용 (A01); Clear instead leaves no row selected.
            cmbTransType.SelectedIndex = 0;
        }

        #region IC Control 메소드

        public void Clear()
        {
            txtTransNo.Clear();
            cmbTransType.SelectedIndex = -1;
        }
        #endregion
    }
}
