/*
 * Models a batch of report records and a numeric reply. ReportRecordUploadBean carries the company
 * fields and a list of Report entries. Its ToString prints the whole object in bracketed key=value
 * form and calls Report.ToString for each entry.
 */
using System.Collections.Generic;
using System.Linq;

namespace AnnualReport.bean
{
    public class ReportRecordUploadBean
    {
        /// <summary>
        /// 公司的社会信用代码
        /// </summary>
        public string uid
        {
            get;
            set;
        }

        /// <summary>
        /// 公司名
        /// </summary>
        public string companyName
        {
            get;
            set;
        }

        public string successUrl
        {
            get;
            set;
        }

        public bool sendNotice
        {
            get;
            set;
        }

        public List<Report> reportList
        {
            get;
            set;
        }

        public override string ToString()
        {
            // A null list prints as [null] and an empty list as [], so the two cases can be told
            // apart in the output. Entries are joined with ", ".
            var t = this.reportList == null ? "null" : string.Join(", ", this.reportList.Select(r => r.ToString()));

            // Null strings print as the word null, and sendNotice prints as True or False, for
            // example [uid=X, companyName=null, successUrl=null, sendNotice=False, reportList=[]].
            return "ReportRecordUploadBean " +
                   "[uid=" + (this.uid ?? "null") +
                   ", companyName=" + (this.companyName ?? "null") +
                   ", successUrl=" + (this.successUrl ?? "null") +
                   ", " +
                   "sendNotice=" + string.Format("{0}", this.sendNotice) +
                   ", " +
                   "reportList=" + "[" + t + "]" +
                   "]";
        }
    }

    public class Report
    {
        public string reportName
        {
            get;
            set;
        }

        public string reportStatus
        {
            get;
            set;
        }

        /// <summary>
        /// reportTime is a long and is printed as a raw number, with no unit or date formatting
        /// applied.
        /// </summary>
        public long reportTime
        {
            get;
            set;
        }

        public override string ToString()
        {
            return "Report " +
                   "[reportName=" + (this.reportName ?? "null") +
                   ", reportStatus=" + (this.reportStatus ?? "null") +
                   ", " +
                   "reportTime=" + string.Format("{0}", this.reportTime) +
                   "]";
        }
    }



    public class UploadResponseBean
    {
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

        public int data
        {
            get;
            set;
        }
    }
}
