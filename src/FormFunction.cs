/*
 * Turns button clicks on this form into requests to one shared ClsSecureDLL instance. Each handler
 * copies control values into a key/value dictionary, lists the keys it wants back, and passes both
 * to functionRun with a process code and a work code. functionRun clears the instance's data,
 * writes the codes and values, and calls TransData. Unless that returns -99, getMessage then reads
 * the common response fields, plus the listed keys when RES_CD is "0000". The CONN_ID from each
 * response is written into controlCommon, and the previous-transaction cancel handler reads it
 * from there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NorvoBex.Common;


namespace NorvoBex
{
    public partial class FormFunction : Form
    {
        /// <summary>
        /// One instance serves every handler, so each request overwrites the data of the one before
        /// it; functionRun calls InitData first for that reason.
        /// </summary>
        private ClsSecureDLL clsSecureDLL = new ClsSecureDLL();
        public FormFunction()
        {
            InitializeComponent();
            // Runs once per form, after the controls exist and before any click handler can reach
            // the instance.
            clsSecureDLL.LoadLibrary();
        }

        #region ★ 기능 메서드 START★

        /// <summary>
        /// 보안프로그램 무결성점검
        /// </summary>
        private void btnIntegrity_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            // READER_NO is the combo's zero-based position as text, so the second entry sends "1";
            // with nothing selected the value is an empty string rather than "-1".
            setKeys.Add("READER_NO", cmbReaderNo.SelectedIndex < 0 ? "" : cmbReaderNo.SelectedIndex.ToString());

            String[] getKeys = { "READER_NO" };

            functionRun("F01", "0100", setKeys, getKeys);
        }
        /// <summary>
        /// 상호인증(암호키 다운로드)
        /// </summary>
        private void btnCrossCert_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            setKeys.Add("READER_NO", cmbReaderNo.SelectedIndex < 0 ? "" : cmbReaderNo.SelectedIndex.ToString());

            String[] getKeys = { "READER_NO" };

            functionRun("F02", "0100", setKeys, getKeys);
        }

        /// <summary>
        /// 가맹점 정보 요청
        /// </summary>
        private void btnStoreInfo_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            // TERM_ID comes from the shared header control, not from this form's own fields.
            setKeys.Add("TERM_ID", controlCommon.TermID);
            String[] getKeys = { "TAX_NO", "MCHT_NAME", "ONER_NAME", "MCHT_ADDR", "MCHT_TEL_NO", "CALL_TEL_NO" };

            functionRun("F03", "0100", setKeys, getKeys);
        }

        /// <summary>
        /// 카드번호 조회요청
        /// </summary>
        private void btnCardNoSch_Click(object sender, EventArgs e)
        {
            String[] getKeys = { "CARD_BIN" };

            // Passes null for the set keys, so only PROC_CODE and WORK_CODE are written for this
            // request.
            functionRun("R01", "4100", null, getKeys);
        }

        /// <summary>
        /// 카드 삽입여부 조회요청
        /// </summary>
        private void btnInputSch_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            // The checkbox state is turned into text by ClsString.ToYN before it is stored under
            // MST_YN.
            setKeys.Add("MST_YN", ClsString.ToYN(chkMstYN.Checked));
            setKeys.Add("READER_NO", cmbReaderNo.SelectedIndex < 0 ? "" : cmbReaderNo.SelectedIndex.ToString());

            String[] getKeys = { "INPUT_YN" };

            functionRun("R02", "4100", setKeys, getKeys);
        }

        /// <summary>
        /// 카드 리더기 명령요청
        /// </summary>
        private void btnReader_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            // Only the second combo entry maps to "01"; the first entry and an empty selection
            // (index -1) both send "00".
            setKeys.Add("READER_MOTION", cmbReaderMotion.SelectedIndex == 1 ? "01" : "00");
            setKeys.Add("READER_NO", cmbReaderNo.SelectedIndex < 0 ? "" : cmbReaderNo.SelectedIndex.ToString());

            // With a null key list, getMessage reads only the common response fields and no
            // function-specific ones.
            functionRun("R03", "0100", setKeys, null);

        }
        /// <summary>
        /// 마스킹키 카드번호 조회요청
        /// </summary>
        private void btnMaskCardNoSch_Click(object sender, EventArgs e)
        {
            // No handler in the designer's Click wiring is attached to this method, so no button
            // on the form calls it.
            String[] getKeys = { "CARD_BIN" };

            functionRun("R04", "4100", null, getKeys);
        }

        /// <summary>
        /// RF UID 조회요청
        /// </summary>
        private void btnRfUidSch_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            // Both popup texts are sent exactly as typed, including empty strings when the boxes
            // are blank.
            setKeys.Add("POP_TITLE", txtPopTitle.Text);
            setKeys.Add("POP_MSG", txtPopMsg.Text);
            setKeys.Add("READER_NO", cmbReaderNo.SelectedIndex < 0 ? "" : cmbReaderNo.SelectedIndex.ToString());

            String[] getKeys = { "UID" };

            functionRun("R05", "4100", setKeys, getKeys);
        }

        /// <summary>
        /// QR/바코드
        /// </summary>
        private void btnQRBarSch_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            setKeys.Add("READER_NO", cmbReaderNo.SelectedIndex < 0 ? "" : cmbReaderNo.SelectedIndex.ToString());

            String[] getKeys = { "OTC_NO" };

            functionRun("R06", "4100", setKeys, getKeys);
        }



        /// <summary>
        /// 단말기 활성상태 조회
        /// </summary>
        private void btnStateAlive_Click(object sender, EventArgs e)
        {
            // Sends only the two codes and reads only the common response fields.
            functionRun("T01", "0100", null, null);
        }
        /// <summary>
        /// 직전거래 취소 요청
        /// </summary>
        private void btnPrevCancel_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            // ConnID holds whatever getMessage stored from the last response. It is empty until
            // some earlier request returns, which is why the form shows that CONN_ID is required
            // here.
            setKeys.Add("CONN_ID", controlCommon.ConnID);

            String[] getKeys = { "TX_TYPE", "CARD_BIN", "TRANS_NO", "OTC_NO", "INS_M0N", "TOT_AMT", "ORG_AMT", "DUTY_AMT", "SVC_AMT", "TAX_AMT", "USER_DATA", "RESERVED", "RESERVED_1"
                                , "SIGN_YN", "SIGN_DATA",  "OTX_DT", "AUTH_NO", "POINT_AUTH_NO", "AC_CODE", "AC_NAME", "CC_CODE", "CC_NAME", "MCHT_NO", "POINT_INFO", "AT_TYPE"
                                , "CARD_TYPE", "CUST_DATA", "PRTMSG1", "PRTMSG2", "PRTMSG3", "PRTMSG4" };

            // This is the only request that uses work code "0420"; every other request uses "0100"
            // or "4100".
            functionRun("T02", "0420", setKeys, getKeys);
        }

        /// <summary>
        /// 서명요청
        /// </summary>
        private void btnSignRequest_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            setKeys.Add("SIGNPAD_MSG_1", this.txtSingMsg1.Text);
            setKeys.Add("SIGNPAD_MSG_2", this.txtSingMsg2.Text);
            setKeys.Add("SIGNPAD_MSG_3", this.txtSingMsg3.Text);
            setKeys.Add("SIGNPAD_MSG_4", this.txtSingMsg4.Text);
            // The bitmap path is sent as a request value and also listed below as a key to read
            // back.
            setKeys.Add("SIGN_BMP_PATH", this.txtSignBmpPath.Text);

            String[] getKeys = { "SIGN_BMP_PATH", "SIGN_DATA" };

            functionRun("T03", "0100", setKeys, getKeys);
        }

        /// <summary>
        /// 일반핀번호 요청
        /// </summary>
        private void btnPinpadRequest_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setKeys = new Dictionary<string, string>();
            setKeys.Add("SIGNPAD_MSG_1", this.txtSingMsg1.Text);
            setKeys.Add("SIGNPAD_MSG_2", this.txtSingMsg2.Text);
            setKeys.Add("SIGNPAD_MSG_3", this.txtSingMsg3.Text);
            setKeys.Add("SIGNPAD_MSG_4", this.txtSingMsg4.Text);

            String[] getKeys = { "PIN_DATA" };
            // Sends the same four pad messages as the signature request, but no bitmap path.
            functionRun("T04", "0100", setKeys, getKeys);
        }

        #endregion ★ 기능 메서드 END★

        #region ★ 공통 기능 설정 및 확인 START ★

        /// <summary>
        /// dll 기능 수행
        /// </summary>
        /// <param name="param_procCd"></param>
        /// <param name="param_workCd"></param>
        /// <param name="param_setKeys"></param>
        /// <param name="param_getKeys"></param>
        private void functionRun(String param_procCd, String param_workCd, Dictionary<string, string> param_setKeys, String[] param_getKeys)
        {
            ClsLog.PrintLog("================================ ", false);
            ClsLog.PrintLog(" [ 전문 요청 ]", true);

            // 데이터 초기화 수행
            clsSecureDLL.InitData();

            // 전송 데이터 입력
            clsSecureDLL.SetData("PROC_CODE", param_procCd);
            // The two codes are written before the caller's keys. A caller key with the same name
            // would therefore be set last.
            clsSecureDLL.SetData("WORK_CODE", param_workCd);

            // An exception thrown while writing values is only logged. TransData still runs with
            // whatever values were set before the failure.
            try
            {
                if (param_setKeys != null)
                {
                    foreach (string key in param_setKeys.Keys)
                    {
                        clsSecureDLL.SetData(key, param_setKeys[key]);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.PrintLog(ex.ToString(), false);
            }
            ClsLog.PrintLog("================================ ", false);

            // 거래 수행
            int ret = clsSecureDLL.TransData();
            // On this early return getMessage is skipped, so controlCommon.ConnID keeps its
            // previous value.
            if (ret == -99) return; // 유효기간 만료시 리턴

            // 응답 메세지 처리
            getMessage(param_getKeys);

        }

        /// <summary>
        /// 응답 메세지 처리
        /// </summary>
        /// <param name="param_option"></param>
        /// <returns></returns>
        private string getMessage(String[] param_option = null)
        {
            // The return value is this response code; functionRun ignores it.
            String resCd = "";
            ClsLog.PrintLog("================================ ", false);
            ClsLog.PrintLog(" [ 전문 응답 ] ", true);

            // 공통 정보 설정
            String termId = clsSecureDLL.GetData("TERM_ID");
            String posCd = clsSecureDLL.GetData("POS_CD");
            String workCd = clsSecureDLL.GetData("WORK_CODE");
            String procCd = clsSecureDLL.GetData("PROC_CODE");
            resCd = clsSecureDLL.GetData("RES_CD"); // 응답코드
            String resMsg = clsSecureDLL.GetData("RES_MSG"); // 응답문구
            // This is read from every response, whatever the result. An error response therefore
            // still replaces the stored ConnID, possibly with an empty value.
            String connId = clsSecureDLL.GetData("CONN_ID"); // 장치별 식별 주소
            controlCommon.ConnID = connId;

            //리더기 정보
            String rdrPort = clsSecureDLL.GetObjData("READER_INFO", "READER_PORT");
            String rdrSerialNo = clsSecureDLL.GetObjData("READER_INFO", "READER_SERIAL_NO");
            String rdrCertNo = clsSecureDLL.GetObjData("READER_INFO", "READER_CERT_ID");
            String rdrFwVer = clsSecureDLL.GetObjData("READER_INFO", "READER_FIRM_VER");

            // 응답 메세지 처리
            try
            {
                // The function-specific keys are read only for response code "0000". For any other
                // code, only the common fields above are read.
                if (resCd == "0000")
                {
                    if (param_option != null)
                    {
                        foreach (string key in param_option)
                        {
                            // Each requested key is read in the order the handler listed it. The
                            // returned value is not kept here.
                            clsSecureDLL.GetData(key);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.PrintLog(ex.ToString(), false);
            }
            ClsLog.PrintLog("================================ ", false);
            return resCd;
        }

        #endregion ★ 공통 기능 설정 및 확인 END★
    }
}
