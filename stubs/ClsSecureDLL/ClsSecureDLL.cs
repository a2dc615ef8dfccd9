// Stand-in for the card terminal library ClsSecureDLL (the card reader device and the card
// company's billing service behind it), with only the members the program calls.
using System;
using System.Collections.Generic;

namespace NorvoBex
{
    public class ClsSecureDLL
    {
        /// <summary>
        /// Payments and cancels are declined unless a test sets this to true.
        /// </summary>
        public static bool Approve = false;

        // The card the stand-in terminal reads.
        private const string CARD_NO = "5361481234567890";

        private static readonly Random random = new Random();

        private bool loaded = false;
        private Dictionary<string, string> fields = new Dictionary<string, string>();

        public void LoadLibrary()
        {
            this.loaded = true;
        }

        public void InitData()
        {
            this.fields.Clear();
        }

        public void SetData(string key, string value)
        {
            this.fields[key] = value;
        }

        /// <summary>
        /// Answers the request in place: the reply keeps every request field and adds its own.
        /// </summary>
        public int TransData()
        {
            if (!this.loaded)
            {
                return -99;
            }

            string workCd = GetData("WORK_CODE");
            string procCd = GetData("PROC_CODE");
            bool deal = workCd == "0420"
                || ((workCd == "0100" || workCd == "0101") && (procCd.StartsWith("A") || procCd.StartsWith("C")));

            if (!deal)
            {
                this.fields["RES_CD"] = "0000";
                this.fields["RES_MSG"] = "정상처리";
                return 0;
            }

            if (!Approve)
            {
                this.fields["RES_CD"] = "8001";
                this.fields["RES_MSG"] = workCd == "0420" ? "취소거절" : "승인거절";
                return 0;
            }

            DateTime now = DateTime.Now;
            this.fields["RES_CD"] = "0000";
            this.fields["RES_MSG"] = workCd == "0420" ? "정상취소" : "정상승인";
            lock (random)
            {
                this.fields["AUTH_NO"] = random.Next(0, 100000000).ToString("D8");
                this.fields["TRANS_NO"] = now.ToString("yyMMdd") + random.Next(0, 1000000).ToString("D6");
            }
            this.fields["OTX_DT"] = now.ToString("yyMMddHHmmss");
            this.fields["CARD_BIN"] = CARD_NO.Substring(0, 6) + new string('*', CARD_NO.Length - 10) + CARD_NO.Substring(CARD_NO.Length - 4);
            this.fields["AC_CODE"] = "04";
            this.fields["AC_NAME"] = "삼성카드";
            this.fields["CC_CODE"] = "04";
            this.fields["CC_NAME"] = "삼성카드";
            this.fields["AT_TYPE"] = procCd.StartsWith("C") ? "K" : "C";
            return 0;
        }

        public string GetData(string key)
        {
            string value;
            return this.fields.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// The stand-in keeps no separate objects: an object's field is the field of that name.
        /// </summary>
        public string GetObjData(string obj, string key)
        {
            return GetData(key);
        }
    }
}
