/*
 * Provides a WinForms amount-entry panel whose read-only total is recomputed from the amount text
 * boxes every time one of them changes. Callers pick a layout through Init, PosMode, PointMode,
 * PGYN and CupAmtUse, which show or hide groups of fields, and read the entered values back as
 * strings through the public properties. Several hide paths reset a box to "0" first, because the
 * sum also counts hidden boxes. In point mode the total is only the box that changed.
 */
#pragma warning disable CS0108, CS0162, CS0649, CS0219, CS0414, CS0111, CS0114, CS1998

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Text.RegularExpressions;//정규식표현
using NorvoBex.Common;


namespace NorvoBex
{
    public class ControlAmount : UserControl
    {
        #region 속성
        /// <summary>
        /// Only true has an effect; assigning false leaves the layout and m_posMode unchanged, so
        /// leaving the POS layout goes through Init. VcatMode runs before the flag is stored, which
        /// is harmless because VcatMode never reads m_posMode.
        /// </summary>
        public bool PosMode
        {
            set
            {
                if (value == true)
                {
                    VcatMode();
                    m_posMode = value;
                }

            }
        }
        /// <summary>
        /// 포인트적립만 할예정일 경우 세팅해줘야함
        /// </summary>
        public bool PointMode
        {
            set
            {
                // Replays an original-amount change so the total follows the new mode at once,
                // e.g. Org 10000 and Tax 1000 give 10000 in point mode and 11000 again once it is
                // turned off.
                m_pointMode = value;
                txtOrgAmt_TextChanged(this, new EventArgs());
            }
        }
        /// <summary>
        /// 단말기에서 계산금액 반환
        /// </summary>
        public string PosAmtYn
        {
            get
            {
                return chkPosAmtYn.Checked.ToYN();
            }
        }

        public string CpxYn
        {
            get
            {
                return chkCpxType.Checked.ToYN();
            }
        }
        /// <summary>
        /// txtTotAmt has no TextChanged handler, so a value set here triggers no recalculation and
        /// is overwritten by the next change to any amount box.
        /// </summary>
        public string TotAmt
        {
            get
            {
                return txtTotAmt.Text;
            }
            set
            {
                txtTotAmt.Text = value;
            }
        }

        /// <summary>
        /// Setting this or the other amount setters raises that box's TextChanged, which recomputes
        /// the total.
        /// </summary>
        public string OrgAmt
        {
            get
            {
                return txtOrgAmt.Text;
            }
            set
            {
                txtOrgAmt.Text = value;
            }
        }

        public string DutyAmt
        {
            get
            {
                return txtDutyAmt.Text;
            }
            set
            {
                txtDutyAmt.Text = value;
            }
        }

        public string TaxAmt
        {
            get
            {
                return txtTaxAmt.Text;
            }
            set
            {
                txtTaxAmt.Text = value;
            }
        }

        public string SvcAmt
        {
            get
            {
                return txtSvcAmt.Text;
            }
            set
            {
                txtSvcAmt.Text = value;
            }
        }

        public string CupAmt
        {
            get
            {
                return txtCupAmt.Text;
            }
        }
        public string TaxPer
        {
            get
            {
                return txtTaxPer.Text;
            }
        }

        public string TaxCalc
        {
            get
            {
                // Returns the position of the selected item among the three added in
                // InitializeComponent, so "0" to "2"; Clear selects "0".
                return cmbTaxCalc.SelectedIndex.ToString();
            }
        }
        public string BalAmt
        {
            get
            {
                return txtBalAmt.Text;
            }
        }

        public string CanAmt
        {
            get
            {
                return txtCanAmt.Text;
            }
        }


        /// <summary>
        /// Write-only switch for the partial-cancel panel; see PGUse.
        /// </summary>
        public bool PGYN
        {
            set
            {
                PGUse(value);
            }
        }
        /// <summary>
        /// m_posMode is read only by Clear to choose a layout; m_pointMode is read by VcatMode and
        /// SetTotAmt.
        /// </summary>
        private bool m_posMode = false;
        private bool m_pointMode = false;

