/*
 * Holds the login settings read from login_config.json: element ids on the login page and
 * JavaScript snippets. Newtonsoft JsonProperty binds each property to a snake_case JSON key.
 */
using Newtonsoft.Json;

namespace AnnualReport.bean
{
    public class LoginJavaScriptBean
    {

        [JsonProperty("city_name")]
        public string CityName
        {
            get;
            set;
        }


        [JsonProperty("credit_code_input_id")]
        public string CreditCodeInputId
        {
            get;
            set;
        }

        [JsonProperty("query_info_js")]
        public string QueryInfoJs
        {
            get;
            set;
        }

        [JsonProperty("auth_code_btn_id")]
        public string AuthCodeBtnId
        {
            get;
            set;
        }

        [JsonProperty("login_btn_id")]
        public string LoginBtnId
        {
            get;
            set;
        }

        [JsonProperty("alert_js")]
        public string alert_js
        {
            get;
            set;
        }

        [JsonProperty("scan_tab_id")]
        public string ScanTabId
        {
            get;
            set;
        }

        /// <summary>
        /// The C# name differs from the JSON key. The value comes from preprocess_js, so look for
        /// that key in the config, not Login_js.
        /// </summary>
        [JsonProperty("preprocess_js")]
        public string Login_js
        {
            get;
            set;
        }
    }
}
