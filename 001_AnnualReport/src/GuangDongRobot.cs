/*
 * Drives the Guangdong annual-report site in the embedded Chromium browser by reacting to
 * ChromeRobot callbacks: address changes, main-frame loads, captured network responses, JavaScript
 * alerts and element-watcher events. Arriving at the report list re-runs configured homepage
 * script and uploads the report list. Each fill-page route triggers a company-name check and a
 * confirm-fill prompt for a numbered tab type. A successful /submit response uploads the snapshot
 * and returns to the homepage. The hasReportSuccess and hasReportHistory flags link these steps:
 * the login page resets both, a successful submit sets hasReportSuccess, and the list page clears
 * it after use.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace AnnualReport
{
    class GuangDongRobot : ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Copies the shared tab-name table so that overriding entry 8 for this site leaves
            // SimpleEventHelper.TAB_NAME_DICT unchanged for other robots.
            var dict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT);
            dict[8] = "个体年报填写";
            return dict;
        }

        protected override List<string> GetResponseUrlKeywords()
        {
            // The keyword list names the same URL fragment that OnUrlResponse below checks for.
            var keywords = new List<string>();
            keywords.AddRange(new string[] { "/submit" });
            return keywords;
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            if (url.Contains("/submit"))
            {
                var resultToken = ParseResponseJson(data);
                // A null token is treated as an empty response: a log is uploaded and the success
                // path is skipped.
                if (resultToken == null)
                {
                    await ReportSuccessHelper.UploadLog(ReportSuccessHelper.GetRandLogName(), "submit 空响应体", true);
                    return;
                }
                var code = resultToken["code"]?.ToString();
                var msg = resultToken["msg"]?.ToString();
                log.Info($"submit 响应解析结果: code={code}, msg={msg}, originData={resultToken}");
                // Success is recognised only when msg equals "成功" exactly; code is logged but
                // never checked.
                if (!"成功".Equals(msg))
                {
                    await ReportSuccessHelper.UploadLog(ReportSuccessHelper.GetRandLogName(), "submit 失败", true);
                    return;
                }
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                // Setting this flag makes the next arrival at the list route in
                // OnBrowserAddressChanged run the upload with sendNotice true.
                hasReportSuccess = true;
                // Waits two seconds after starting the snapshot upload, then reopens the user's
                // homepage.
                await Task.Delay(2000);
                OpenUrl(mUser.homepage_url);
            }
        }

        public override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            // 登录页加载完成后重置标记，确保后续能正确上传报表
            if (url.Contains("login/index"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        public override async void OnElementWatcherEventArrived(string eventName, object eventData)
        {
            base.OnElementWatcherEventArrived(eventName, eventData);
            var eventDict = eventData as Dictionary<string, object>;
            // The watcher payload must be a dictionary holding a string under the "text" key.
            String eleText = (String)eventDict["text"];
            log.Debug($"检测到元素文本: {eleText}");
            if (eleText.Contains("前往税务系统，填写税务信息"))
            {
                // When the tax-system prompt watched for on /prtBldgInfo appears, its "稍后填写"
                // button is clicked to dismiss it.
                await ClickElementByXpath("//button[./span[contains(text(),\"稍后填写\")]]");
                await Task.Delay(500);
            }
        }

        public override async void OnBrowserAddressChanged(string url)
        {
            if (url.Contains("/aiceps/#/list"))
            {
                // List-page work runs on the first arrival after login (no history yet) or after a
                // successful submit. Example: after login both flags are false, so it runs with
                // sendNotice false; after a submit hasReportSuccess is true, so it runs with
                // sendNotice true. Other revisits skip it.
                if (hasReportSuccess || !hasReportHistory)
                {
                    // Captured before the flag is cleared, so the upload still knows whether this
                    // visit follows a submit.
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    var config = GetConfigData();
                    if (config != null)
                    {
                        RunProcessJS(config.homepage_info);
                    }

                    ExecLoginedTips();
                    // 等待报表列表内容渲染出来
                    await WaitElementByXpath("//table[@class=\"el-table__body\"]//tr");
                    await HomePageUploadReport(sendNotice);
                }
            }
            else if (url.Contains("/entBasInfo") || url.Contains("/baseInfo"))
            {
                // Fill pages wait for the greeting element before the company name shown on the
                // page is read and checked.
                await WaitElementByXpath("//*[@class=\"hello\"]");
                await CheckCompanyNameInFillPage();
                // The number is the tab type handed to ExecConfirmFill; it matches keys of the tab
                // table, e.g. 8 is the key this robot overrides and is used for /indvBasInfo.
                ShowDialogDelay(1);
                await CompareLeftNavBar();
            }
            else if (url.Contains("/statisticalMatters"))
            {
                ShowDialogDelay(16);
            }
            else if (url.Contains("/shareholderInfo"))
            {
                rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("/assetInfo"))
            {
                ShowDialogDelay(2);
            }
            else if (url.Contains("/scInsInfo"))
            {
                ShowDialogDelay(5);
            }
            else if (url.Contains("/prtBldgInfo"))
            {
                ShowDialogDelay(3);
                // Starts watching for the tax-system message box, which
                // OnElementWatcherEventArrived then dismisses.
                InjectElementWatcher("//*[@class=\"el-message-box__message\" and .//p[contains(text(),\"前往税务系统，填写税务信息\")]]");
            }
            else if (url.Contains("/indvBasInfo"))
            {
                await WaitElementByXpath("//*[@class=\"hello\"]");
                await CheckCompanyNameInFillPage();
                ShowDialogDelay(8);
            }
            else if (url.Contains("pvPub"))
            {
                // The preview page counts as ready once the submit-and-publish button exists; its
                // snapshot is uploaded before submission.
                await WaitElementByXpath("//span[text()=\"提交并公示\"]");
                await UploadPreviewSnapshot();
            }


            // Runs after every address change, whichever branch ran above, to check the inputs
            // against the highlighted left-menu item.
            var currentFrame = webBrowser.GetFocusedFrame();
            if (currentFrame != null)
            {
                var selector = GetSelectedTabSel();
                await (currentFrame.GetSelectedTabText(selector)
                    .ContinueWith(async task =>
                    {
                        if(task.Exception != null)
                        {
                            log.Error($"获取当前选中的左侧导航栏出错：{task.Exception?.ToString()}");
                        }
                        else
                        {
                            var eleText = task.Result;
                            // An empty label or a publish or preview entry has no inputs to check,
                            // so the continuation stops.
                            if (string.IsNullOrEmpty(eleText) || eleText.Contains("公示") || eleText.Contains("预览"))
                            {
                                return;
                            }
                            await WaitElementByXpath("//input[@name]");
                            var tabDict = GetTabNameDict();
                            // The menu label is mapped through this site's tab table to a numeric
                            // tab type.
                            var tabType = SimpleEventHelper.extractTabType(eleText, tabDict);
                            CompareInputWithTab(tabType);
                        }
                    }));
            }
        }

        public override bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {
            // Returns true only for alerts mentioning "IE浏览器"; empty messages, confirms, prompts
            // and all other alerts return false.
            if (string.IsNullOrEmpty(messageText))
            {
                return false;
            }

            if (dialogType != CefJsDialogType.Alert)
            {
                return false;
            }

            if (messageText.Contains("IE浏览器"))
            {
                return true;
            }

            return false;
        }

        protected override async void OnRealReportUrlLoad(string url)
        {
            var xpath = "//*[@role=\"tablist\"]";
            // Holds off the base handling until the page's tab list has rendered.
            await WaitElementByXpath(xpath);

            base.OnRealReportUrlLoad(url);
        }

        /// <summary>
        /// Callers do not await this, so they continue at once while the confirm-fill prompt waits
        /// until a text or radio input exists.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input[@type=\"text\" or @type=\"radio\"]");
            ExecConfirmFill(tabType);
        }

        protected override string GetSelectedTabSel()
        {
            // A JavaScript expression, not a CSS selector, that yields the first active menu item
            // via XPath; GetSelectedTabText evaluates it in the focused frame.
            return "document.evaluate(`//div[@class='menu-item active']`, document).iterateNext()";
        }
    }
}
