/*
 * Drives one site's annual-report pages in the embedded Chromium browser by reacting to page loads
 * and forwarded clicks. OnMainFrameLoadEnd sorts URLs into three kinds: the report list, the
 * fill-in pages and the login page. On fill-in pages it reads the active left-menu text to pick a
 * tab code, prompts filling through ExecConfirmFill, looks for the submission-success text and
 * uploads the preview snapshot. The inherited hasReportSuccess and hasReportHistory flags link
 * these steps. A success sets the first flag, so the next list load uploads report data once with
 * a notice; the login page clears both so a fresh login uploads again.
 */
using CefSharp;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    class BingtuanRobot : ChromeRobot
    {
        /// <summary>
        /// The body is only a return, so JavaScript dialog results on this site get no handling and
        /// the base version is not called.
        /// </summary>
        public override void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {
            return;
        }

        /// <summary>
        /// The tab code comes from the event data. Once named inputs appear, tabs 1 and 8 get the
        /// company-name check and tab 14 shows shareholder data, and every tab then gets the fill
        /// prompt.
        /// </summary>
        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
            var tabType = AnnualReport.utils.CommonHelper.ExtractTabType(eventData);
            await WaitElementByXpath("//input[@name]");
            if (tabType == 1 || tabType == 8)
            {
                await CheckCompanyNameInFillPage();
            }
            else if (tabType == 14)
            {
                rootForm.DisplayShareholderInfo();
            }
            ExecConfirmFill(tabType);
        }
        public override async void OnMainFrameLoadEnd(string url)
        {
            if (url.Contains("user_nz/user_nzAction"))
            {
                // Runs only after a fresh success or before any list visit since login. The flags
                // are reset first, so the Reload below, which loads this URL again, skips the
                // block.
                if (hasReportSuccess || !hasReportHistory)
                {
                    // The success flag is captured before it is cleared, so HomePageUploadReport
                    // gets true only on the first list visit after a submission.
                    var withNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    await WaitElementByXpath("//*[@class=\"table-result\"]/tbody/tr");
                    await HomePageUploadReport(withNotice, 1);
                    webBrowser.Reload();
                }
            }
            else if (url.Contains("add.dhtml") ||
                     url.Contains("editMFirst.dhtml") ||
                     url.Contains("update.dhtml") ||
                     url.Contains("updateYpzs.dhtml") ||
                     url.Contains("editView.dhtml") ||
                     url.Contains("updateOnePage.dhtml"))
            {
                // Matches any marker a fill, result or preview page can show, so one wait covers
                // every page variant listed above.
                var xpath = "//input[@name and @type!=\"hidden\"] | //*[@class=\"qiye-biaoge\"] | //input[@value=\"提交并公示\"] | //*[@id=\"save\"]";
                await WaitElementByXpath(xpath);

                // The active left-menu text decides the tab code: 1 for enterprise basic info, 8
                // for individual report filling, 2 assets, 5 social insurance, 4 special
                // equipment, 3 party building, 15 production. Text that matches none leaves
                // curTabType unchanged and shows no prompt.
                string elementText = await GetElementTextByXpath("//*[@class=\"menu1-active\"] | //*[@class=\"menu1-active\"]/a");

                // 1. 识别左侧tab切换  
                if (elementText.Contains("企业基本信息"))
                {
                    await WaitElementByXpath("//*[@class=\"user\"]");
                    await CheckCompanyNameInFillPage();
                    curTabType = 1;
                    ExecConfirmFill(curTabType);
                }
                else if (elementText.Contains("个体年报填报"))
                {
                    await WaitElementByXpath("//*[@class=\"user\"]");
                    await CheckCompanyNameInFillPage();
                    curTabType = 8;
                    ExecConfirmFill(curTabType);
                }
                else if (elementText.Contains("股东及出资信息"))
                {
                    rootForm.DisplayShareholderInfo();
                }
                else if (elementText.Contains("资产状况信息"))
                {
                    curTabType = 2;
                    ExecConfirmFill(curTabType);
                }
                else if (elementText.Contains("社保信息"))
                {
                    curTabType = 5;
                    ExecConfirmFill(curTabType);
                }
                else if (elementText.Contains("特种设备信息"))
                {
                    curTabType = 4;
                    ExecConfirmFill(curTabType);
                }
                else if (elementText.Contains("党建信息"))
                {
                    curTabType = 3;
                    ExecConfirmFill(curTabType);
                }
                else if (elementText.Contains("生产经营情况"))
                {
                    curTabType = 15;
                    ExecConfirmFill(curTabType);
                }
                // 识别是否申报成功
                elementText = await GetElementTextByXpath("//*[@class=\"qiye-biaoge\"]");
                // The success check runs on every fill-page load, whichever tab matched above.
                if (elementText.Contains("年报已提交成功"))
                {
                    // 申报成功
                    loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                    loadingDialog.Show();
                    UploadSnapshotAndReport();
                    
                    // 申报成功了
                    hasReportSuccess = true;
                    // hasReportSuccess is already set here. If the homepage leads back to
                    // user_nzAction, the list branch runs again with withNotice true.
                    await Task.Delay(1000);
                    OpenUrl(mUser.homepage_url);
                }

                // A submit-and-publish button marks the preview step, so the snapshot is uploaded
                // at that point.
                if (await WaitElementByXpath("//input[@value=\"提交并公示\"]", 1))
                {
                    await UploadPreviewSnapshot();
                }
            }
            else if (url.Contains("loginSydqAction"))
            {
                // 注销重登 将account 和 report 置为null
                hasReportSuccess = false;
                // Clearing hasReportHistory re-arms the list-page upload for the next login.
                hasReportHistory = false;
            }
        }

        /// <summary>
        /// Turns full-width '！', '（' and '）' into ASCII, then takes the run of non-whitespace after
        /// '您好!'. Example: '您好！ABC（X） 退出' becomes '您好!ABC(X) 退出' and returns 'ABC(X)'. Without the
        /// greeting, the normalised text is returned whole.
        /// </summary>
        protected override string CleanCompanyName(string web_company_name)
        {
            web_company_name = web_company_name.Replace("！", "!").Replace("（", "(").Replace("）", ")");
            Match m = Regex.Match(web_company_name, @"您好!([^\s\t]+)");
            if (m.Success)
            {
                return m.Groups[1].Value.Trim();
            }
            return web_company_name;
        }


        // 自定义获取选择的Tab名称的css  （重写父类方法）
        protected override string GetSelectedTabSel()
        {
            // Returned as a JavaScript expression string that the page evaluates to find the
            // highlighted menu item.
            return "document.querySelector('li.menu1-active')";
        }
    }
}
