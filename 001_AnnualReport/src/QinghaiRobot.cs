/*
 * Drives one site's report flow from frame loads, requests and responses, all keyed on the URL's
 * method parameter. The first main-page load, and every later response carrying a tabid, injects a
 * click listener into the p.li menu after two seconds and reads the active tab after three seconds
 * to prompt filling. A submit request sets hasSubmit, and the next matching main-page load checks
 * the dialog text for success before uploading the result and returning to the homepage. The list
 * page uploads report data once per login or after a success, and the login page re-arms that.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    class QinghaiRobot : ChromeRobot
    {
        /// <summary>
        /// Set on the first main-page load without tabid, so that load runs setup only once; tab
        /// changes are handled in OnUrlResponse.
        /// </summary>
        private bool hasInitSetup;
        /// <summary>
        /// True between the submit request and the load that shows the success dialog; it stays
        /// true if the dialog text does not match.
        /// </summary>
        private bool hasSubmit;
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Copies the shared base dictionary before adding key 9, so the base map stays
            // unchanged; the indexer adds the key or overwrites it.
            var tabNameDict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT) { [9] = "个体基本信息" };
            return tabNameDict;
        }
        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // Only the first main-page load without tabid runs setup here; loads with tabid are
            // caught by OnUrlResponse.
            if (!hasInitSetup && url.Contains("method=enterMain_new") && !url.Contains("tabid="))
            {
                hasInitSetup = true;
                SetupEventAsync();
                findCurTab();
            }
            else if (url.Contains("method=login_gsxxtr") || url.Contains("method=enterYhzy"))
            {
                if (hasReportSuccess || !hasReportHistory)
                {
                    var withNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    await WaitElementByXpath("//*[@class=\"table_list1\"]//tr[./td]");
                    await HomePageUploadReport(withNotice, 1);
                }
            }
            else if (url.Contains("method=enterMain_new") && url.Contains("uploadFileSize"))
            {
                if (hasSubmit)
                {
                    await Task.Delay(1000);
                    // The one-second pause lets the dialog render before its text is read.
                    var elementText = await GetElementTextByXpath("//*[@class=\"d-dialog\"]");
                    if (elementText.Contains("年度报告信息已成功提交"))
                    {
                        loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                        loadingDialog.Show();
                        UploadSnapshotAndReport();
                        hasSubmit = false;
                        hasReportSuccess = true;
                        OpenUrl(mUser.homepage_url);
                    }
                }
                else if (url.Contains("dwxfaqli"))
                {
                    // Reached only when no submit is pending: this page shows the
                    // submit-and-publish link, so the preview snapshot is uploaded.
                    await WaitElementByXpath("//a[text()=\"提交并公示\"]");
                    await UploadPreviewSnapshot();
                }
            }

            // This is a separate if, not part of the chain above, so the login-page reset is
            // checked on every load.
            if (url.Contains("method=enterLoginTemp"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        public override void OnUrlRequest(string url)
        {
            base.OnUrlRequest(url);
            // Only the submit request with button id ylli arms the success check.
            if (url.Contains("method=submit") && url.Contains("but_id=ylli"))
            {
                hasSubmit = true;
            }
        }

        public override void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            // Each tab switch returns a main page with tabid, so setup and tab detection run again
            // for it.
            if (url.Contains("method=enterMain_new") && url.Contains("tabid="))
            {
                SetupEventAsync();
                findCurTab();
            }
        }

        private async void findCurTab()
        {
            // Waits three seconds for the page to settle before the selected tab is read.
            await Task.Delay(3000);
            var frame = webBrowser.GetFocusedFrame();
            var selector = GetSelectedTabSel();
            var tabMap = GetTabNameDict();
            Console.WriteLine("GetSelectedTab start...");
            frame.GetSelectedTab(selector, tabMap)
                .ContinueWith(task =>
                {
                    Console.WriteLine(String.Format("GetSelectedTab task.Result: {0}", task.Result));
                    // A result of -1 means no known tab and is skipped.
                    if (task.Exception == null && task.Result != -1)
                    {
                        rootForm.InvokeOnUiThreadIfRequired(async () =>
                        {
                            int tabType = task.Result;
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
                        });
                    }
                });
        }

        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('p.active')";
        }

        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
            var tabType = CommonHelper.ExtractTabType(eventData);
            // eventData must be a Dictionary<string, object> holding a string elementText;
            // otherwise this line throws.
            var elementText = (string)(eventData as Dictionary<string, object>)["elementText"];
            await WaitElementByXpath("//input[@name]");
            ExecConfirmFill(tabType);

            // 点击了预览保存按钮
            if (elementText.Contains("预览并公示"))
            {
                // After the preview-and-publish button, the publish link marks the preview page
                // whose snapshot is uploaded.
                await WaitElementByXpath("//a[text()=\"提交并公示\"]");
                await UploadPreviewSnapshot();
            }
        }


        private void innerSetup()
        {
            Console.WriteLine("SetupEvent start...");
            var frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }

            // Adds a click listener to each p.li element that sends the element's id, tag and
            // trimmed text through boundEvent. Returns early when no such element exists.
            String script = @"(async function () {
                    await MyCefSharp.BindObjectAsync('boundEvent')
                    var elements = document.querySelectorAll('p.li');
                    var length = elements.length;
                    if (length <= 0) {return;}
                    for (var i = 0; i < length; i++) {
                        var element = elements[i];
                        if (element === null || typeof element === 'undefined') {continue;}
                        element.addEventListener('##EVENT##', function(e){
                            if (!window.boundEvent) {
                                console.log('window.boundEvent does not exist.');
                                return;
                            }
                            console.log('##EVENT## fired! ');
                            var targetElement = event.target || event.srcElement;
                            window.boundEvent.raiseEvent('##EVENT##', {id: e.target.id, tagName: e.target.tagName, elementText: targetElement.textContent.trim()});
                        });
                    }
                })();";
            // Replaces every ##EVENT## placeholder with 'click'.
            script = Regex.Replace(script, "##EVENT##", "click");

            // 加载完成后注入 JavaScript
            frame.ExecuteJavaScriptAsync(script);
        }

        private async void SetupEventAsync()
        {
            // 需要等所有input元素是填充完毕
            await Task.Delay(2000);
            innerSetup();
        }
    }
}
