/*
 * Drives the Guangzhou annual-report site through ChromeRobot callbacks, keyed mainly on
 * main-frame page loads rather than address changes. Success is detected from a JavaScript alert
 * announcing publication, which uploads the snapshot, sets hasReportSuccess and returns to the
 * homepage. The task-list page then uploads the report list with or without a notice, and the
 * liaison login page resets both flags. Report pages resolve the selected tab to choose the
 * confirm-fill prompt, and company names read from the page are normalised before comparison.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AnnualReport
{
    class GuangZhouRobot : ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Copies the shared table so that overriding entry 8 for this site does not change it
            // for other robots.
            var dict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT);
            dict[8] = "个体基本信息";
            return dict;
        }

        /// <summary>
        /// A dialog's result leads to no action on this site.
        /// </summary>
        public override void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {
        }

        public override bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {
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
            else if (messageText.Contains("提交公示成功"))
            {
                // The success alert triggers the upload and return to the homepage, but the method
                // still returns false, unlike the IE case.
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                OpenUrl(mUser.homepage_url);
            }

            return false;
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("aiceps/report/reportonline.html")
                || url.Contains("aiceps/report/pageLeap.html"))
            {
                var currentFrame = webBrowser.GetFocusedFrame();
                var selector = GetSelectedTabSel();
                var tabDict = GetTabNameDict();
                // The tab type is resolved from the selector and this site's table, then the work
                // hops to the UI thread; a faulted lookup is dropped without logging.
                await (currentFrame.GetSelectedTab(selector, tabDict).ContinueWith(task =>
                {
                    if(task.Exception is null)
                    {
                        this.rootForm.InvokeOnUiThreadIfRequired(async () =>
                        {
                            var tabType = task.Result;
                            await WaitElementByXpath("//input[@name and not(@type=\"hidden\")]");
                            // Types 1 and 8 need the company-name check and 14 shows the
                            // shareholder panel; every type then gets the confirm-fill prompt.
                            if (tabType == 1 || tabType == 8)
                            {
                                await CheckCompanyNameInFillPage();
                            }
                            else if (tabType == 14)
                            {
                                rootForm.DisplayShareholderInfo();
                            }
                            ExecConfirmFill(tabType);
                        });
                    }
                }));
            }
            else if (url.Contains("portal/myTask.html"))
            {
                if (hasReportSuccess || !hasReportHistory)
                {
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    // The task-list URL becomes the homepage that success handling navigates back
                    // to.
                    mUser.homepage_url = url;
                    // Waits for a row whose sixth cell holds a link, then calls the page's
                    // closeCommonDialog before uploading.
                    await WaitElementByXpath("//*[@id=\"table_2\"]//tr[./td[6][./a]]");
                    executeScript("closeCommonDialog()");
                    await HomePageUploadReport(sendNotice);
                }
            }
            else if (url.Contains("liaisonsLogin.html"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }
            else if (url.Contains("previewBefore.html"))
            {
                await WaitElementByXpath("//*[@id=\"submitReportButton\"]");
                await UploadPreviewSnapshot();
            }
        }

        protected override string CleanCompanyName(string web_company_name)
        {
            web_company_name = web_company_name.Replace("！", "!")
                .Replace("（", "(")
                .Replace("）", ")");
            // Example: "您好！某公司（分店）" is first normalised to "您好!某公司(分店)" and the capture returns
            // "某公司(分店)"; capture stops at the first whitespace. Text without the greeting is
            // returned normalised but otherwise as is.
            var matchResult = Regex.Match(web_company_name, @"您好!([^\s\t]+)");
            if(matchResult.Success)
            {
                return matchResult.Groups[1].Value.Trim();
            }
            return web_company_name;
        }

        protected override string GetSelectedTabSel()
        {
            // JavaScript expression evaluated in the frame to locate the tab area read by
            // GetSelectedTab.
            return "document.querySelector('div.main-UI-2')";
        }
    }
}
