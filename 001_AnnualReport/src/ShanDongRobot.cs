/*
 * Drives the Shandong annual-report site from main-frame loads, element-watcher events and click
 * events. The edit/index list page uploads the report list and clicks the element with id ysq when
 * the upload returns 50005. The qy and gt fill pages check the company name, install click
 * listeners, prompt confirm-fill for tab 1 or 8 and compare inputs; later menu clicks reach
 * OnClickEventArrived and repeat the prompt and comparison for the clicked tab. Success is
 * detected from a watched layer on the preview page whose text announces publication; network
 * responses are ignored.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace AnnualReport
{
    class ShanDongRobot: ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Copies the shared table so that overriding entry 5 stays local to this site.
            var dict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT);
            dict[5] = "社保信息填报";
            return dict;
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("edit/index"))
            {
                // Runs on the first list visit after login or after a successful publish; plain
                // revisits skip it.
                if (hasReportSuccess || !hasReportHistory)
                {
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    // 等待报表列表内容渲染出来
                    await WaitElementByXpath("//*[contains(@class,\"layui-table-body\")]//tbody/tr");
                    var result = await HomePageUploadReport(sendNotice);
                    // Only the result 50005 from HomePageUploadReport triggers a click on the
                    // element with id ysq.
                    if (result == 50005)
                    {
                        executeScript($"document.getElementById(\"ysq\").click()");
                    }
                }
            }
            else if (url.Contains("edit/annual/qy"))
            {
                await WaitElementByXpath("//input[@id or @name]");
                await CheckCompanyNameInFillPage();
                SetupEvent();
                // Enterprise pages (qy) use tab type 1 and the gt branch below uses 8; listeners
                // are set up first so later menu clicks are caught.
                ExecConfirmFill(1);
                await CompareLeftNavBar();
                CompareInputWithTab(1);
            }
            else if (url.Contains("edit/annual/gt"))
            {
                await WaitElementByXpath("//input[@id or @name]");
                await CheckCompanyNameInFillPage();
                SetupEvent();
                ExecConfirmFill(8);
                await CompareLeftNavBar();
                CompareInputWithTab(8);
            }
            else if (url.Contains("pub/login"))
            {
                // The login page resets both flags so the next list visit uploads again.
                hasReportSuccess = false;
                hasReportHistory = false;
            }
            // A separate if, not else-if: a URL that matches an earlier branch and also contains
            // "preview" runs both.
            if (url.Contains("preview"))
            {
                await WaitElementByXpath("//th[text()=\"企业名称\"]");
                await UploadPreviewSnapshot();
                // Watches the layui layer whose text OnElementWatcherEventArrived checks for the
                // success message.
                InjectElementWatcher("//*[@id=\"layui-layer2\"]");
            }
        }

        public override async void OnElementWatcherEventArrived(string eventName, object eventData)
        {
            base.OnElementWatcherEventArrived(eventName, eventData);
            var eventDict = eventData as Dictionary<string, object>;
            String eleText = (String)eventDict["text"];
            // Only text containing "提交并公示成功" counts as success; other watcher events are ignored.
            if (eleText.Contains("提交并公示成功"))
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                // Waits one second after starting the upload before reopening the homepage.
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
            }
        }

        /// <summary>
        /// Empty and does not call base, so captured responses get no handling on this site.
        /// </summary>
        public override void OnUrlResponse(string url, byte[] data)
        {

        }

        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
            string eleText = SimpleEventHelper.extractValue(eventData, "elementText");
            // Clicks with no text, or on publish or preview entries, get no prompt or comparison.
            if (string.IsNullOrEmpty(eleText) || eleText.Contains("公示") || eleText.Contains("预览"))
            {
                return;
            }
            var tabDict = GetTabNameDict();
            var tabType = SimpleEventHelper.extractTabType(eleText, tabDict);
            // Waits for inputs of the newly shown tab before prompting and comparing.
            await WaitElementByXpath("//input[@id or @name]");
            
            if (tabType == 14)
            {
                rootForm.DisplayShareholderInfo();
            }
            ExecConfirmFill(tabType);
            CompareInputWithTab(tabType);
        }

        private void SetupEvent()
        {
            // The lisbxx element and the expanded-submenu selector are passed to
            // SimpleEventHelper.SetupEventMultipleType to attach listeners on the page.
            var urlPrefixes = new[]
            {
                "document.getElementById('lisbxx')",
            };

            string selectedNavBarSel = "document.querySelectorAll('li.layui-nav-itemed dl.layui-nav-child')";

            SimpleEventHelper.SetupEventMultipleType(webBrowser, urlPrefixes, selectedNavBarSel);
        }

        protected override string GetSelectedTabSel()
        {
            // Falls back through three JavaScript expressions: the highlighted menu link, then an
            // active list item, then the #lijbxx element.
            return "document.querySelector('dd.layui-this > a, li.layui-this > a') || document.querySelector('li.activelistitemone') || document.querySelector('#lijbxx')";
        }
    }
}
