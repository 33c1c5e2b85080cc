using System.Collections.Generic;

namespace AnnualReport.bean
{
    /// <summary>JS bridge action (shc://shc?base64 JSON): 1 正式申报, 2 token expired, 3 event, 4 open url.</summary>
    public class JSBridgeAction
    {
        public int type { get; set; }
        public string extra { get; set; }
    }

    public class Company
    {
        public string company_id { get; set; }
        public string company_name { get; set; }
    }

    public class CompanyListBean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public List<Company> data { get; set; }
    }

    public class HelpBean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public HelpData data { get; set; }

        public class HelpData
        {
            public string doc_url { get; set; }
        }
    }

    /// <summary>Qiniu upload token; expired is in seconds.</summary>
    public class QiniuToken
    {
        public string token { get; set; }
        public long expired { get; set; }
    }

    public class QiniuTokenBean
    {
        public int code { get; set; }
        public string msg { get; set; }
        public QiniuToken data { get; set; }
    }

    public class ReportBean
    {
        public int code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// Typed as object, so Newtonsoft leaves the payload as a JObject, JArray or primitive
        /// rather than a typed bean.
        /// </summary>
        public object data { get; set; }
    }

    /// <summary>
    /// Use this for endpoints whose data shape differs; code and msg keep the same layout as the
    /// other response beans.
    /// </summary>
    public class AccountResponseBean<T>
    {
        public int code { get; set; }
        public string msg { get; set; }
        public T data { get; set; }
    }

    /// <summary>The filing site's login account kept on the server (api/client/annual-report/login).</summary>
    public class AccountBean
    {
        public string uid { get; set; }
        public string password { get; set; }
    }

    /// <summary>预览截图 sent to api/client/annual-report/declaredData.</summary>
    public class PreviewSnapshotBean
    {
        /// <summary>
        /// With no parameterless constructor, Newtonsoft deserializes through this one and matches
        /// parameters to JSON properties by name. Renaming a parameter changes which value it
        /// receives.
        /// </summary>
        public PreviewSnapshotBean(string uid, int reportYear, string imgUrl)
        {
            this.uid = uid;
            this.reportYear = reportYear;
            this.imgUrl = imgUrl;
        }

        public string uid { get; set; }
        public int reportYear { get; set; }
        public string imgUrl { get; set; }

        public override string ToString()
        {
            return $"PreviewSnapshotBean [uid={uid}, reportYear={reportYear}, imgUrl={imgUrl}]";
        }
    }
}
