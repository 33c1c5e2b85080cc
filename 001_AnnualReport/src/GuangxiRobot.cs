/*
 * Drives the Guangxi annual-report site inside a CefSharp browser. It reacts to full page loads
 * and to click events that injected JavaScript raises back to C#. OnMainFrameLoadEnd routes on URL
 * fragments: the home page uploads report history, fill pages reset curTabType and inject a script
 * that reports the active menu entry, and update pages look for the success banner or the submit
 * button. OnClickEventArrived maps the reported tab text to a tab number and runs the shared fill
 * and comparison steps for it. The hasReportSuccess and hasReportHistory flags are shared by these
 * handlers and are cleared on the login page.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    class GuangxiRobot : ChromeRobot
    {
        /// <summary>
        /// Maps tab numbers to the left-menu names used on this site; the numbers are not
        /// contiguous. The number that extractTabType resolves from a clicked text is passed on to
        /// ExecConfirmFill and CompareInputWithTab, and the values 1, 8 and 14 also select extra
        /// steps in OnClickEventArrived.
        /// </summary>
        private static readonly Dictionary<int, string> CUSTOM_TAB_NAME_DICT = new Dictionary<int, string>
        {
            {1, "企业基本信息"},
            {2, "资产状况信息"},
            {3, "党建信息"},
            {4, "特种设备信息"},
            {5, "社保信息"},
            {8, "个体基本信息"},
            {14, "股东及出资信息"},
            {15, "生产经营情况"},
        };

        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Returns the shared static instance rather than a copy, so any write by a caller
            // affects every GuangxiRobot.
            return CUSTOM_TAB_NAME_DICT;
        }

        public override void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {
        }

        /// <summary>
        /// Injects a script into the focused frame. The script finds the `.menu1-active` item and
        /// reports its id, tag and trimmed text through the bound boundEvent object under the event
        /// name "click", so a newly loaded page reports its current tab without a user click.
        /// </summary>
        private static void FindCurTab(ChromiumWebBrowser webBrowser)
        {
            // Returns without doing anything when there is no browser or no focused frame yet; the
            // script itself also returns quietly when there is no active item or no boundEvent.
            if (webBrowser == null)
            {
                return;
            }

            var curFrame = webBrowser.GetFocusedFrame();
            if (curFrame == null)
            {
                return;
            }

            var script = @"(async function () {
                    console.log('start........FindCurTab');
                    await MyCefSharp.BindObjectAsync('boundEvent')
                    var element = document.querySelector('.menu1-active');
                    if (element === null || typeof element === 'undefined') {console.log('FindCurTab, element does not exist.');return;}
                    if (!window.boundEvent) {
                        console.log('window.boundEvent does not exist.');
                        return;
                    }

                    window.boundEvent.raiseEvent('##EVENT##', {id: element.id, tagName: element.tagName, elementText: element.textContent.trim()});
                })();";
            var eventName = "click";
            // The placeholder contains no regex metacharacters, so Regex.Replace here works as a
            // plain text substitution, applied to every occurrence.
            script = Regex.Replace(script, "##EVENT##", eventName);

            // The script is only started and its result is not awaited.
            curFrame.ExecuteJavaScriptAsync(script);
        }
        
        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            // Empty texts and texts containing 公示 or 预览 are ignored, so the publish and preview
            // entries never open a fill prompt.
            var elementText = SimpleEventHelper.extractValue(eventData, "elementText");
            if (string.IsNullOrEmpty(elementText) || elementText.Contains("公示") || elementText.Contains("预览"))
            {
                return;
            }
            var nameDict = GetTabNameDict();
            var tabType = SimpleEventHelper.extractTabType(elementText, nameDict);
            // Waits for a named input (timeout argument 5) so the form exists before the
            // comparisons read it.
            await WaitElementByXpath("//input[@name]", 5);
            // Only tabs 1 and 8 check the company name and compare the left navigation bar; tab 14
            // shows the shareholder panel instead. Every tab, including whatever number unmatched
            // text yields, then runs the fill and input comparison.
            if (tabType == 1 || tabType == 8)
            {
                await CheckCompanyNameInFillPage();
                await CompareLeftNavBar();
            }
            else if (tabType == 14)
            {
                rootForm.DisplayShareholderInfo();
            }

            ExecConfirmFill(tabType);
            CompareInputWithTab(tabType);
        }

        public override bool ProcessRefreshPage()
        {
            // Always reports true after starting a reload.
            webBrowser.Reload();
            return true;
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("user_nz/user_nzAction"))
            {
                // Runs once per login (history not yet uploaded) or again after a submission.
                // sendNotice captures the success flag before it is cleared. For example, after
                // login both flags are false, so it runs with sendNotice false. A later load with
                // hasReportHistory true is skipped. After a successful submission it runs once
                // more with sendNotice true.
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;

                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    // Waits for rows in the result table before uploading the report history.
                    await WaitElementByXpath("//*[@class=\"table-result\"]/tbody/tr", 5);
                    await HomePageUploadReport(sendNotice);
                }
            }
            else if (url.Contains("anche/ancheAction!editMFirst.dhtml") || url.Contains("anche/ancheAction"))
            {
                // Setting -1 clears the tab number until FindCurTab reports the active tab. The
                // individual add page below presets 8 instead.
                curTabType = -1;
                FindCurTab(webBrowser);
            }
            else if (url.Contains("anche/ancheAction!update.dhtml"))
            {
                curTabType = -1;
                FindCurTab(webBrowser);
            }
            else if (url.Contains("anche/ancheIndAction!add.dhtml"))
            {
                curTabType = 8;
                FindCurTab(webBrowser);
            }
            else if (url.Contains("loginSydqAction"))
            {
                // Clearing both flags makes the next home-page load upload the history again.
                hasReportSuccess = false;
                hasReportHistory = false;
            }
            
            // Checked separately from the chain above, so an update.dhtml URL runs both its
            // earlier branch and this block.
            if (url.Contains("update.dhtml"))
            {
                var title = await GetElementTextByXpath("//*[@class=\"qiye-biaoge\"]");
                // The success banner shows the loading dialog and uploads the snapshot and report.
                // It then sets hasReportSuccess so that the next home-page load sends a notice,
                // and after one second calls the page's goback().
                if (title.Contains("年报已提交成功"))
                {
                    loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                    loadingDialog.Show();
                    UploadSnapshotAndReport();
                    hasReportSuccess = true;
                    await Task.Delay(1000);
                    executeScript("goback()");
                }

                // Uses a short 0.5 timeout; a visible submit-and-publish button is taken as the
                // preview page, and its snapshot is uploaded.
                var ret = await WaitElementByXpath("//input[@value=\"提交并公示\"]", 0.5);
                if (ret)
                {
                    await UploadPreviewSnapshot();
                }
            }
        }

        /// <summary>
        /// Converts full-width ！（） to ASCII, then returns the non-whitespace run after "您好!". For
        /// example, "您好！某某（广西）有限公司" becomes "某某(广西)有限公司". Text without the greeting is returned
        /// normalized but otherwise unchanged.
        /// </summary>
        protected override string CleanCompanyName(string web_company_name)
        {
            web_company_name = web_company_name.Replace("！", "!")
                .Replace("（", "(")
                .Replace("）", ")")
                ;
            Match match = Regex.Match(web_company_name, @"您好!([^\s\t]+)");
            if (match.Success)
            {
                return match.Groups[1].Value.Trim();
            }
            return web_company_name;
        }

        /// <summary>
        /// A JavaScript expression that selects the active `li.menu1-active` menu item.
        /// </summary>
        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('li.menu1-active')";
        }
    }
}
