/*
 * Drives the Beijing annual-report site inside the embedded browser by reacting to address changes
 * and click events. Address changes classify the page. The report-list page uploads the existing
 * report history. Fill pages are mapped from the highlighted left-menu text to a tab number, which
 * picks the confirm-fill dialog to run. The login page resets the stage flags. hasReportSuccess
 * and hasReportHistory link these steps: a detected submission sets hasReportSuccess and reopens
 * the home page, and that visit then runs the history upload with a notice.
 */
using System;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using AnnualReport.api;
using System.Windows.Forms;

using AnnualReport.bean;
using AnnualReport.utils;
using CefSharp;
using AnnualReport.extensions;
using Newtonsoft.Json.Linq;

namespace AnnualReport
{
    class BeiJingRobot : ChromeRobot
    {
        /// <summary>
        /// Left empty, so a dialog result on this site triggers no further step here.
        /// </summary>
        public override void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {
            
        }

        /// <summary>
        /// The tab number comes from CommonHelper.ExtractTabType. Tabs 1 and 8, the base and
        /// individual base pages in the menu mapping below, get a company-name check first, and tab
        /// 14 shows shareholder info. Every tab then reaches ExecConfirmFill.
        /// </summary>
        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            var tabType = CommonHelper.ExtractTabType(eventData, null);
            // Waits, with a timeout argument of 5, for any named input so the fill page has
            // rendered before it is checked or filled.
            await WaitElementByXpath("//input[@name]", 5d);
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

        public override async void OnBrowserAddressChanged(string url)
        {
            
            if (url.Contains("user_nz/user_nzAction"))
            {
                // The upload runs once per login stage, while hasReportHistory is still false
                // after the login page, and again after a submission succeeded. sendNotice keeps
                // whether this pass follows a success before that flag is cleared.
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    // Waits for the result table rows so HomePageUploadReport sees the listed
                    // reports; the Reload afterwards refreshes the list page.
                    await WaitElementByXpath("//*[@class=\"table-result\"]/tbody/tr", 5d);
                    await HomePageUploadReport(sendNotice, 1, 70);
                    webBrowser.Reload();
                }
            }
            else if (url.Contains("add.dhtml") || url.Contains("editMFirst.dhtml") || url.Contains("update.dhtml") || url.Contains("updateYpzs.dhtml"))
            {
                // Waits for any of several markers (a visible named input, the result table, the
                // submit-and-publish button or the save button), because these URLs serve fill,
                // preview and result pages alike.
                await WaitElementByXpath("//input[@name and @type!=\"hidden\"] | //*[@class=\"qiye-biaoge\"] | //input[@value=\"提交并公示\"] | //*[@id=\"save\"]", 5d);
                // The highlighted left-menu text decides the tab. The branches below test it with
                // Contains in order, so the first matching label wins.
                var activeMenu = await GetElementTextByXpath("//*[@class=\"menu1-active\"] | //*[@class=\"menu1-active\"]/a");
                //会存在插入基础信息的情况
                if (activeMenu.Contains("企业基本信息"))
                {
                    await WaitElementByXpath("//*[@class=\"user\"]", 5d);
                    await CheckCompanyNameInFillPage();
                    // curTabType is stored on the robot so the CompareInputWithTab call after the
                    // branches uses the same tab.
                    curTabType = 1;
                    ExecConfirmFill(curTabType);
                }
                else if (activeMenu.Contains("个体年报填报"))
                {
                    await WaitElementByXpath("//*[@class=\"user\"]", 5d);
                    await CheckCompanyNameInFillPage();
                    curTabType = 8;
                    ExecConfirmFill(curTabType);   
                }
                else if (activeMenu.Contains("股东及出资信息"))
                {
                    curTabType = 14;
                    rootForm.DisplayShareholderInfo();
                }
                else if (activeMenu.Contains("资产状况信息"))
                {
                    curTabType = 2;
                    ExecConfirmFill(curTabType);
                }
                else if (activeMenu.Contains("社保信息"))
                {
                    curTabType = 5;
                    ExecConfirmFill(curTabType);
                }
                else if (activeMenu.Contains("特种设备信息"))
                {
                    curTabType = 4;
                    ExecConfirmFill(curTabType);
                }
                else if (activeMenu.Contains("党建信息"))
                {
                    curTabType = 3;
                    ExecConfirmFill(curTabType);
                }
                else if (activeMenu.Contains("生产经营情况"))
                {
                    curTabType = 15;
                    ExecConfirmFill(curTabType);
                }
                else
                {
                    // No known menu label matched, so the page is treated as a result or preview
                    // page. The success text in the result table triggers the snapshot upload and
                    // sets hasReportSuccess. After a 1000 ms delay it returns to the home page,
                    // where the address handler above sends the notice.
                    var result = await GetElementTextByXpath("//*[@class=\"qiye-biaoge\"]");
                    if (result.Contains("年报已提交成功"))
                    {
                        loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                        loadingDialog.Show();
                        UploadSnapshotAndReport();
                        hasReportSuccess = true;
                        await Task.Delay(1000);
                        OpenUrl(mUser.homepage_url);
                    }
                    
                    // A submit-and-publish button found within the short timeout marks the preview
                    // page, whose snapshot is then uploaded.
                    var r = await WaitElementByXpath("//input[@value=\"提交并公示\"]", 1);
                    if (r)
                    {
                        await UploadPreviewSnapshot(1, 70);
                    }

                }

                // Input comparison is skipped on publish and preview pages. When no menu matched,
                // curTabType still holds the tab from an earlier page.
                if (!activeMenu.Contains("公示") && !activeMenu.Contains("预览"))
                {
                    CompareInputWithTab(curTabType);
                }
                await CompareLeftNavBar();
            }
            else if (url.Contains("loginSydqAction"))
            {
                //这个页面出现时，任何时候都是第一个阶段的登录
                hasReportSuccess = false;
                // Clearing both flags makes the next arrival on the list page run the history
                // upload again.
                hasReportHistory = false;
            }
        }

        /// <summary>
        /// Full-width '！', '（' and '）' become ASCII, then the text after '您好!' up to the first
        /// whitespace is taken. For example, '您好！ABC（北京） 退出' normalizes to '您好!ABC(北京) 退出' and
        /// yields 'ABC(北京)'. Without the greeting, the normalized string is returned whole.
        /// </summary>
        protected override string CleanCompanyName(string web_company_name)
        {
            //北京的全角括号和非全角会混用，这里强制替换一下
            web_company_name = web_company_name.Replace("！", "!")
                .Replace("（", "(").Replace("）", ")");
            Match match = Regex.Match(web_company_name, @"您好!([^\s\t]+)");
            if (match.Success)
            {
                return match.Groups[1].Value.Trim();
            }
            return web_company_name;
        }

        /// <summary>
        /// Selector expression for the active left-menu item, the same menu1-active class that the
        /// address handler reads.
        /// </summary>
        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('li.menu1-active')";
        }
    }
}
