/*
 * Handles two kinds of Xinjiang pages. Older "anche/ancheAction" pages find their tab by raising a
 * synthetic click for the active menu on frame load, and completion is detected from a JS dialog.
 * The "main/..." routes are driven by address changes and responses: the report list uploads under
 * the success/history flags, and preview routes upload a snapshot. Response URLs pick the tab to
 * confirm, with the basic-info tab read from the page. A submission response sets hasReportSuccess
 * and reopens the homepage.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    internal class XinjiangRobot : ChromeRobot
    {
        /// <summary>
        /// Only a dialog from ancheAction whose text contains "年报填报已完成" and that is answered OK or
        /// Yes triggers the upload. Any other dialog or answer is ignored.
        /// </summary>
        public override void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {
            if (originUrl.Contains("anche/ancheAction"))
            {
                if (!messageText.Contains("年报填报已完成")) return;
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    UploadSnapshotAndReport();
                }
            }
        }

        /// <summary>
        /// Raises a "click" event for the .menu1-active element so the active menu item goes
        /// through OnClickEventArrived as if clicked. It logs and stops when that element or
        /// boundEvent is absent.
        /// </summary>
        private static void FindCurTab(CefSharp.WinForms.ChromiumWebBrowser webBrowser)
        {
            if (null == webBrowser) return;
            IFrame f = webBrowser.GetFocusedFrame();
            if (f == null) return;
            string script = @"(async function () {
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
            script = Regex.Replace(script, "##EVENT##", "click");
            f.ExecuteJavaScriptAsync(script, "about:blank", 1);
        }


        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
            // Unlike the other handlers, this passes null rather than a tab dictionary.
            int tabType = CommonHelper.ExtractTabType(eventData, null);
            // Tabs 1 and 8 are basic-info tabs, so the company name is checked before the dialog.
            if (tabType == 1 || tabType == 8)
            {
                await WaitElementByXpath("//*[@class=\"user-info-2-span1\"]", 5);
                await CheckCompanyNameInFillPage();
            }
            else if (tabType == 14)
            {
                rootForm.DisplayShareholderInfo();
            }
            // Runs for every tab type, including 14.
            ShowDialogDelay(tabType);
        }

        public override async void OnBrowserAddressChanged(string url)
        {
            if (url.Contains("main/nb"))
            {
                // Runs after a fresh success or on the first visit since logout. hasReportHistory
                // then blocks repeats.
                if (hasReportSuccess || !hasReportHistory)
                {
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    // The loading spinner's "加载中" text must go before rows are awaited, so the
                    // rows come from the loaded table.
                    await WaitElementDisappearByXpath("//*[@class=\"el-loading-spinner\"]//*[contains(text(),\"加载中\")]", 5);
                    await WaitElementByXpath("//*[@class=\"main-table\"]//tbody/tr", 5);
                    await Task.Delay(1000);
                    await HomePageUploadReport(sendNotice, 1, 70);
                }
            }
            else if (url.Contains("main/login") || url == mUser.url)
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }
            else if (url.Contains("main/syqyPreview") || url.Contains("main/gtPreview"))
            {
                await WaitElementDisappearByXpath("//*[@class=\"el-loading-spinner\"]//*[contains(text(),\"加载中\")]", 5);
                await WaitElementByXpath("//button[text()=\"提交并公示\"]", 5);
                //延迟下，防止底部的文字还在加载
                await Task.Delay(3000);
                await UploadPreviewSnapshot(1, 70);
            }
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            if (url.Contains("jbxx"))
            {
                IFrame f = webBrowser.GetFocusedFrame();
                string tempJs = GetSelectedTabSel();
                Dictionary<int, string> nameMap = GetTabNameDict();
                // The selected tab comes from the page via div.btn-left.active. A faulted lookup
                // is dropped, and the async lambda awaits the name check on the UI thread.
                await f.GetSelectedTab(tempJs, nameMap).ContinueWith(task => {
                    if (null != task.Exception) return;
                    rootForm.InvokeOnUiThreadIfRequired(async () => {
                        int otherTabType = task.Result;
                        if (otherTabType == 1 || otherTabType == 8)
                        {
                            await WaitElementByXpath("//*[@class=\"user-info-2-span1\"]", 5);
                            await CheckCompanyNameInFillPage();
                        }
                        ShowDialogDelay(otherTabType);
                    });
                });
            }
            else if (url.Contains("tzsbxx"))
            {
                ShowDialogDelay(4);
            }
            else if (url.Contains("zczk"))
            {
                ShowDialogDelay(2);
            }
            else if (url.Contains("djxx"))
            {
                ShowDialogDelay(3);
            }
            else if (url.Contains("shbx"))
            {
                ShowDialogDelay(5);
            }
            else if (url.Contains("updateNbZtsqNgxgxxStatusByAncheid") || url.Contains("common/call"))
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                await Task.Delay(500);
                OpenUrl(mUser.homepage_url);
            }
        }

        public override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            // Reaching the user_nzAction page marks the licence login and shows the logged-in
            // tips.
            if (url.Contains("user_nz/user_nzAction"))
            {
                hasLicenseLogin = true;
                ExecLoginedTips();
            }
            else if (url.Contains("anche/ancheAction!editMFirst.dhtml") || url.Contains("anche/ancheAction"))
            {
                // curTabType is cleared to -1, or fixed to 8 for the individual add page, before
                // FindCurTab reports the active menu through a click event.
                curTabType = -1;
                FindCurTab(webBrowser);
            }
            else if (url.Contains("anche/ancheIndAction!add.dhtml"))
            {
                curTabType = 8;
                FindCurTab(webBrowser);
            }
        }

        private async void ShowDialogDelay(int tabType)
        {
            // Waits for a text, radio or number input before asking to confirm the given tab.
            await WaitElementByXpath("//input[@type=\"text\" or @type=\"radio\" or @type=\"number\"]", 5);
            ExecConfirmFill(tabType);
        }

        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('div.btn-left.active')";
        }
    }
}
