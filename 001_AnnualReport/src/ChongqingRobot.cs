/*
 * Drives the Chongqing filing site in the embedded Chromium browser, reacting to address changes,
 * click events and element-watcher events. Fill pages wait for the company-name element and any
 * input, check the company name, install a document-level click delegate, then ask to confirm the
 * current tab. The preview page uploads a snapshot and watches the message box. When that box
 * shows "提交成功", the report is uploaded, hasReportSuccess is set and the home page is reopened,
 * where the report list is uploaded with a notice. The login page clears both flags, so the next
 * home visit uploads again.
 */
using AnnualReport.bean;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AnnualReport
{
    internal class ChongqingRobot : ChromeRobot
    {

        /// <summary>
        /// Keys are the tab types handed to ExecConfirmFill. GetTabNameDict returns this table
        /// whole, and 14 is the shareholder tab that OnClickEventArrived routes to
        /// DisplayShareholderInfo.
        /// </summary>
        static readonly Dictionary<int, string> CUSTOM_TAB_NAME_DICT = new Dictionary<int, string>() {
             { 1, "企业基本信息" },
             { 2, "资产状况信息" },
             { 3, "党建情况" },
             { 4, "特种设备信息" },
             { 5, "社保信息" },
             { 6,"年度报告填写"},
             { 8, "基本信息" },
             { 14, "股东及出资信息" },
             {15,"生产经营状况信息"}
         };


        protected override Dictionary<int, string> GetTabNameDict()
        {
            return CUSTOM_TAB_NAME_DICT;
        }

        public override void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
        }

        public override async void OnBrowserAddressChanged(string url)
        {
            if (url.Contains("gstb/sy/home.html")
                || url.Contains("gstb/csjy/home.html"))
            {
                // The sy and csjy homes open on tab 1 ("企业基本信息"). The gt home below opens on tab 8
                // ("基本信息").
                await WaitElementByXpath("//*[@id=\"traname\"]", 5);
                await WaitElementByXpath("//input[@type=\"text\" or @type=\"radio\" or @type=\"number\"]", 5);
                await CheckCompanyNameInFillPage();
                // Installed after the name check, once inputs exist, so later tab clicks reach
                // OnClickEventArrived.
                SetupEvent();
                ShowDialogDelay(1);
            }
            else if (url.Contains("gstb/gt/home.html"))
            {
                await WaitElementByXpath("//*[@id=\"traname\"]", 5);
                await WaitElementByXpath("//input[@type=\"text\" or @type=\"radio\" or @type=\"number\"]", 5);
                await CheckCompanyNameInFillPage();
                SetupEvent();
                ShowDialogDelay(8);
            }
            else if (url.Contains("preview.html"))
            {
                // After the submit button appears, a further one-second pause comes before the
                // snapshot.
                await WaitElementByXpath("//button[text()=\"提交并公示\"]", 5);
                await Task.Delay(1000);
                await UploadPreviewSnapshot(1, 70);
                // The message box's text is handled in OnElementWatcherEventArrived, which looks
                // for "提交成功".
                InjectElementWatcher("//*[@class=\"jMsgbox-wrap\"]");
            }
            else if (url.Contains("gstb/index.html"))
            {
                // Runs only when a filing just succeeded or nothing has been uploaded since login.
                // Setting hasReportHistory makes later visits skip this block until the login page
                // or a new success resets the flags.
                if (hasReportSuccess || !hasReportHistory)
                {
                    // Captured before the flag is cleared, because it decides both the retry loop
                    // and the notice argument.
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    mUser.homepage_url = url;
                    if (sendNotice)
                    {
                        // The expected row is the previous calendar year: run during year N, it
                        // looks for N-1.
                        int reportYear = DateTime.Now.Year-1;
                        // Up to three tries: each waits for the name label and rows, then looks
                        // for a row whose year cell contains reportYear. A miss reopens the
                        // homepage. After a third miss the upload below still runs.
                        for (int i = 0; i < 3; i++)
                        {
                            await WaitElementByXpath("//label[@ng-bind=\"form.entname\"]", 5);
                            await WaitElementByXpath("//tr[@ng-repeat=\"row in list\"]", 5);
                            // reportYear is interpolated without quotes, so the XPath passes a
                            // number that contains() turns into its string form.
                            if(await WaitElementByXpath($"//tr[@ng-repeat=\"row in list\"]/td[@ng-bind=\"row.ancheyear\"][contains(text(), {reportYear})]", 5))
                            {
                                break;
                            }
                            OpenUrl(mUser.homepage_url);
                        }
                    }
                    await WaitElementByXpath("//label[@ng-bind=\"form.entname\"]", 5);
                    await WaitElementByXpath("//tr[@ng-repeat=\"row in list\"]", 5);
                    await Task.Delay(1000);
                    await HomePageUploadReport(sendNotice, 1, 70);
                    webBrowser.Reload();
                }
            }
            else if (url.Contains("gstb/login.html"))
            {
                // The login page means the session ended, so the next index visit is treated as a
                // fresh login.
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }


        public override void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
            // The tab type is taken from the clicked element's text using this robot's dictionary.
            // Tab 14 also shows the shareholder info, and ExecConfirmFill still runs for it.
            int tabType = CommonHelper.ExtractTabType(eventData,GetTabNameDict());
            if (tabType == 14)
            {
                rootForm.DisplayShareholderInfo();
            }
            ShowDialogDelay(tabType);
        }

        public override async void OnElementWatcherEventArrived(string eventName, object eventData)
        {
            base.OnElementWatcherEventArrived(eventName, eventData);
            var elementData = eventData as Dictionary<string, object>;
            // Read without a null check, so the watcher payload is expected to be a dictionary
            // holding a "text" entry.
            var elementText = (string)elementData["text"];
            if (elementText.Contains("提交成功"))
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                // Set after the upload call. Reopening the homepage then sends the index branch
                // down its notice path.
                hasReportSuccess = true;
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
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
            // The selected tab is the li whose inline style contains "center".
            return "document.querySelector('li[style*=\"center\"]')";
        }


        private void SetupEvent()
        {
            // Only the focused frame gets the script, and there is nothing to do when no frame has
            // focus.
            IFrame f = webBrowser.GetFocusedFrame();
            if (null == f) return;

            string script = @"
        (async function () {
            await MyCefSharp.BindObjectAsync('boundEvent')
            
            // 如果已经绑定了事件委托，跳过
            if (window.__cefSharpEventDelegated) {
                console.log('事件委托已设置');
                return;
            }
            
            // 事件处理函数
            function handleCefSharpEvent(e) {
                if (!window.boundEvent) {
                    console.log('window.boundEvent does not exist.');
                    return;
                }
                
                // 检查事件目标是否是 .nainlis 元素或其子元素
                var target = e.target;
                var nainlisElement = target.closest('.nainlis');
                
                if (!nainlisElement) {
                    return; // 不是 .nainlis 元素，忽略
                }
                
                console.log('##EVENT## fired! 目标: ', nainlisElement);
                
                // 可以阻止事件冒泡，避免其他处理程序触发
                // e.stopPropagation();
                // e.stopImmediatePropagation();
                
                window.boundEvent.raiseEvent('##EVENT##', {
                    id: nainlisElement.id, 
                    tagName: nainlisElement.tagName, 
                    elementText: nainlisElement.textContent.trim(),
                    timestamp: Date.now(),
                    originalTarget: {
                        id: target.id,
                        tagName: target.tagName
                    }
                });
            }
            
            // 在 document 上绑定事件委托
            document.removeEventListener('##EVENT##', handleCefSharpEvent, true); // 使用捕获阶段
            document.addEventListener('##EVENT##', handleCefSharpEvent, true);
            
            // 设置标记
            window.__cefSharpEventDelegated = true;
            console.log('事件委托设置完成');
            
        })();";

            // The placeholder becomes "click" both for the DOM listener type and for the event
            // name raised to boundEvent. The window flag set in the script stops a second install
            // on the same page.
            script = Regex.Replace(script, "##EVENT##", "click");
            f.ExecuteJavaScriptAsync(script, "about:blank", 1);
        }
    }
}
