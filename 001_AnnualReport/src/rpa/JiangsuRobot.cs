using AnnualReport.extensions;
using System.Threading.Tasks;

namespace AnnualReport.rpa
{
    /// <summary>
    /// 江苏: the shared pipeline in its plainest form. The home page (user.homepage_url) uploads the
    /// filing history; on any other page the selected tab is read and the fill is offered.
    /// </summary>
    class JiangsuRobot : ChromeRobot
    {
        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (!string.IsNullOrEmpty(mUser.homepage_url) && url.StartsWith(mUser.homepage_url))
            {   // 申报主页
                if (hasReportSuccess || !hasReportHistory)
                {
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    await HomePageUploadReport(sendNotice);
                }
                return;
            }
            if (!await WaitElementByXpath("//input[@name]"))
            {
                return;
            }
            var frame = webBrowser.GetFocusedFrame();
            if (frame != null)
            {
                ExecConfirmFill(await frame.GetSelectedTab(GetSelectedTabSel(), GetTabNameDict()));
            }
        }

        // 自定义获取选择的Tab名称的css  （重写父类方法）
        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('.active')";
        }
    }
}
