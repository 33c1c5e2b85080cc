using AnnualReport.utils;

namespace AnnualReport
{
    /// <summary>
    /// 页面(tab)类型: the same numbers as the SimpleEventHelper constants; events are 600 + tab.
    /// </summary>
    public enum RobotTabType
    {
        DTNone = SimpleEventHelper.UnknowInfo,
        jbXXXG = SimpleEventHelper.BaseInfo,
        zcXXXG = SimpleEventHelper.AssetInfo,
        zzbnry = SimpleEventHelper.PartyInfo,
        teshugk = SimpleEventHelper.SpecialInfo,
        shbzxd = SimpleEventHelper.SocialInfo,
        qtxx = SimpleEventHelper.OtherInfo,
        zSaiD = SimpleEventHelper.IndividualInfo,
        zsxxgx = SimpleEventHelper.IndividualBaseInfo,
        zszccjqk = SimpleEventHelper.IndividualAssetInfo,
        zszzbnryxx = SimpleEventHelper.IndividualPartyInfo,
        sydwndbg = SimpleEventHelper.HomepageInfo,
        gddw = SimpleEventHelper.PublicityInfoPreview,
        gddhqk = SimpleEventHelper.ShareholderInfo,
        jyctxx = SimpleEventHelper.BusinessInfo,
        tjxx = SimpleEventHelper.StatisticalMatters,
        yscyqj = SimpleEventHelper.HomeUpload,
        verifyCompanyName = SimpleEventHelper.VerifyCompanyName,
        extraAction = SimpleEventHelper.ExtraAction,
    }

    /// <summary>
    /// Codes of api/client/upload_report_history (keys of Constants.UploadReportStatus.StateDict).
    /// </summary>
    public enum UploadReportCode
    {
        FAIL = Constants.UploadReportStatus.Unknow,
        COMPANY_NOT_MATCH = Constants.UploadReportStatus.IncorrectCompanyName,
        REPORT_RECORD_NOT_FOUND = Constants.UploadReportStatus.NoReportYear,
    }
}