        private GroupBox groupAmt;
        private Label lbTotAmt;
        private TextBox txtSvcAmt;
        private Label lbSvcAmt;
        private Label lbOrgAmt;
        private TextBox txtTaxAmt;
        private TextBox txtTotAmt;
        private Label lbTaxAmt;
        private TextBox txtOrgAmt;
        private TextBox txtDutyAmt;
        private Label lbDutyAmt;
        private TextBox txtTaxPer;
        private ComboBox cmbTaxCalc;
        private Label lbTaxCalc;
        private System.ComponentModel.IContainer components = null;
        private Label lbTaxPer;
        private Label lbBalAmt;
        private Label lbCanAmt;
        private TextBox txtCanAmt;
        private TextBox txtBalAmt;
        private CheckBox chkCpxType;
        private CheckBox chkPosAmtYn;
        private Panel panelPG;
        private Panel panelCommon;
        private Panel panelCAT;
        private Label lbCupAmt;
        private TextBox txtCupAmt;
        #endregion

        public ControlAmount()
        {
            InitializeComponent();
           
            // Both mode flags are still false here, so Clear hides all optional amount fields.
            Clear();
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        /// <param name="param_PosMode">포스모드 사용여부</param>
        /// <param name="param_Point">포인트적립 모드 여부</param>
        public void Init(bool param_PosMode = false, bool param_Point = false)
        {
            m_posMode = param_PosMode;
            m_pointMode = param_Point;
            // Flags are set before Clear because Clear branches on them.
            Clear();
        }

        /// <summary>
        /// Each "0" assignment that changes a box's text raises its TextChanged, so the total
        /// settles to 0 once the amount boxes are reset.
        /// </summary>
        public void Clear()
        {
            txtTotAmt.Text = "0";
            txtOrgAmt.Text = "0";
            txtDutyAmt.Text = "0";
            txtTaxAmt.Text = "0";
            txtSvcAmt.Text = "0";
            txtCupAmt.Text = "0";
            chkPosAmtYn.Checked = false;
            chkCpxType.Checked = false;
            cmbTaxCalc.SelectedIndex = 0;

            panelPG.Hide();

            // The non-POS branch hides the fields without moving panels, so only VcatMode changes
            // panel positions.
            if (m_posMode == true)
                VcatMode();
            else
            {
                lbSvcAmt.Hide();
                txtSvcAmt.Hide();
                lbTaxAmt.Hide();
                txtTaxAmt.Hide();
                lbTaxPer.Hide();
                txtTaxPer.Hide();
                lbTaxCalc.Hide();
                cmbTaxCalc.Hide();
                lbDutyAmt.Hide();
                txtDutyAmt.Hide();
                lbCupAmt.Hide();
                txtCupAmt.Hide();
            }
        }

        private void VcatMode()
        {
            // Unchecking may fire the checkbox handlers, which hide fields and zero amounts; doing
            // this first lets the Show calls below win.
            chkPosAmtYn.Checked = false;
            chkCpxType.Checked = false;

            panelCAT.Hide();
            // panelCommon moves from y 68 to 26, into the space of the hidden panelCAT, and
            // panelPG moves from 182 to 140, the same 42 pixels up.
            panelCommon.Location = new System.Drawing.Point(panelCommon.Location.X,26);
            panelPG.Location = new System.Drawing.Point(panelPG.Location.X, 140);



            // Tax fields are hidden without being zeroed in point mode; SetTotAmt then ignores the
            // other boxes anyway.
            if (m_pointMode == false)
            {
                lbSvcAmt.Show();
                txtSvcAmt.Show();
                lbTaxAmt.Show();
                txtTaxAmt.Show();
                lbTaxPer.Show();
                txtTaxPer.Show();
                lbTaxCalc.Show();
                cmbTaxCalc.Show();
                lbDutyAmt.Show();
                txtDutyAmt.Show();
            }
            else
            {
                lbSvcAmt.Hide();
                txtSvcAmt.Hide();
                lbTaxAmt.Hide();
                txtTaxAmt.Hide();
                lbTaxPer.Hide();
                txtTaxPer.Hide();
                lbTaxCalc.Hide();
                cmbTaxCalc.Hide();
                lbDutyAmt.Hide();
                txtDutyAmt.Hide();
            }

       
        }

        /// <summary>
        /// 선불카드결제 or PG 결제 사용 여부
        /// </summary>
        private void PGUse(bool param_pgUse)
        {
            if (param_pgUse == true)
            {
                panelPG.Show();
            }
            else
            {
                // These two boxes sit in panelPG, not panelCommon, so zeroing them never affects
                // the total.
                txtBalAmt.Text = "0";
                txtCanAmt.Text = "0";
                panelPG.Hide();
            }
        }

        /// <summary>
        /// 자원순환 보증금 사용 여부
        /// </summary>
        public void CupAmtUse(bool param_cupAmtUse)
        {
            if (param_cupAmtUse == true)
            {
                txtCupAmt.Show();
                lbCupAmt.Show();
            }
            else
            {
                // Zeroed before hiding because SetTotAmt still sums hidden boxes in panelCommon.
                txtCupAmt.Text = "0";
                txtCupAmt.Hide();
                lbCupAmt.Hide();
            }
        }
        #region method
        /// <summary>
        /// Both branches zero the original, tax and service amounts and restore a 10 tax rate; only
        /// visibility and the original-amount label differ. The duty amount is left untouched.
        /// </summary>
        private void chkPosAmtYn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPosAmtYn.Checked)
            {
                lbSvcAmt.Show();
                txtSvcAmt.Show();
                lbTaxAmt.Show();
                txtTaxAmt.Show();
                lbTaxPer.Show();
                txtTaxPer.Show();
                lbTaxCalc.Show();
                cmbTaxCalc.Show();
                txtOrgAmt.Text = "0";
                txtTaxAmt.Text = "0";
                txtSvcAmt.Text = "0";
                lbOrgAmt.Text = "과세금액(세금제외)";
                txtTaxPer.Text = "10";
            }
            else
            {
                lbSvcAmt.Hide();
                txtSvcAmt.Hide();
                lbTaxAmt.Hide();
                txtTaxAmt.Hide();
                lbTaxPer.Hide();
                txtTaxPer.Hide();
                lbTaxCalc.Hide();
                cmbTaxCalc.Hide();
                txtOrgAmt.Text = "0";
                txtTaxAmt.Text = "0";
                txtSvcAmt.Text = "0";
                lbOrgAmt.Text = "과세금액(공급가액)";
                txtTaxPer.Text = "10";
            }

        }

