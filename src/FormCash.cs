/*
 * Builds cash-receipt approval and cancellation requests from this form, sends them through one
 * ClsSecureDLL instance, and copies selected response fields back onto the screen. Each button
 * runs the same order: SetData resets the request with InitData and fills keys from the shared
 * controls, TransData sends it, and GetMessage reads the reply through GetData. The other handlers
 * keep the screen consistent: the PG checkbox toggles the partner-number field and amount mode,
 * and btnClear restores every default selection.
 */
using NorvoBex.Common;
using System;
using System.Windows.Forms;

namespace NorvoBex
{
    public partial class FormCash : Form
    {
        /// <summary>
        /// Shared by every request for the form's lifetime, so InitData, SetData, TransData and
        /// GetData all act on this one object.
        /// </summary>
        ClsSecureDLL clsSecureDLL = new ClsSecureDLL();

        public FormCash()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates controlAmount.
            controlAmount.Init(true, false);

            // Runs in the constructor, before any button can send a request.
            clsSecureDLL.LoadLibrary();
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            // 전문 요청 데이터 설정 (승인)
            SetData("0100", "C01");

            // A result of -99 returns before GetMessage, so the text boxes keep their earlier
            // values; any other result goes on to read the response.
            int result = clsSecureDLL.TransData();
            if (result == -99) return;

            // 전문 응답 데이터 수신
            GetMessage();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 전문 요청 데이터 설정 (취소)
            SetData("0420", "C01");

            // Same flow as approval; only the work code passed to SetData differs, which enables
            // the cancellation block there.
            int result = clsSecureDLL.TransData();
            if (result == -99) return;

            // 전문 응답 데이터 수신
            GetMessage();
        }

