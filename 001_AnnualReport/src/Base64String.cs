using System;
using System.Text;

namespace AnnualReport
{
    public static class Base64String
    {
        /// <summary>UTF-8 text of a Base64 (or URL-safe Base64) string; "" when it does not decode.</summary>
        public static string Base64Decode(string value)
        {
            try
            {
                string base64 = Uri.UnescapeDataString(value).Replace('-', '+').Replace('_', '/');
                base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
                return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Error("Base64Decode error: " + e.Message);
                return "";
            }
        }
    }
}
