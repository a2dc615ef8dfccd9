using System;
using System.Text;

namespace NorvoBex.Common
{
    public static class ClsString
    {
        public enum Align { left, right }

        /// <summary>
        /// Field separator (char 15) of the terminal's user data.
        /// </summary>
        public static string SI = Convert.ToString((char)15);

        public static int NvlToInt32(string value)
        {
            // TryParse leaves ret at 0 on failure, so null, empty or non-numeric text gives 0.
            int ret;
            int.TryParse(value, out ret);
            return ret;
        }

        public static bool NvlToBool(string value)
        {
            // Only an exact "Y" is true; "y", "N", null and empty all give false.
            return value == "Y";
        }

        public static string ToYN(this bool value)
        {
            return value ? "Y" : "N";
        }

        public static string MaskZeroPadding(string value, Align align, int length)
        {
            // Null counts as empty. Right alignment pads zeros on the left ("12", length 5 gives
            // "00012"), left alignment on the right ("12000"). Longer values are not cut.
            return align == Align.right ? (value ?? "").PadLeft(length, '0') : (value ?? "").PadRight(length, '0');
        }

        /// <summary>
        /// Cuts by bytes of ks_c_5601-1987, where a Korean letter takes two bytes.
        /// </summary>
        public static string SubStringB(string value, int start, int length, bool trim)
        {
            Encoding enc = Encoding.GetEncoding("ks_c_5601-1987");
            byte[] bytes = enc.GetBytes(value);

            if (start >= bytes.Length)
            {
                return "";
            }

            // Math.Min keeps the count inside the array: 10 bytes, start 8, length 5 reads 2
            // bytes.
            string ret = enc.GetString(bytes, start, Math.Min(length, bytes.Length - start));

            return trim ? ret.Trim() : ret;
        }
    }
}