        /// <summary>
        /// 전문 요청 데이터 설정
        /// - 승인 / 취소
        /// </summary>
        private void SetData(string param_workCd, string param_procCd)
        {

            ClsLog.PrintLog("================================ ", false);
            ClsLog.PrintLog(" [ 전문 요청 ]", true);

            // Called before any key is set, because several keys below are added only on some
            // paths.
            clsSecureDLL.InitData();

            clsSecureDLL.SetData("WORK_CODE", param_workCd);
            clsSecureDLL.SetData("PROC_CODE", param_procCd);

            /* 제휴 정보 */
            clsSecureDLL.SetData("AGENT_PORT", controlCommon.AgentPort);         //제휴통신포트
            clsSecureDLL.SetData("SCREEN_FLAG", controlVCAT.ScreenFlag);         //화면표시여부
            clsSecureDLL.SetData("TERM_ID", controlCommon.TermID);               //터미널번호
            clsSecureDLL.SetData("POS_CD", controlVCAT.PosCd);                   //POS 구분
            clsSecureDLL.SetData("PG_YN", controlVCAT.PgYN);
            clsSecureDLL.SetData("KIOSK_YN", controlVCAT.KioskYN);
            clsSecureDLL.SetData("UTRANS_NO_YN", controlVCAT.UtransNoYN);        //유니크 거래번호 사용여부
            clsSecureDLL.SetData("POS_LANG", controlCommon.PosLang);             //다국어 코드
            clsSecureDLL.SetData("READER_PORT", controlVCAT.NReaderPort);        //NReader Port

            // Handwritten entry or continuous deal sends TX_TYPE "10" with txtInfo as ENC_DATA;
            // continuous deal also adds TX_NEXT_FLAG, "01" when txtInfo is empty and "02"
            // otherwise. For example, card input plus continuous deal with an empty box sends
            // TX_TYPE "10", TX_NEXT_FLAG "01" and an empty ENC_DATA.
            if (rdbHandWrite.Checked || chkContinueDeal.Checked)
            {
                clsSecureDLL.SetData("TX_TYPE", "10");
                if (chkContinueDeal.Checked) clsSecureDLL.SetData("TX_NEXT_FLAG", string.IsNullOrEmpty(txtInfo.Text) ? "01" : "02");

                clsSecureDLL.SetData("ENC_DATA", txtInfo.Text);
            }

            clsSecureDLL.SetData("TOT_AMT", controlAmount.TotAmt);               //총거래금액
            clsSecureDLL.SetData("ORG_AMT", controlAmount.OrgAmt);               //원거래금액
            clsSecureDLL.SetData("DUTY_AMT", controlAmount.DutyAmt);             //면세금액
            clsSecureDLL.SetData("SVC_AMT", controlAmount.SvcAmt);               //봉사료
            clsSecureDLL.SetData("TAX_AMT", controlAmount.TaxAmt);               //부가금액
            // Sent only when CupAmt converts to more than zero, as "A" plus the amount left-padded
            // with zeros to eight characters: "300" becomes "A00000300". PadLeft never shortens a
            // longer value.
            if (ClsString.NvlToInt32(controlAmount.CupAmt) > 0) clsSecureDLL.SetData("RESERVED_3", "A" + controlAmount.CupAmt.PadLeft(8, '0'));
            // Consumer maps to "0" and business to "1"; any other state, including no button
            // checked, falls through to "S".
            string cashGbn = "";
            if (rdbConsumer.Checked) cashGbn = "0";
            else if (rdbBusiness.Checked) cashGbn = "1";
            else cashGbn = "S";
            clsSecureDLL.SetData("CASH_GBN", cashGbn);                           //현금영수증구분(0:소득공제,1:지출증빙,S:자진발급)
            // USER_DATA is added only when PgYN converts to true; GetPGNo builds it from
            // txtUserData and the balance and cancel amounts.
            if (ClsString.NvlToBool(controlVCAT.PgYN)) clsSecureDLL.SetData("USER_DATA", GetPGNo());      //제휴번호(PG_YN이 Y일 경우)
            clsSecureDLL.SetData("RESERVED", txtReserved.Text);

            // Cancellation-only keys; an approval request never carries CANCEL_CD, OTX_DT or
            // AUTH_NO. CANCEL_CD is "1", "2" or "3" by the checked reason, and stays empty if none
            // is checked.
            if (param_workCd == "0420")
            {
                string strCancelCd = "";
                if (rdbDealCancel.Checked) strCancelCd = "1"; else if (rdbErrorIssuance.Checked) strCancelCd = "2"; else if (rdbEtcCancel.Checked) strCancelCd = "3";
                clsSecureDLL.SetData("CANCEL_CD", strCancelCd);                      //Cancel cd
                clsSecureDLL.SetData("OTX_DT", txtOtxDt.Text);                       //원거래일자
                clsSecureDLL.SetData("AUTH_NO", txtAuthNo.Text);                     //원승인번호
                // TX_CANCEL_FLAG "4" and TRANS_NO are added only when the checkbox is on;
                // txtTransNo is filled by a previous successful response or by hand.
                if (chkTransNoCancel.Checked)
                {
                    clsSecureDLL.SetData("TX_CANCEL_FLAG", "4");                         //취소구분
                    clsSecureDLL.SetData("TRANS_NO", txtTransNo.Text);                   //거래번호
                }
            }

            ClsLog.PrintLog("================================ ", false);
        }

