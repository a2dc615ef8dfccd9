/*
 * Drives a payment test screen. Each button builds a request with SetData in the ClsSecureDLL
 * field store, sends it with TransData, and GetMessage copies the reply fields back into the
 * form's text boxes and amount control. The proc code comes from the Tag of the checked deal radio
 * button, and TX_TYPE comes from the deal options, so these must be set before a button is
 * pressed. A Kakao approval can chain a second request that uses fields the first reply filled in.
 * The UI handlers keep the credit sub-options one-of-three and show card-number entry and the BIN
 * and lookup buttons to match the chosen deal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NorvoBex.Common;

namespace NorvoBex
{
    public partial class FormCredit : Form
    {
        /// <summary>
        /// One DLL wrapper is shared by every request. SetData calls InitData on it first, and
        /// GetMessage reads from it after TransData, so a request and its reply use the same
        /// instance.
        /// </summary>
        private ClsSecureDLL clsSecureDLL = new ClsSecureDLL();
        /// <summary>
        /// The handlers swap these two shared font instances onto lbTransNo and lbOtcNo to
        /// highlight them, instead of building new fonts.
        /// </summary>
        private readonly Font boldFont = new Font("맑은 고딕", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
        private readonly Font regularFont = new Font("맑은 고딕", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));

        public FormCredit()
        {
            // InitializeComponent must run first, because the calls below use controls it creates
            // and InitButtonEvent walks the child lists of groupDeal and groupCredit that it
            // fills.
            InitializeComponent();

            controlAmount.Init(true, false);
            InitButtonEvent();

            //* DLL 연결
            clsSecureDLL.LoadLibrary();
        }

        //* 승인
        private void btnApprove_Click(object sender, EventArgs e)
        {


            SetData("0100", GetProcCode());

            // TransData sends the fields set above. A -99 result ends the handler without reading
            // a reply, so the form keeps its current values.
            int rc = clsSecureDLL.TransData();

            if (rc == -99)
                return;

            string strWorkCd, strProcCd;
            // The Kakao check runs only when RES_CD is "0000". It tests the reply's own WORK_CODE
            // and PROC_CODE, so a 4100/A16 reply to a 0100 request starts a second round.
            if (GetMessage(out strWorkCd, out strProcCd) == "0000" && isKaKaoSchApprove(strWorkCd, strProcCd))
            {
                // GetMessage just filled txtUserData, txtOtcNo and txtTransNo from the reply, so
                // the dialog shows the reply's fields. A Yes answer can lower OrgAmt and TaxAmt
                // before the follow-up request reads them.
                KakaoMsgShow("4100", txtUserData.Text);

                // The proc code is fixed to A16 whatever radio is selected. With work code 0101,
                // SetData also sends TRANS_NO as the first reply left it in txtTransNo.
                SetData("0101", "A16");

                if (clsSecureDLL.TransData() == -99)
                    return;

                // Only a "0000" reply overwrites txtUserData with the second reply's fields and
                // shows that the payment is complete.
                if (GetMessage(out strWorkCd, out strProcCd) == "0000")
                    KakaoMsgShow("0101", txtUserData.Text);
            }
        }
        //* 취소
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // For work code 0420, SetData adds OTX_DT and AUTH_NO. When chkTransNoCancel is ticked
            // it also adds TRANS_NO with TX_CANCEL_FLAG "4", so those fields must be filled before
            // pressing cancel.
            SetData("0420", GetProcCode());

            int rc = clsSecureDLL.TransData();

            if (rc == -99)
                return;

            // The return code is discarded. On "0000", GetMessage still copies the reply into the
            // form.
            GetMessage(out _, out _);
        }
        //* 조회
        private void btnSerch_Click(object sender, EventArgs e)
        {
            // The proc code A14 is used whatever radio is selected. The button is shown only while
            // rdbZEROPAY is checked. Work code 4100 makes SetData send zero TOT_AMT and ORG_AMT
            // and skip the other amounts.
            SetData("4100", "A14");

            int rc = clsSecureDLL.TransData();

            if (rc == -99)
                return;

            GetMessage(out _, out _);
        }


        private void btnBinSch_Click(object sender, EventArgs e)
        {
            // Sends work code 4107 with the selected proc code. CheckOTC shows this button only
            // for credit or Unipay without pad key-in.
            SetData("4107", GetProcCode());

            int rc = clsSecureDLL.TransData();

            if (rc == -99)
                return;

            GetMessage(out _, out _);
        }



        private void btnPGToken_Click(object sender, EventArgs e)
        {
            // The proc code is fixed to A01. The button is visible only while the PG option is on,
            // and in that state SetData sends GetPGNo as USER_DATA.
            SetData("9100", "A01");

            int rc = clsSecureDLL.TransData();

            if (rc == -99)
                return;

            GetMessage(out _, out _);
        }


        /// <summary>
        /// Fills the request fields in this order: terminal and VCAT settings, then deal-dependent
        /// TX_TYPE and OTC_NO, then amounts, user data and signature options, then fields used only
        /// for a cancel. A field whose condition fails is not set for this request.
        /// </summary>
        private void SetData(string param_workCd, string param_procCd)
        {
            ClsLog.PrintLog("================================ ", false);
            ClsLog.PrintLog(" [ 전문 요청 ]", true);
            clsSecureDLL.InitData();

            //* 전문 요청
            clsSecureDLL.SetData("WORK_CODE", param_workCd);
            clsSecureDLL.SetData("PROC_CODE", param_procCd);
            clsSecureDLL.SetData("AGENT_PORT", controlCommon.AgentPort);
            clsSecureDLL.SetData("SCREEN_FLAG", controlVCAT.ScreenFlag);
            clsSecureDLL.SetData("TERM_ID", controlCommon.TermID);
            clsSecureDLL.SetData("POS_CD", controlVCAT.PosCd);
            clsSecureDLL.SetData("PG_YN", controlVCAT.PgYN);
            clsSecureDLL.SetData("KIOSK_YN", controlVCAT.KioskYN);
            clsSecureDLL.SetData("UTRANS_NO_YN", controlVCAT.UtransNoYN);
            clsSecureDLL.SetData("FORM_HIDE_YN", controlVCAT.FormHideYN);
            clsSecureDLL.SetData("POS_LANG", controlCommon.PosLang);
            clsSecureDLL.SetData("READER_PORT", controlVCAT.NReaderPort);

            //* TX_TYPE 세팅
            if (isOtcDeal(param_procCd))
            {
                // OTC deals take priority, so a deal that matches several conditions gets only
                // "80". The Kakao follow-up (0101/A16) also carries TRANS_NO here.
                clsSecureDLL.SetData("TX_TYPE", "80");
                clsSecureDLL.SetData("OTC_NO", txtOtcNo.Text);
                if (param_procCd == "A16" && param_workCd == "0101")
                    clsSecureDLL.SetData("TRANS_NO", txtTransNo.Text);
            }
            else if ((rdbCredit.Checked || rdbUnipay.Checked) && chkHideCancelBtn.Checked)
            {
                // Reached only for a non-OTC credit or Unipay deal with the hide-cancel option
                // ticked. If neither this branch nor pad key-in applies, TX_TYPE is not set.
                clsSecureDLL.SetData("TX_TYPE", "98");
            }
            else if (chkPadKeyin.Checked)
            {
                clsSecureDLL.SetData("TX_TYPE", "19"); //* 멀티결제
            }

            clsSecureDLL.SetData("INS_MON", txtInsMon.Text);

            if (param_workCd == "4100") //* 카카오 조회
            {
                clsSecureDLL.SetData("TOT_AMT", "0");
                clsSecureDLL.SetData("ORG_AMT", "0");
            }
            else
            {
                clsSecureDLL.SetData("TOT_AMT", controlAmount.TotAmt);
                clsSecureDLL.SetData("ORG_AMT", controlAmount.OrgAmt);
                clsSecureDLL.SetData("DUTY_AMT", controlAmount.DutyAmt);
                clsSecureDLL.SetData("SVC_AMT", controlAmount.SvcAmt);
                clsSecureDLL.SetData("TAX_AMT", controlAmount.TaxAmt);
                // Example: CupAmt "300" gives RESERVED_3 "A00000300". When CupAmt does not convert
                // to a value above zero, RESERVED_3 is not set.
                if (ClsString.NvlToInt32(controlAmount.CupAmt) > 0)
                    clsSecureDLL.SetData("RESERVED_3", "A" + controlAmount.CupAmt.PadLeft(8, '0'));
            }

            // When PgYN reads as true, txtUserData holds the partner number that GetPGNo wraps.
            // Otherwise the text is sent as it is.
            clsSecureDLL.SetData("USER_DATA", ClsString.NvlToBool(controlVCAT.PgYN) ? GetPGNo() : txtUserData.Text); //* PG번호 data
            clsSecureDLL.SetData("RESERVED", txtReserved.Text);
            clsSecureDLL.SetData("SIGN_RES_YN", ClsString.ToYN(chkSignResYn.Checked));
            clsSecureDLL.SetData("SIGN_REQ_DATA", txtSign.Text);
            // SIGN_YN is set only when the no-signature box is ticked, and then only to "N".
            if (chkSignYN.Checked) clsSecureDLL.SetData("SIGN_YN", "N");

            if (param_workCd == "0420") //* 취소일경우. 원거래번호 세팅
            {
                clsSecureDLL.SetData("OTX_DT", txtOtxDt.Text);
                clsSecureDLL.SetData("AUTH_NO", txtAuthNo.Text);

                if (chkTransNoCancel.Checked)
                {
                    clsSecureDLL.SetData("TX_CANCEL_FLAG", "4");
                    clsSecureDLL.SetData("TRANS_NO", txtTransNo.Text);
                }
            }

            ClsLog.PrintLog("================================ ", false);
        }

        /// <summary>
        /// Reads the reply after TransData. CONN_ID is copied into controlCommon on every reply.
        /// Form fields and amounts are overwritten only when RES_CD is "0000"; on any other code
        /// the screen keeps what the user typed. Returns RES_CD and hands back the reply's work and
        /// proc codes.
        /// </summary>
        private string GetMessage(out string strWorkCd, out string strProcCd)
        {
            ClsLog.PrintLog("================================ ", false);
            ClsLog.PrintLog(" [ 전문 응답 ]", true);

            string strTerminalID = clsSecureDLL.GetData("TERM_ID");
            string strPosCd = clsSecureDLL.GetData("POS_CD");
            strWorkCd = clsSecureDLL.GetData("WORK_CODE");
            strProcCd = clsSecureDLL.GetData("PROC_CODE");
            string strTransNoYN = clsSecureDLL.GetData("UTRANS_NO_YN");
            string strHideYN = clsSecureDLL.GetData("FORM_HIDE_YN");
            string strRespCode = clsSecureDLL.GetData("RES_CD");
            string strRespMSG = clsSecureDLL.GetData("RES_MSG");
            controlCommon.ConnID = clsSecureDLL.GetData("CONN_ID");

            if (strRespCode == "0000")
            {
                string strTransType = clsSecureDLL.GetData("TX_TYPE");
                string strCardbin = clsSecureDLL.GetData("CARD_BIN");
                // These assignments replace the user's input, so a cancel after a success reuses
                // the returned OTX_DT, AUTH_NO and TRANS_NO.
                txtTransNo.Text = clsSecureDLL.GetData("TRANS_NO");
                txtOtcNo.Text = clsSecureDLL.GetData("OTC_NO");
                controlAmount.TotAmt = clsSecureDLL.GetData("TOT_AMT");
                controlAmount.OrgAmt = clsSecureDLL.GetData("ORG_AMT");
                controlAmount.DutyAmt = clsSecureDLL.GetData("DUTY_AMT");
                controlAmount.SvcAmt = clsSecureDLL.GetData("SVC_AMT");
                controlAmount.TaxAmt = clsSecureDLL.GetData("TAX_AMT");
                string strReserved3 = clsSecureDLL.GetData("RESERVED_3");
                txtUserData.Text = clsSecureDLL.GetData("USER_DATA");
                txtReserved.Text = clsSecureDLL.GetData("RESERVED");
                txtReserved1.Text = clsSecureDLL.GetData("RESERVED_1");
                string strSignYN = clsSecureDLL.GetData("SIGN_YN");
                txtSign.Text = clsSecureDLL.GetData("SIGN_DATA");
                txtOtxDt.Text = clsSecureDLL.GetData("OTX_DT");
                txtAuthNo.Text = clsSecureDLL.GetData("AUTH_NO");
                string strPointAuthNo = clsSecureDLL.GetData("POINT_AUTH_NO");
                string strAcquirerCode = clsSecureDLL.GetData("AC_CODE");
                string strAcquirerName = clsSecureDLL.GetData("AC_NAME");
                string strCardCode = clsSecureDLL.GetData("CC_CODE");
                string strCardName = clsSecureDLL.GetData("CC_NAME");
                string strMerchantNo = clsSecureDLL.GetData("MCHT_NO");
                string strPointData = clsSecureDLL.GetData("POINT_INFO");
                string strACType = clsSecureDLL.GetData("AT_TYPE");
                string strCreditType = clsSecureDLL.GetData("CARD_TYPE");
                string strPrintMsg1 = clsSecureDLL.GetData("PRTMSG_1");
                string strPrintMsg2 = clsSecureDLL.GetData("PRTMSG_2");
                string strPrintMsg3 = clsSecureDLL.GetData("PRTMSG_3");
                string strPrintMsg4 = clsSecureDLL.GetData("PRTMSG_4");

            }

            ClsLog.PrintLog("================================ ", false);

            return strRespCode;
        }

        /// <summary>
        /// Returns the Tag of the checked RadioButton in groupDeal, for example "A16" for
        /// rdbKAKAOPAY, or "" when none is checked. A checked button with a null Tag throws inside
        /// the loop, and the catch logs it and also returns "".
        /// </summary>
        private string GetProcCode()
        {
            string strProcCode = "";

            try
            {
                foreach (Control ctrl in groupDeal.Controls)
                {
                    if (ctrl.GetType() == typeof(RadioButton))
                    {
                        if (((RadioButton)ctrl).Checked && !String.IsNullOrEmpty(ctrl.Tag.ToString()))
                        {
                            return ctrl.Tag.ToString();
                        }
                    }
                }

                return strProcCode;
            }
            catch (Exception ex)
            {
                ClsLog.PrintLog(ex.ToString(), false);
                return strProcCode;
            }
        }

        // 직접입력 조건확인
        private bool isOtcDeal(string strProcCd = null)
        {
            // True for SSGPAY, ZEROPAY, KAKAOPAY or LPAY, for credit with BC QR or app card, or
            // when the proc code passed in is "A16". CheckOTC calls this without an argument, so
            // there only the boxes count.
            if (rdbSSGPAY.Checked || rdbZEROPAY.Checked || rdbKAKAOPAY.Checked || rdbLPAY.Checked
                || (rdbCredit.Checked && chkBCQR.Checked)
                || (rdbCredit.Checked && chkApp.Checked)
                || strProcCd == "A16"
                )
                return true;
            else
                return false;
        }

        // PG결제 토큰번호 생성
        private string GetPGNo()
        {
            // 0002 + 제휴번호 + 33자리  구분자(1+1+1+1+1+1+9+9)
            string strPGNo = "0002" + txtUserData.Text + ClsString.SI + ClsString.SI
                + ClsString.SI + ClsString.SI + ClsString.SI
                + ClsString.MaskZeroPadding(controlAmount.BalAmt, ClsString.Align.right, 9)
                + ClsString.SI + ClsString.MaskZeroPadding(controlAmount.CanAmt, ClsString.Align.right, 9);

            // With partner number P, the token is "0002" and P, five SI separators, BalAmt
            // formatted to width 9, one more SI, and CanAmt formatted to width 9.
            return strPGNo;
        }

        // 카카오 조회 승인 조건
        private bool isKaKaoSchApprove(string param_workCode, string param_procCode)
        {
            // Matches the reply codes that start the Kakao second step: work code 4100 with proc
            // code A16.
            if (param_workCode == "4100" && param_procCode == "A16")
                return true;

            else return false;
        }

        // 카카오 메세지 Show
        private void KakaoMsgShow(string param_workCd, string param_userData)
        {
            // Splits the user data on the first character of ClsString.SI, and field 0 picks the
            // flow. "1" shows details and offers the discount on 4100, and reports completion
            // otherwise. "2" reports progress on 4100 and shows a summary on 0101. Any other value
            // shows nothing. Too few fields raise IndexOutOfRangeException, which the catch logs.
            string[] strUserData;
            string strMsg = null;

            strUserData = param_userData.Split(ClsString.SI[0]);

            try
            {
                if (strUserData[0] == "1")
                {
                    if (param_workCd == "4100")   //* <<< STEP 1 카드등록 조회부터 완료되면 >>>
                    {
                        strMsg += "서비스 구분 : 카카오페이 신용\r\n";
                        strMsg += "총 거래 금액 : " + strUserData[1] + "\r\n";
                        strMsg += "카드번호 정보 : " + strUserData[2] + "\r\n";
                        strMsg += "PEM : " + strUserData[3] + "\r\n";
                        strMsg += "TRID : " + strUserData[4] + "\r\n";
                        strMsg += "KAKAOPAY 거래고유번호 : " + strUserData[5] + "\r\n";
                        strMsg += "KCP 거래고유번호 : " + strUserData[6] + "\r\n";
                        strMsg += "카카오페이멤버쉽바코드 : " + strUserData[7] + "\r\n";
                        strMsg += "카카오페이 바코드 번호 : " + txtOtcNo.Text + "\r\n";

                        strMsg += "선할인 반영하여 결제 하시겠습니까? " + "\r\n";

                        if (MessageBox.Show(strMsg, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Amounts change only on Yes with TotAmt above 1000. Example: TotAmt
                            // 5000, OrgAmt 4545 and TaxAmt 455 become OrgAmt 4455 and TaxAmt 445,
                            // installments reset to "00", and TotAmt is unchanged. A non-numeric
                            // amount throws and is logged.
                            if (Convert.ToInt32(controlAmount.TotAmt) > 1000)
                            {

                                txtInsMon.Text = "00";
                                controlAmount.OrgAmt = (Convert.ToInt32(controlAmount.OrgAmt) - 90).ToString();
                                controlAmount.TaxAmt = (Convert.ToInt32(controlAmount.TaxAmt) - 10).ToString();
                            }
                        }

                    }

                    else
                    {
                        // Reached for every work code other than 4100 when field 0 is "1",
                        // including the 0101 follow-up.
                        MessageBox.Show("결제를 완료했습니다." + "\r\n");
                    }
                }
                else if (strUserData[0] == "2")
                {
                    if (param_workCd == "4100")
                    {
                        MessageBox.Show("결제를 진행합니다." + "\r\n");
                    }

                    if (param_workCd == "0101")
                    {
                        strMsg += "서비스 구분 : 카카오페이 머니" + "\r\n";
                        strMsg += "총 거래 금액 : " + strUserData[1] + "\r\n";
                        strMsg += "할인 금액 : " + strUserData[2] + "\r\n";
                        strMsg += "카카오페이멤버쉽바코드 : " + strUserData[3] + "\r\n";
                        strMsg += "결제를 완료했습니다." + "\r\n";

                        MessageBox.Show(strMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.PrintLog(ex.ToString(), false);
            }
        }



        #region UI 이벤트

        /// <summary>
        /// Fired by the VCAT control's PG check box. Turning PG on relabels txtUserData as the
        /// partner number, because SetData then sends it through GetPGNo, and it shows the token
        /// button.
        /// </summary>
        private void controlVCAT_PGCheckBoxClick(object sender, EventArgs e)
        {
            if (ClsString.NvlToBool(controlVCAT.PgYN))
            {
                controlAmount.PGYN = true;
                lbUserData.Text = "제휴번호";

                btnPGToken.Show();
            }
            else
            {
                controlAmount.PGYN = false;
                lbUserData.Text = "사용자 DATA";

                btnPGToken.Hide();
            }
        }

        /// <summary>
        /// The transaction-number label is bolded while this box is ticked, because SetData then
        /// sends txtTransNo with the cancel.
        /// </summary>
        private void chkTransNoCancel_CheckedChanged(object sender, EventArgs e)
        {
            // 폰트 강조하기
            if (chkTransNoCancel.Checked)
                lbTransNo.Font = boldFont;
            else
                lbTransNo.Font = regularFont;
        }

        /// <summary>
        /// Passes the deposit option to controlAmount, whose CupAmt then decides whether SetData
        /// adds RESERVED_3.
        /// </summary>
        private void chkCupAmtYN_CheckedChanged(object sender, EventArgs e)
        {
            controlAmount.CupAmtUse(chkCupAmtYN.Checked);
        }

        
        /// <summary>
        /// Runs for every radio in groupDeal, both for the one losing the check and the one gaining
        /// it. Leaving credit unticks and disables all credit option boxes, so they cannot affect
        /// isOtcDeal or TX_TYPE for other deals.
        /// </summary>
        private void groupDealrdbButton_CheckedChanged(object sender, EventArgs e)
        {
            // 신용 체크 해제시 - CheckBox Reset
            if (rdbCredit.Checked == false)
            {
                foreach (Control ctrl in groupCredit.Controls)
                {
                    if (ctrl.GetType() == typeof(CheckBox))
                    {
                        ((CheckBox)ctrl).Checked = false;
                        ((CheckBox)ctrl).Enabled = false;
                    }
                }
            }
            else
            {
                foreach (Control ctrl in groupCredit.Controls)
                {
                    if (ctrl.GetType() == typeof(CheckBox))
                    {
                        ((CheckBox)ctrl).Enabled = true;
                    }
                }
            }

            //* 제로페이 조회버튼 추가
            if (this.rdbZEROPAY.Checked)
            {
                // btnSch sits at the same position as btnBinSch. ZEROPAY is an OTC deal, so
                // CheckOTC hides the BIN button whenever this one is shown.
                btnSch.Show();
            }
            else
            {
                btnSch.Hide();
            }


            // Runs last so the card-number field and the BIN button reflect the updated radio and
            // option states.
            CheckOTC();
        }

        // 신용 -> 각 버튼 체크시 텍스트 초기화
        private void chkGroupCredit_CheckedChanged(object sender, EventArgs e)
        {
            // Makes BC QR, app card and pad key-in act as one-of-three. Example: with BC QR
            // ticked, ticking app card gives check = true, all three are cleared, then app card is
            // set back, leaving only it ticked. Unticking a box leaves all three clear.
            Control ct = sender as Control;
            bool check = ((CheckBox)ct).Checked;

            // The handlers are detached while the boxes are reset so that these assignments do not
            // re-enter this method. They are reattached below.
            chkBCQR.CheckedChanged -= new EventHandler(chkGroupCredit_CheckedChanged);
            chkApp.CheckedChanged -= new EventHandler(chkGroupCredit_CheckedChanged);
            chkPadKeyin.CheckedChanged -= new EventHandler(chkGroupCredit_CheckedChanged);

            chkBCQR.Checked = false;
            chkApp.Checked = false;
            chkPadKeyin.Checked = false;

            ((CheckBox)ct).Checked = check;


            chkBCQR.CheckedChanged += new EventHandler(chkGroupCredit_CheckedChanged);
            chkApp.CheckedChanged += new EventHandler(chkGroupCredit_CheckedChanged);
            chkPadKeyin.CheckedChanged += new EventHandler(chkGroupCredit_CheckedChanged);

            CheckOTC();
        }

        /// <summary>
        /// Clears txtOtcNo on every deal change, then enables it with a bold label only for OTC
        /// deals. The BIN button appears only for a non-OTC credit or Unipay deal without pad
        /// key-in.
        /// </summary>
        private void CheckOTC() // 조건에 해당하면 직접입력
        {
            txtOtcNo.ResetText();
            if (isOtcDeal())
            {
                txtOtcNo.Enabled = true;
                lbOtcNo.Font = boldFont;

                btnBinSch.Hide();
            }
            else
            {
                txtOtcNo.Enabled = false;
                lbOtcNo.Font = regularFont;

                if (!chkPadKeyin.Checked && (rdbCredit.Checked || rdbUnipay.Checked))
                {
                    //* ***** BIN조회 추가 *****
                    btnBinSch.Show();
                }
                else
                {
                    btnBinSch.Hide();
                }
            }
        }

        // 이벤트 등록
        private void InitButtonEvent()
        {
            // 거래종류 라디오버튼
            foreach (Control ctrl in groupDeal.Controls)
            {
                // Every radio in groupDeal and every check box in groupCredit gets its handler
                // here, so the constructor must call this after InitializeComponent.
                if (ctrl.GetType() == typeof(RadioButton))
                {
                    ((RadioButton)ctrl).CheckedChanged += new EventHandler(groupDealrdbButton_CheckedChanged);
                }
            }

            // 신용거래옵션(체크박스)
            foreach (Control ctrl in groupCredit.Controls)
            {
                if (ctrl.GetType() == typeof(CheckBox))
                {
                    ((CheckBox)ctrl).CheckedChanged += new EventHandler(chkGroupCredit_CheckedChanged);
                }
            }
        }

        /// <summary>
        /// The loops cast every child of groupETC and groupCredit to CheckBox. Adding any other
        /// control type there would throw, and the catch would log it and stop the reset partway.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                controlCommon.Clear();
                controlAmount.Clear();
                controlVCAT.Clear();

                foreach (Control ctrl in groupETC.Controls)
                {
                    ((CheckBox)ctrl).Checked = false;
                }

                foreach (Control ctrl in groupCredit.Controls)
                {
                    ((CheckBox)ctrl).Checked = false;
                }

                foreach (Control ctrl in groupData.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox)) ((TextBox)ctrl).Clear();
                }

                // If another deal was chosen, selecting credit raises the deal handler, which
                // refreshes the option boxes and the OTC state. InsMon is restored here because
                // the text-box loop above emptied it.
                rdbCredit.Checked = true;
                txtInsMon.Text = "00";
            }
            catch (Exception ex)
            {
                ClsLog.PrintLog(ex.ToString(), false);
            }
        }

        #endregion
    }
}
