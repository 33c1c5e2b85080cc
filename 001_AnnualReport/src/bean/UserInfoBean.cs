/*
 * Models a reply envelope: code and msg report the outcome, and data holds a UserInfo. UserInfo
 * carries the company's identifiers, URLs, tokens, reporting year and an extra_info map. Property
 * names match the JSON keys directly, since no JsonProperty attributes are used.
 */
using System.Collections.Generic;

namespace AnnualReport.bean
{
    public class UserInfoBean
    {
        public UserInfo data
        {
            get;
            set;
        }

        public int code
        {
            get;
            set;
        }
        
        public string msg
        {
            get;
            set;
        }
    }
    public class UserInfo
    {
        public string user_id
        {
            get;
            set;
        }
        public string company_id
        {
            get;
            set;
        }
        public string company_name
        {
            get;
            set;
        }
        public string social_credit_code
        {
            get;
            set;
        }
        public string operators_id_card
        {
            get;
            set;
        }
        public string company_operators
        {
            get;
            set;
        }
        public string url
        {
            get;
            set;
        }
        public string homepage_url
        {
            get;
            set;
        }
        public string tax_phone
        {
            get;
            set;
        }
        public string city_name
        {
            get;
            set;
        }
        /// <summary>
        /// report_year and expire are ints, so an absent key leaves them at 0 rather than null.
        /// </summary>
        public int report_year
        {
            get;
            set;
        }
        public string token
        {
            get;
            set;
        }
        public string user_token
        {
            get;
            set;
        }
        public string annual_report_url
        {
            get;
            set;
        }
        public int expire
        {
            get;
            set;
        }
        /// <summary>
        /// extra_info holds values typed as object, so callers must cast or convert each entry. It
        /// stays null when the key is absent.
        /// </summary>
        public Dictionary<string, object> extra_info
        {
            get;
            set;
        }
    }
}