        /// <summary>
        /// Reads the response header, then RES_CD. CONN_ID is copied to controlCommon on every
        /// reply, but the text boxes change only when RES_CD is "0000". Values read without
        /// assignment are not used by this form, and both callers discard the returned code.
        /// </summary>
        private string GetMessage()
        {

            ClsLog.PrintLog("================================ ", false);
            ClsLog.PrintLog(" [ 전문 응답 ] ", true);

            clsSecureDLL.GetData("TERM_ID");
            clsSecureDLL.GetData("POS_CD");
            clsSecureDLL.GetData("WORK_CODE");
            clsSecureDLL.GetData("PROC_CODE");
            clsSecureDLL.GetData("UTRANS_NO_YN");
            clsSecureDLL.GetData("FORM_HIDE_YN");
            string resCd = clsSecureDLL.GetData("RES_CD");
            clsSecureDLL.GetData("RES_MSG");
            controlCommon.ConnID = clsSecureDLL.GetData("CONN_ID");

            if (resCd == "0000")
            {
                clsSecureDLL.GetData("TX_TYPE");

                //거래번호
                txtTransNo.Text = clsSecureDLL.GetData("TRANS_NO");

                //총거래금액
                clsSecureDLL.GetData("TOT_AMT");

                //원거래금액
                clsSecureDLL.GetData("ORG_AMT");

                //면세금액
                clsSecureDLL.GetData("DUTY_AMT");

                //봉사료
                clsSecureDLL.GetData("SVC_AMT");

                //부가세금액
                clsSecureDLL.GetData("TAX_AMT");

                clsSecureDLL.GetData("RESERVED_3");

                clsSecureDLL.GetData("USER_DATA");

                // Writing the original date, approval number, transaction number and reserved
                // fields back lets a following cancellation reuse them without retyping.
                txtReserved.Text = clsSecureDLL.GetData("RESERVED");

                //신분정보
                txtInfo.Text = clsSecureDLL.GetData("RESERVED_1");

                //원거래일자, 원승인번호
                txtOtxDt.Text = clsSecureDLL.GetData("OTX_DT");
                txtAuthNo.Text = clsSecureDLL.GetData("AUTH_NO");

                clsSecureDLL.GetData("CARD_BIN");

                clsSecureDLL.GetData("CARD_TYPE");

                clsSecureDLL.GetData("PRTMSG_1");

                clsSecureDLL.GetData("PRTMSG_2");

                clsSecureDLL.GetData("PRTMSG_3");

                clsSecureDLL.GetData("PRTMSG_4");
            }

            ClsLog.PrintLog("================================ ", false);

            return resCd;
        }

        /// <summary>
        /// Joins "0002", txtUserData, five ClsString.SI separators, BalAmt, one more SI and CanAmt.
        /// Both amounts go through MaskZeroPadding, right-aligned to width 9.
        /// </summary>
        private string GetPGNo()
        {
            string SI = ClsString.SI;

            string pgNo = "0002" + txtUserData.Text + SI + SI + SI + SI + SI + ClsString.MaskZeroPadding(controlAmount.BalAmt, ClsString.Align.right, 9) + SI + ClsString.MaskZeroPadding(controlAmount.CanAmt, ClsString.Align.right, 9);

            return pgNo;
        }

        /// <summary>
        /// Keeps controlAmount.PGYN and the partner-number field's visibility in step with PgYN,
        /// the same value SetData checks before sending USER_DATA.
        /// </summary>
        private void controlVCAT_PGCheckBoxClick(object sender, EventArgs e)
        {
            if (ClsString.NvlToBool(controlVCAT.PgYN))
            {
                controlAmount.PGYN = true;
                lbUserData.Show();
                txtUserData.Show();
            }
            else
            {
                controlAmount.PGYN = false;
                lbUserData.Hide();
                txtUserData.Hide();
            }
        }

        /// <summary>
        /// Bold marks the transaction-number label while that field is sent with a cancellation.
        /// </summary>
        private void chkTransNoCancel_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTransNoCancel.Checked)
            {
                lbTransNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            }
            else
            {
                lbTransNo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            }
        }

        private void chkCupAmtYN_CheckedChanged(object sender, EventArgs e)
        {
            controlAmount.CupAmtUse(chkCupAmtYN.Checked);
        }

        /// <summary>
        /// Select on each radio button checks it, restoring the defaults set in the designer. The
        /// loops match exact types only, so subclasses of TextBox or CheckBox are skipped and
        /// labels stay unchanged. An exception is only logged, and the steps after the failing one
        /// are skipped.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                controlAmount.Clear();
                controlCommon.Clear();

                controlVCAT.Clear();

                rdbCardInput.Select();
                rdbConsumer.Select();
                rdbDealCancel.Select();

                foreach (Control con in groupData.Controls)
                {
                    if (con.GetType() == typeof(TextBox)) ((TextBox)con).Clear();
                }

                foreach (Control con in groupETC.Controls)
                {
                    if (con.GetType() == typeof(CheckBox)) ((CheckBox)con).Checked = false;
                }
            }
            catch(Exception ex)
            {
                ClsLog.PrintLog(ex.ToString(), false);
            }
        }
    }
}