        private void chkCpxType_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCpxType.Checked)
            {
                lbDutyAmt.Show();
                txtDutyAmt.Show();
            }
            else
            {
                // Zeroed before hiding so a hidden duty value stops counting toward the total.
                txtDutyAmt.Text = "0";
                lbDutyAmt.Hide();
                txtDutyAmt.Hide();
            }
            
        }
        #endregion

        /// <summary>
        /// 본 금액이 변경
        /// </summary>
        private void txtOrgAmt_TextChanged(object sender, EventArgs e)
        {
            // Each amount handler passes its own box, which SetTotAmt reads first and then skips
            // in the loop.
            SetTotAmt(txtOrgAmt);
        }

        private void txtTaxAmt_TextChanged(object sender, EventArgs e)
        {
            SetTotAmt(txtTaxAmt);
        }

        private void txtDutyAmt_TextChanged(object sender, EventArgs e)
        {
            SetTotAmt(txtDutyAmt);
        }

        private void txtSvcAmt_TextChanged(object sender, EventArgs e)
        {
            SetTotAmt(txtSvcAmt);
        }

        private void txtCupAmt_TextChanged(object sender, EventArgs e)
        {
            SetTotAmt(txtCupAmt);
        }


        /// <summary>
        /// Sums the changed box plus every other TextBox in panelCommon except txtTotAmt, hidden
        /// ones included. Example: Org 10000, Tax 1000, Svc 500, Duty 0, Cup 0 gives 11500
        /// whichever box changed. Parsing goes through ClsString.NvlToInt32.
        /// </summary>
        private void SetTotAmt(TextBox textBox)
        {
            int totAmt = 0;

            try
            {
                if (textBox != null)
                {
                   
                    // An empty changed box adds nothing; the other boxes are passed to NvlToInt32
                    // even when empty.
                    if (!string.IsNullOrEmpty(textBox.Text))
                    {
                        totAmt += ClsString.NvlToInt32(textBox.Text);
                    }

                    if (m_pointMode == false)
                    {
                        foreach (Control item in panelCommon.Controls)
                        {
                            // The exact-type test and name checks mean any TextBox added to
                            // panelCommon later would join the sum.
                            if (item.GetType() == typeof(TextBox) && item.Name != txtTotAmt.Name && item.Name != textBox.Name)
                            {
                                totAmt += ClsString.NvlToInt32(item.Text);
                            }
                        }
                    }

                    // In point mode this is just the changed box, e.g. 10000 from Org regardless
                    // of tax or service.
                    txtTotAmt.Text = totAmt.ToString();
                }
            }
            catch (Exception e)
            {                
                // On any exception the error is logged and txtTotAmt keeps its previous text.
                ClsLog.PrintLog(e.ToString(),false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds three panels inside groupAmt: panelCAT with the checkboxes and tax settings,
        /// panelCommon with the summed amount boxes and the total, and panelPG with the cancel
        /// amounts. Which panel a box is added to decides whether SetTotAmt counts it.
        /// </summary>
        private void InitializeComponent()
        {
            groupAmt = new GroupBox();
            panelPG = new Panel();
            txtCanAmt = new TextBox();
            txtBalAmt = new TextBox();
            lbCanAmt = new Label();
            lbBalAmt = new Label();
            panelCAT = new Panel();
            chkCpxType = new CheckBox();
            lbTaxPer = new Label();
            chkPosAmtYn = new CheckBox();
            lbTaxCalc = new Label();
            cmbTaxCalc = new ComboBox();
            txtTaxPer = new TextBox();
            panelCommon = new Panel();
            lbCupAmt = new Label();
            txtCupAmt = new TextBox();
            txtTotAmt = new TextBox();
            lbDutyAmt = new Label();
            txtDutyAmt = new TextBox();
            txtOrgAmt = new TextBox();
            lbTaxAmt = new Label();
            txtTaxAmt = new TextBox();
            lbTotAmt = new Label();
            lbOrgAmt = new Label();
            txtSvcAmt = new TextBox();
            lbSvcAmt = new Label();
            groupAmt.SuspendLayout();
            panelPG.SuspendLayout();
            panelCAT.SuspendLayout();
            panelCommon.SuspendLayout();
            SuspendLayout();
            // 
            // groupAmt
            // 
            groupAmt.BackColor = System.Drawing.Color.Gainsboro;
            groupAmt.Controls.Add(panelPG);
            groupAmt.Controls.Add(panelCAT);
            groupAmt.Controls.Add(panelCommon);
            groupAmt.Dock = DockStyle.Fill;
            groupAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            groupAmt.Location = new System.Drawing.Point(0, 0);
            groupAmt.Margin = new Padding(3, 5, 3, 5);
            groupAmt.Name = "groupAmt";
            groupAmt.Padding = new Padding(3, 5, 3, 5);
            groupAmt.Size = new System.Drawing.Size(542, 225);
            groupAmt.TabIndex = 166;
            groupAmt.TabStop = false;
            groupAmt.Text = "금액설정";
            // 
            // panelPG
            // 
            panelPG.Controls.Add(txtCanAmt);
            panelPG.Controls.Add(txtBalAmt);
            panelPG.Controls.Add(lbCanAmt);
            panelPG.Controls.Add(lbBalAmt);
            panelPG.Location = new System.Drawing.Point(0, 182);
            panelPG.Name = "panelPG";
            panelPG.Size = new System.Drawing.Size(542, 36);
            panelPG.TabIndex = 177;
            // 
            // txtCanAmt
            // 
            txtCanAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtCanAmt.Location = new System.Drawing.Point(421, 5);
            txtCanAmt.Margin = new Padding(3, 4, 3, 4);
            txtCanAmt.Name = "txtCanAmt";
            txtCanAmt.Size = new System.Drawing.Size(96, 25);
            txtCanAmt.TabIndex = 169;
            txtCanAmt.Text = "0";
            txtCanAmt.TextAlign = HorizontalAlignment.Right;
            // 
            // txtBalAmt
            // 
            txtBalAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtBalAmt.Location = new System.Drawing.Point(133, 4);
            txtBalAmt.Margin = new Padding(3, 4, 3, 4);
            txtBalAmt.Name = "txtBalAmt";
            txtBalAmt.Size = new System.Drawing.Size(96, 25);
            txtBalAmt.TabIndex = 170;
            txtBalAmt.Text = "0";
            txtBalAmt.TextAlign = HorizontalAlignment.Right;
            // 
            // lbCanAmt
            // 
            lbCanAmt.AutoSize = true;
            lbCanAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lbCanAmt.Location = new System.Drawing.Point(267, 8);
            lbCanAmt.Name = "lbCanAmt";
            lbCanAmt.Size = new System.Drawing.Size(86, 17);
            lbCanAmt.TabIndex = 168;
            lbCanAmt.Text = "부분취소금액";
            // 
            // lbBalAmt
            // 
            lbBalAmt.AutoSize = true;
            lbBalAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lbBalAmt.Location = new System.Drawing.Point(10, 8);
            lbBalAmt.Name = "lbBalAmt";
            lbBalAmt.Size = new System.Drawing.Size(86, 17);
            lbBalAmt.TabIndex = 167;
            lbBalAmt.Text = "취소가능금액";
            // 
            // panelCAT
            // 
            panelCAT.Controls.Add(chkCpxType);
            panelCAT.Controls.Add(lbTaxPer);
            panelCAT.Controls.Add(chkPosAmtYn);
            panelCAT.Controls.Add(lbTaxCalc);
            panelCAT.Controls.Add(cmbTaxCalc);
            panelCAT.Controls.Add(txtTaxPer);
            panelCAT.Location = new System.Drawing.Point(0, 26);
            panelCAT.Name = "panelCAT";
            panelCAT.Size = new System.Drawing.Size(542, 36);
            panelCAT.TabIndex = 175;
            // 
            // chkCpxType
            // 
            chkCpxType.AutoSize = true;
            chkCpxType.Location = new System.Drawing.Point(13, 6);
            chkCpxType.Name = "chkCpxType";
            chkCpxType.Size = new System.Drawing.Size(105, 21);
            chkCpxType.TabIndex = 174;
            chkCpxType.Text = "복합과세여부";
            chkCpxType.UseVisualStyleBackColor = true;
            chkCpxType.CheckedChanged += chkCpxType_CheckedChanged;
            // 
            // lbTaxPer
            // 
            lbTaxPer.AutoSize = true;
            lbTaxPer.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lbTaxPer.Location = new System.Drawing.Point(255, 8);
            lbTaxPer.Name = "lbTaxPer";
            lbTaxPer.Size = new System.Drawing.Size(34, 17);
            lbTaxPer.TabIndex = 168;
            lbTaxPer.Text = "세율";
            // 
            // chkPosAmtYn
            // 
            chkPosAmtYn.AutoSize = true;
            chkPosAmtYn.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            chkPosAmtYn.Location = new System.Drawing.Point(133, 6);
            chkPosAmtYn.Name = "chkPosAmtYn";
            chkPosAmtYn.Size = new System.Drawing.Size(105, 21);
            chkPosAmtYn.TabIndex = 173;
            chkPosAmtYn.Text = "포스금액계산";
            chkPosAmtYn.UseVisualStyleBackColor = true;
            chkPosAmtYn.CheckedChanged += chkPosAmtYn_CheckedChanged;
            // 
            // lbTaxCalc
            // 
            lbTaxCalc.AutoSize = true;
            lbTaxCalc.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lbTaxCalc.Location = new System.Drawing.Point(353, 8);
            lbTaxCalc.Name = "lbTaxCalc";
            lbTaxCalc.Size = new System.Drawing.Size(73, 17);
            lbTaxCalc.TabIndex = 167;
            lbTaxCalc.Text = "세금계산법";
            // 
            // cmbTaxCalc
            // 
            cmbTaxCalc.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            cmbTaxCalc.FormattingEnabled = true;
            cmbTaxCalc.Items.AddRange(new object[] { "반올림", "올림", "버림" });
            cmbTaxCalc.Location = new System.Drawing.Point(447, 4);
            cmbTaxCalc.Margin = new Padding(3, 4, 3, 4);
            cmbTaxCalc.Name = "cmbTaxCalc";
            cmbTaxCalc.Size = new System.Drawing.Size(70, 25);
            cmbTaxCalc.TabIndex = 165;
            // 
            // txtTaxPer
            // 
            txtTaxPer.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtTaxPer.Location = new System.Drawing.Point(295, 4);
            txtTaxPer.Name = "txtTaxPer";
            txtTaxPer.Size = new System.Drawing.Size(41, 25);
            txtTaxPer.TabIndex = 170;
            txtTaxPer.Text = "10";
            txtTaxPer.TextAlign = HorizontalAlignment.Center;
            // 
            // panelCommon
            // 
            panelCommon.Controls.Add(lbCupAmt);
            panelCommon.Controls.Add(txtCupAmt);
            panelCommon.Controls.Add(txtTotAmt);
            panelCommon.Controls.Add(lbDutyAmt);
            panelCommon.Controls.Add(txtDutyAmt);
            panelCommon.Controls.Add(txtOrgAmt);
            panelCommon.Controls.Add(lbTaxAmt);
            panelCommon.Controls.Add(txtTaxAmt);
            panelCommon.Controls.Add(lbTotAmt);
            panelCommon.Controls.Add(lbOrgAmt);
            panelCommon.Controls.Add(txtSvcAmt);
            panelCommon.Controls.Add(lbSvcAmt);
            panelCommon.Location = new System.Drawing.Point(0, 68);
            panelCommon.Name = "panelCommon";
            panelCommon.Size = new System.Drawing.Size(542, 118);
            panelCommon.TabIndex = 176;
            // 
            // lbCupAmt
            // 
            lbCupAmt.AutoSize = true;
            lbCupAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lbCupAmt.Location = new System.Drawing.Point(267, 83);
            lbCupAmt.Name = "lbCupAmt";
            lbCupAmt.Size = new System.Drawing.Size(104, 17);
            lbCupAmt.TabIndex = 164;
            lbCupAmt.Text = "자원순환 보증금";
            lbCupAmt.Visible = false;
            // 
            // txtCupAmt
            // 
            txtCupAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtCupAmt.Location = new System.Drawing.Point(421, 80);
            txtCupAmt.Margin = new Padding(3, 6, 3, 6);
            txtCupAmt.Name = "txtCupAmt";
            txtCupAmt.Size = new System.Drawing.Size(96, 25);
            txtCupAmt.TabIndex = 4;
            txtCupAmt.Text = "0";
            txtCupAmt.TextAlign = HorizontalAlignment.Right;
            txtCupAmt.Visible = false;
            txtCupAmt.TextChanged += txtCupAmt_TextChanged;
            // 
            // txtTotAmt
            // 
            txtTotAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtTotAmt.Location = new System.Drawing.Point(133, 6);
            txtTotAmt.Margin = new Padding(3, 6, 3, 6);
            txtTotAmt.Name = "txtTotAmt";
            txtTotAmt.ReadOnly = true;
            txtTotAmt.Size = new System.Drawing.Size(96, 25);
            txtTotAmt.TabIndex = 150;
            txtTotAmt.TabStop = false;
            txtTotAmt.Text = "0";
            txtTotAmt.TextAlign = HorizontalAlignment.Right;
            // 
            // lbDutyAmt
            // 
            lbDutyAmt.AutoSize = true;
            lbDutyAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lbDutyAmt.Location = new System.Drawing.Point(10, 83);
            lbDutyAmt.Name = "lbDutyAmt";
            lbDutyAmt.Size = new System.Drawing.Size(60, 17);
            lbDutyAmt.TabIndex = 154;
            lbDutyAmt.Text = "면세금액";
            // 
            // txtDutyAmt
            // 
            txtDutyAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtDutyAmt.Location = new System.Drawing.Point(133, 80);
            txtDutyAmt.Margin = new Padding(3, 6, 3, 6);
            txtDutyAmt.Name = "txtDutyAmt";
            txtDutyAmt.Size = new System.Drawing.Size(96, 25);
            txtDutyAmt.TabIndex = 3;
            txtDutyAmt.Text = "0";
            txtDutyAmt.TextAlign = HorizontalAlignment.Right;
            txtDutyAmt.TextChanged += txtDutyAmt_TextChanged;
            // 
            // txtOrgAmt
            // 
            txtOrgAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtOrgAmt.Location = new System.Drawing.Point(421, 6);
            txtOrgAmt.Margin = new Padding(3, 6, 3, 6);
            txtOrgAmt.Name = "txtOrgAmt";
            txtOrgAmt.Size = new System.Drawing.Size(96, 25);
            txtOrgAmt.TabIndex = 0;
            txtOrgAmt.Text = "0";
            txtOrgAmt.TextAlign = HorizontalAlignment.Right;
            txtOrgAmt.TextChanged += txtOrgAmt_TextChanged;
            // 
            // lbTaxAmt
            // 
            lbTaxAmt.AutoSize = true;
            lbTaxAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lbTaxAmt.Location = new System.Drawing.Point(10, 46);
            lbTaxAmt.Name = "lbTaxAmt";
            lbTaxAmt.Size = new System.Drawing.Size(99, 17);
            lbTaxAmt.TabIndex = 160;
            lbTaxAmt.Text = "과세에대한세금";
            // 
            // txtTaxAmt
            // 
            txtTaxAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtTaxAmt.Location = new System.Drawing.Point(133, 43);
            txtTaxAmt.Margin = new Padding(3, 6, 3, 6);
            txtTaxAmt.Name = "txtTaxAmt";
            txtTaxAmt.Size = new System.Drawing.Size(96, 25);
            txtTaxAmt.TabIndex = 1;
            txtTaxAmt.Text = "0";
            txtTaxAmt.TextAlign = HorizontalAlignment.Right;
            txtTaxAmt.TextChanged += txtTaxAmt_TextChanged;
            // 
            // lbTotAmt
            // 
            lbTotAmt.AutoSize = true;
            lbTotAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lbTotAmt.Location = new System.Drawing.Point(10, 9);
            lbTotAmt.Name = "lbTotAmt";
            lbTotAmt.Size = new System.Drawing.Size(73, 17);
            lbTotAmt.TabIndex = 149;
            lbTotAmt.Text = "총거래금액";
            // 
            // lbOrgAmt
            // 
            lbOrgAmt.AutoSize = true;
            lbOrgAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lbOrgAmt.Location = new System.Drawing.Point(267, 9);
            lbOrgAmt.Name = "lbOrgAmt";
            lbOrgAmt.Size = new System.Drawing.Size(122, 17);
            lbOrgAmt.TabIndex = 152;
            lbOrgAmt.Text = "과세금액(공급가액)";
            // 
            // txtSvcAmt
            // 
            txtSvcAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtSvcAmt.Location = new System.Drawing.Point(421, 46);
            txtSvcAmt.Margin = new Padding(3, 6, 3, 6);
            txtSvcAmt.Name = "txtSvcAmt";
            txtSvcAmt.Size = new System.Drawing.Size(96, 25);
            txtSvcAmt.TabIndex = 2;
            txtSvcAmt.Text = "0";
            txtSvcAmt.TextAlign = HorizontalAlignment.Right;
            txtSvcAmt.TextChanged += txtSvcAmt_TextChanged;
            // 
            // lbSvcAmt
            // 
            lbSvcAmt.AutoSize = true;
            lbSvcAmt.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lbSvcAmt.Location = new System.Drawing.Point(267, 49);
            lbSvcAmt.Name = "lbSvcAmt";
            lbSvcAmt.Size = new System.Drawing.Size(47, 17);
            lbSvcAmt.TabIndex = 162;
            lbSvcAmt.Text = "봉사료";
            // 
            // ControlAmount
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupAmt);
            Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            Margin = new Padding(3, 5, 3, 5);
            Name = "ControlAmount";
            Size = new System.Drawing.Size(542, 225);
            groupAmt.ResumeLayout(false);
            panelPG.ResumeLayout(false);
            panelPG.PerformLayout();
            panelCAT.ResumeLayout(false);
            panelCAT.PerformLayout();
            panelCommon.ResumeLayout(false);
            panelCommon.PerformLayout();
            ResumeLayout(false);

        }
    }
}
