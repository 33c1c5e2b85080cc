/*
 * Models a list of shareholders on top of whatever ConfigInfo supplies. Each shareholder has two
 * parallel sets of amount, time and method fields: contribution_* and credit_*.
 */
using System.Collections.Generic;

namespace AnnualReport.bean
{
    public class ShareholderInfoBean : ConfigInfo
    {
        public List<ShareholderInfo> user_shareholder_info
        {
            get;
            set;
        }
    }


    public class ShareholderInfo
    {
        public string holder_name
        {
            get;
            set;
        }

        public string contribution_money
        {
            get;
            set;
        }

        /// <summary>
        /// Times are longs and methods are ints. Amounts are strings, so they stay as text and are
        /// not parsed here.
        /// </summary>
        public long contribution_time
        {
            get;
            set;
        }

        public int contribution_method
        {
            get;
            set;
        }

        public string credit_money
        {
            get;
            set;
        }

        public long credit_time
        {
            get;
            set;
        }

        public int credit_method
        {
            get;
            set;
        }
    }
}
