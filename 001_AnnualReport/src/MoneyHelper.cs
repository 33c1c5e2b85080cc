/*
 * Converts amounts given in fen (1/100 yuan) as strings into yuan or wan (10,000 yuan), as numbers
 * or as trimmed display strings. Empty or unparsable input becomes 0, and a parse error is logged.
 */
using System;

namespace AnnualReport
{
    internal class MoneyHelper
    {

        public static double FenToYuan(string fenValue)
        {
            if (string.IsNullOrEmpty(fenValue))
            {
                return 0.0;
            }
            try
            {
                return Double.Parse(fenValue) / 100.0;
            }
            catch(Exception ex)
            {
                LogInstance.GetLogger().Error("FenToYuan error, fenValue : " + fenValue + ", message : " + ex.Message);
            }
            return 0.0;
        }

        public static double FenToWan(string fenValue)
        {
            if (string.IsNullOrEmpty(fenValue))
            {
                return 0.0;
            }
            try
            {
                // One wan equals 1,000,000 fen. For example, "12345678" gives 12.345678.
                // Double.Parse follows the current culture's number format.
                return Double.Parse(fenValue) / 1000000.0;
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Error("FenToWan error, fenValue : " + fenValue + ", message : " + ex.Message);
            }
            return 0.0;
        }

        public static string FenToWanString(string fenValue)
        {
            var wan = FenToWan(fenValue);
            // Keeps up to six decimals with no trailing zeros, and an exact zero prints as "0".
            // For example, "150000000" gives "150".
            return string.Format("{0:0.######;-0.######;0}", wan);
        }

        public static string FenToYuanString(string fenValue)
        {
            var yuan = FenToYuan(fenValue);
            // Keeps at most two decimals. For example, "12345" gives "123.45" and "100" gives "1".
            return string.Format("{0:0.##;-0.##;0}", yuan);
        }
    }
}
