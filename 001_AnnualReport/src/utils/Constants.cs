/*
 * Shared constant codes: the screenshot method identifiers, and report-upload result codes with
 * their Chinese labels.
 */
using System.Collections.Generic;


namespace AnnualReport.utils
{
    public class Constants
    {

        /// <summary>
        /// Identifiers for the ways a page screenshot can be taken.
        /// </summary>
        public class ScreenshotMethod
        {
            public const int DevTools = 1;
            public const int PdfPrint = 2;
            public const int WindowsForms = 3;
        }

        public class UploadReportStatus
        {
            public const int Unknow = -1;
            public const int Success = 200;
            public const int NoCompanyName = 50001;
            public const int EmptyParams = 50002;
            public const int IncorrectCompanyName = 50003;
            public const int NoReportYear = 50004;
            public const int NoDeclared = 50005;

            /// <summary>
            /// Has the same codes and labels as the matching entries in Event.StateDict, except
            /// that Success is 200 here.
            /// </summary>
            public static Dictionary<int, string> StateDict = new Dictionary<int, string>()
            {
                { Unknow, "未知错误"},
                { Success, "上传申报记录成功" },
                { NoCompanyName, "公司名为空" },
                { EmptyParams, "uid错误" },
                { IncorrectCompanyName, "公司名错误" },
                { NoReportYear, "未查询到申报年份" },
                { NoDeclared, "本年未公示" },
            };
        }
    }
}
