/*
 * Drives the Zhuhai single-page site by address changes: each route maps to a tab type to confirm.
 * The two basic-info routes check the company name first, and the list route runs the configured
 * homepage script and uploads the report list under the success/history flags. A "/submit"
 * response sets hasReportSuccess and returns to the homepage. The login page clears both flags. On
 * the property tab, an element watcher presses "稍后填写" when the tax prompt appears, and alerts
 * mentioning IE are intercepted.
 */
using AnnualReport.bean;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AnnualReport
{
    internal class ZhuhaiRobot : ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Copied so that relabelling tab 8 leaves the shared table unchanged.
            var dict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT);
            dict[8] = "个体年报填写";
            return dict;
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            if (url.Contains("/submit"))
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                // Waits two seconds before reopening the homepage, whose list route then uploads
                // with the notice flag set.
                await Task.Delay(2000);
                OpenUrl(mUser.homepage_url);
            }
        }

        public override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("login/index"))
            {
                //进入登录页，表示登录失效
                hasReportHistory = false;
                hasReportSuccess = false;
            }
        }

        public override async void OnElementWatcherEventArrived(string eventName, object eventData)
        {
            base.OnElementWatcherEventArrived(eventName, eventData);
            var elementData = eventData as Dictionary<string, object>;
            var elementText = (string)elementData["text"];
            log.Debug($"检测到元素文本: {elementText}");
            // When the tax-system prompt appears, its "稍后填写" button is clicked so filling can
            // continue.
            if (elementText.Contains("前往税务系统，填写税务信息"))
            {
                await ClickElementByXpath("//button[./span[contains(text(),\"稍后填写\")]]");
                await Task.Delay(500);
            }
        }

        public override async void OnBrowserAddressChanged(string url)
        {
            if (url.Contains("/aiceps/#/list"))
            {
                // Uploads only after a fresh success or on the first list visit since the flags
                // were cleared.
                if (hasReportSuccess || !hasReportHistory)
                {
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ConfigData c = GetConfigData();
                    // With no config data, the homepage script is skipped and the rest still runs.
                    if (c != null)
                    {
                        RunProcessJS(c.homepage_info);
                    }
                    ExecLoginedTips();
                    await WaitElementByXpath("//table[@class=\"el-table__body\"]//tr", 5);
                    await HomePageUploadReport(sendNotice, 1, 70);
                }
            }
            else if (url.Contains("/entBasInfo"))
            {
                await WaitElementByXpath("//*[@class=\"hello\"]", 5);
                await CheckCompanyNameInFillPage();
                // Enterprise basic info is tab 1, and the individual route below uses tab 8. Both
                // wait for the .hello element and check the name first.
                ShowDialogDelay(1);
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
                // The watcher is installed without waiting for ShowDialogDelay to finish, and
                // targets the message box carrying the tax prompt.
                InjectElementWatcher("//*[@class=\"el-message-box__message\" and .//p[contains(text(),\"前往税务系统，填写税务信息\")]]");
            }
            else if (url.Contains("/indvBasInfo"))
            {
                await WaitElementByXpath("//*[@class=\"hello\"]", 5);
                await CheckCompanyNameInFillPage();
                ShowDialogDelay(8);
            }
            else if(url.Contains("pvPub"))
            {
                //提交前的预览页面
                await WaitElementByXpath("//span[text()=\"提交并公示\"]",5);
                await UploadPreviewSnapshot(1, 70);
            }
        }

        public override bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {
            // Returns true only for a non-empty Alert whose text contains "IE浏览器". Every other
            // dialog returns false.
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
            // The base handling runs only after the tab list element has been awaited.
            await WaitElementByXpath("//*[@role=\"tablist\"]", 5);
            base.OnRealReportUrlLoad(url);
        }

        private async void ShowDialogDelay(int tabType)
        {
            // Unlike the other robots, number inputs are not counted when waiting for the form.
            await WaitElementByXpath("//input[@type=\"text\" or @type=\"radio\"]", 5);
            ExecConfirmFill(tabType);
        }

        protected override string GetSelectedTabSel()
        {
            // An XPath run through document.evaluate. iterateNext yields the first active menu
            // item, or null when there is none.
            return "document.evaluate(`//div[@class='menu-item active']`, document).iterateNext()";
        }
    }
}
