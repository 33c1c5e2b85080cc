/*
 * Drives the Yunnan annual report site in the embedded browser by reacting to page loads,
 * JavaScript alerts and click events. Two inherited flags, hasReportSuccess and hasReportHistory,
 * decide when the report home page uploads existing reports: the login page clears both, a success
 * alert sets hasReportSuccess, and the home-page branch consumes it. Fill pages wire the click
 * bridge, find the selected left tab and run the confirm-fill step for that tab's type.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AnnualReport
{
    class YunnanRobot : ChromeRobot
    {
        public override void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result) { }
        /// <summary>
        /// Returns true only for the alert mentioning IE browsers; non-alert dialogs, empty
        /// messages and every other alert return false, including the success alert after its side
        /// effects run.
        /// </summary>
        public override bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {
            if (string.IsNullOrEmpty(messageText))
            {
                return false;
            }

            // 顶部弹窗，我们不需要处理
            if (dialogType != CefJsDialogType.Alert)
            {
                return false;
            }

            if (messageText.Contains("IE浏览器"))
            {
                return true;
            }

            if (messageText.Contains("已经报送公示成功！"))
            {
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                OpenUrl(mUser.homepage_url);
            }
            return false;
        }

        public override void OnUrlResponse(string url, byte[] data)
        {

        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            if (url.Contains("report/home"))
            {
                // Runs on the first home visit after login or after a success; sendNotice keeps
                // whether it was a success before the flag is cleared. The Reload at the end fires
                // this load again, but then hasReportHistory is true and hasReportSuccess false,
                // so the upload doesn't repeat.
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;

                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    await WaitElementByXpath("//*[@class=\"ndbg_manage\"]//tr[./td]", 5);
                    await HomePageUploadReport(sendNotice);
                    webBrowser.Reload();
                }
            }
            else if (url.Contains("report/rpt_edit"))
            {
                SetupEvent();
                // 聚焦左侧当前Tab
                var frame = webBrowser.GetFocusedFrame();
                var sel = GetSelectedTabSel();
                var tabNameMap = GetTabNameDict();
                // The continuation may run off the UI thread, so the fill work is marshalled back
                // through rootForm; a failed tab lookup skips it entirely.
                await frame.GetSelectedTab(sel, tabNameMap).ContinueWith(task =>
                {
                    if (task.Exception == null)
                    {
                        rootForm.InvokeOnUiThreadIfRequired(async () =>
                        {
                            var tabType = task.Result;

                            await WaitElementByXpath("//input[@name]", 5);
                            /* 当新增年份时，对于A池企业需要手动填写企业名称 */
                            if (tabType == 1 || tabType == 8)
                            {
                                await CheckCompanyNameInFillPage();
                            }
                            ExecConfirmFill(tabType);
                        });
                    }
                });
            }
            else if (url.Contains("report/rpt_preview"))
            {
                await WaitElementByXpath("//*[@class=\"button8\" and @value=\"提交并公示\"]", 5);
                await UploadPreviewSnapshot();
            }
            else if (url.Contains("user/popup_login"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        protected override string CleanCompanyName(string web_company_name)
        {
            web_company_name = web_company_name
                .Replace("！", "!")
                .Replace("（", "(")
                .Replace("）", ")");

            // Example: "您好！Foo（Bar） welcome" is normalized to "您好!Foo(Bar) welcome" and the
            // capture returns "Foo(Bar)", stopping at the first whitespace; text without the
            // greeting is returned normalized but otherwise whole.
            Match match = Regex.Match(web_company_name, @"您好!([^\s\t]+)");
            if (match.Success)
            {
                return match.Groups[1].Value.Trim();
            }
            return web_company_name;
        }

        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);


            int tabType = CommonHelper.ExtractTabType(eventData);

            await WaitElementByXpath("//input[@name]", 5);
            // Type 14 also opens the shareholder form before the usual confirm-fill step.
            if (tabType == 14)
            {
                rootForm.DisplayShareholderInfo();
            }

            ExecConfirmFill(tabType);
        }

        private void SetupEvent()
        {
            SimpleEventHelper.SetupEvent(webBrowser);
        }

        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('dt.current')";
        }

    }
}
