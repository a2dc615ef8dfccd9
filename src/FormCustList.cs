/*
 * Shows a customer-choice popup and reports the chosen customer number through CustNum. The
 * constructor stores a string whose fields are separated by character 15: a type, a record count
 * and a block of fixed-width records. On Load, type "1" fills the list with one row per record for
 * the user to pick from. Any other type takes the first record's number and closes at once. The
 * caller reads CustType and CustNum after the form closes, and CustNum stays empty if nothing was
 * chosen or parsing failed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NorvoBex.Common;

namespace NorvoBex
{
    public class FormCustList : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Panel panel1;
        private Button btnFin;
        private ListView listCustomer;

        /// <summary>
        /// Set during Load from the first split field, even if parsing fails later.
        /// </summary>
        private string m_strCustType = string.Empty;
        private string m_strCustNum = string.Empty;
        private string m_strCustInfo = string.Empty;

        public string CustType
        {
            get
            {
                return this.m_strCustType;
            }
        }
        public string CustNum
        {
            get
            {
                return this.m_strCustNum;
            }
        }

        /// <summary>
        /// Only stores the string. Parsing waits until Load, where its errors are caught.
        /// </summary>
        public FormCustList(string strCustInfo)
        {
            InitializeComponent();
            this.m_strCustInfo = strCustInfo;
        }

        private void FormCustList_Load(object sender, EventArgs e)
        {
            try
            {
                // Split always returns at least one element, so strSplit[0] is safe. A missing
                // count or record field throws on strSplit[1] or [2] and falls to the catch.
                string[] strSplit = this.m_strCustInfo.Split((char)15);

                //고객정보 구분(1 : 고객선택 팝업)
                this.m_strCustType = strSplit[0];

                //고객건수
                int nCustCount = Convert.ToInt32(strSplit[1]);

                if (strSplit[0] == "1")
                {
                    this.listCustomer.Columns.Add("고객번호", 180, HorizontalAlignment.Center);
                    this.listCustomer.Columns.Add("회원명", 120, HorizontalAlignment.Center);
                    this.listCustomer.Columns.Add("법정생년월일", 120, HorizontalAlignment.Center);
                    this.listCustomer.Columns.Add("남녀구분코드", 120, HorizontalAlignment.Center);
                    this.listCustomer.View = View.Details;

                    int nStartIdx = 0;

                    // Each record is 59 characters wide: number 10, name 40, birth date 8, gender
                    // 1. With a count of 2, reads start at offsets 0 and 59. nStartIdx is the only
                    // cursor moving through strSplit[2].
                    for (int i = 0; i < nCustCount; i++)
                    {
                        string[] strColumn = new string[4];

                        strColumn[0] = ClsString.SubStringB(strSplit[2], nStartIdx, 10, true);
                        nStartIdx += 10;

                        strColumn[1] = ClsString.SubStringB(strSplit[2], nStartIdx, 40, true);
                        nStartIdx += 40;

                        strColumn[2] = ClsString.SubStringB(strSplit[2], nStartIdx, 8, true);
                        nStartIdx += 8;

                        strColumn[3] = ClsString.SubStringB(strSplit[2], nStartIdx, 1, true);
                        nStartIdx += 1;

                        ListViewItem item = new ListViewItem(strColumn[0]);
                        item.SubItems.Add(strColumn[1]);
                        item.SubItems.Add(strColumn[2]);
                        item.SubItems.Add(strColumn[3]);

                        this.listCustomer.Items.Add(item);
                    }
                }
                else
                {
                    // Without the list, the first 10 characters of the record block become the
                    // customer number and the form closes before it is shown.
                    this.m_strCustNum = ClsString.SubStringB(strSplit[2], 0, 10, true);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ClsLog.PrintLog(ex.ToString(), false);
                this.Close();
            }
        }

        /// <summary>
        /// Uses the focused item, not the selection. With no focused item the click does nothing
        /// and the form stays open.
        /// </summary>
        private void btnFin_Click(object sender, EventArgs e)
        {
            if (this.listCustomer.FocusedItem == null)
                return;

            int nIndex = this.listCustomer.FocusedItem.Index;

            // Column 0 holds the 10-character customer number read in Load.
            this.m_strCustNum = this.listCustomer.Items[nIndex].SubItems[0].Text;

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.listCustomer = new ListView();
            this.btnFin = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnFin);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 264);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(545, 100);
            this.panel1.TabIndex = 2;
            // 
            // listCustomer
            // 
            this.listCustomer.Dock = DockStyle.Fill;
            this.listCustomer.Font = new Font("맑은 고딕", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.listCustomer.Location = new Point(0, 0);
            this.listCustomer.Margin = new Padding(5, 7, 5, 7);
            this.listCustomer.Name = "listCustomer";
            this.listCustomer.Size = new Size(545, 364);
            this.listCustomer.TabIndex = 0;
            this.listCustomer.UseCompatibleStateImageBehavior = false;
            // 
            // btnFin
            // 
            this.btnFin.Dock = DockStyle.Fill;
            this.btnFin.Location = new Point(0, 0);
            this.btnFin.Name = "btnFin";
            this.btnFin.Size = new Size(545, 100);
            this.btnFin.TabIndex = 0;
            this.btnFin.Text = "완료";
            this.btnFin.UseVisualStyleBackColor = true;
            this.btnFin.Click += new EventHandler(this.btnFin_Click);
            // 
            // FormCustList
            // 
            this.AutoScaleDimensions = new SizeF(11F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(545, 364);
            this.Controls.Add(this.listCustomer);
            this.Controls.Add(this.panel1);
            this.Font = new Font("맑은 고딕", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new Padding(5, 7, 5, 7);
            this.Name = "FormCustList";
            this.Text = "고객정보 리스트에서 고객을 선택하세요.";
            this.Load += new EventHandler(this.FormCustList_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
