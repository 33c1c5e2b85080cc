/*
 * Drives the Shanghai annual-report site through main-frame loads, popups, JavaScript dialogs,
 * response interception and click events. The report home page uploads history once per login
 * stage. On the edit page, the robot registers click events and detects the selected tab from the
 * DOM. It then checks the company name, compares inputs and opens the confirm-fill dialog on the
 * UI thread. Clicks on other menu items repeat the fill steps for their tab. A dialog announcing
 * successful publication uploads the report and returns home, and the intelligent-report grant
 * response sets isAutoFill and runs the configured home-page script.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;
using AnnualReport.api;
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using Newtonsoft.Json.Linq;
using QRCoder;

namespace AnnualReport
{
    class ShanghaiRobot : ChromeRobot
    {
        /// <summary>
        /// Set when the intelligent-report grant response arrives and not cleared in this class.
        /// While it is true, the edit page drops tab 5 from tab detection.
        /// </summary>
        private bool isAutoFill;

        public override bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {
            // A dialog raised from the QR-code page while the browser sits on the popup login page
            // returns true at once, without the checks below.
            if (originUrl.Contains("user/qr_code_single"))
            {
                var lastAddress = webBrowser.Address;
                if (!string.IsNullOrEmpty(lastAddress) && lastAddress.Contains("noticerpt/user/popup_login"))
                {
                    return true;
                }
            }

            if (messageText.Contains("年度报告已经报送公示成功"))
            {
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                OpenUrl(mUser.homepage_url);
            }

            // All other dialogs, including the success dialog after its upload, still go through
            // the base handling.
            return base.ProcessJsDialog(originUrl, dialogType, messageText);
        }

        public override void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {

        }

        public override void OnUrlResponse(string url, byte[] data)
        {
            if (url.Contains("report/popup_intelligent_report_grant"))
            {
                isAutoFill = true;
                var configData = GetConfigData();
                // The configured home-page script runs only when config data is available.
                if (configData != null)
                {
                    RunProcessJS(configData.homepage_info);
                }
            }
        }


        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("report/home"))
            {
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    await WaitElementByXpath("//*[@class=\"ndbg_manage\"]//tr[./td]", 5d);
                    await HomePageUploadReport(sendNotice, 1, 70);
                }
            } else if (url.Contains("report/rpt_edit"))
            {
                // Click events are registered again on every edit-page load.
                SetupEvent();
                var focusedFrame = webBrowser.GetFocusedFrame();
                var selectedTabSel = GetSelectedTabSel();
                var tabNameDict = GetTabNameDict();
                if (isAutoFill)
                {
                    // Removes entry 5 from the returned dictionary before detection, so that tab
                    // cannot be reported as selected while auto-fill is on.
                    tabNameDict.Remove(5);
                }

                // Tab detection completes off the UI thread. ContinueWith hands the follow-up back
                // through rootForm, and a faulted detection skips filling entirely.
                await focusedFrame.GetSelectedTab(selectedTabSel, tabNameDict)
                    .ContinueWith(task =>
                {
                    if (task.Exception == null)
                    {
                        this.rootForm.InvokeOnUiThreadIfRequired(async () =>
                            {
                                var tabType = task.Result;
                                await WaitElementByXpath("//input[@name]", 5d);
                                if (tabType == 1 || tabType == 8)
                                {
                                    await CheckCompanyNameInFillPage();
                                    await CompareLeftNavBar();
                                }
                                ExecConfirmFill(tabType);
                                CompareInputWithTab(tabType);
                            }
                        );
                    }
                }); 
            } else if (url.Contains("report/rpt_preview"))
            {
                await WaitElementByXpath("//*[@class=\"button8\" and @value=\"提交并公示\"]", 5d);
                await UploadPreviewSnapshot(1, 70);
            }
            else if (url.Contains("user/popup_login"))
            {
                //这个页面出现时，任何时候都是第一个阶段的登录
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        public override bool OnBeforePopup(string url)
        {
          
            // 弹出windows.open alert等弹层，onMainFrameLoadEnd不会发起。
            if (url.Contains("about:blank") || url.Contains("report/popup_tips"))
            {
                // Only blank and tips-popup URLs return true; every other popup URL returns false.
                return true;
            }

            return false;
        }
        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
            var buttonText = SimpleEventHelper.extractValue(eventData, "elementText");
            // Clicks without text, or on publish or preview buttons, are ignored. Other button
            // texts are matched against the tab dictionary to get the tab number, and tab 14
            // additionally shows shareholder info.
            if (string.IsNullOrEmpty(buttonText) || buttonText.Contains("公示") || buttonText.Contains("预览"))
            {
                return;
            }

            var tabNameDict = GetTabNameDict();
            var tabType = SimpleEventHelper.extractTabType(buttonText, tabNameDict);
            await WaitElementByXpath("//input[@name]", 5d);
            if (tabType == 14)
            {
                rootForm.DisplayShareholderInfo();
            }
            ExecConfirmFill(tabType);
            CompareInputWithTab(tabType);
        }


        private void SetupEvent()
        {
            SimpleEventHelper.SetupEvent(webBrowser, "");
        }

        protected override string GetSelectedTabSel()
        {
            // Selector expression for the current menu entry on this site.
            return "document.querySelector('dt.current')";
        }
    }
}
