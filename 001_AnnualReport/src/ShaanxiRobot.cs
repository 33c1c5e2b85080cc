/*
 * Automates an annual-report site whose form page is /xxsb/nbnb.do, where sidebar tabs are p.li
 * elements watched by injected click listeners. Loading the form page installs those listeners
 * after two seconds and detects the current tab after two seconds. It also uploads a preview
 * snapshot if the preview tab is visible. An outgoing submit request for the preview button
 * uploads the report and sets hasReportSuccess. The next homepage request or login response then
 * uploads report history, sending a notice only after such a submit. hasInitSetup limits the
 * main-page response to a single tab detection per robot instance.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    class ShaanxiRobot : ChromeRobot
    {
        /// <summary>
        /// Set on the first matching main-page response and never cleared here, so that branch runs
        /// at most once per instance.
        /// </summary>
        bool hasInitSetup = false;

        /// <summary>
        /// Copies the shared tab table and sets key 8, leaving the shared table unchanged.
        /// </summary>
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // 按依赖的js事件对话集更新标签
            Dictionary<int, string> tabDict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT)
            {
                { 8, "个体基本信息" }
            };
            return tabDict;
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // SetupEventAsync and FindCurTab are async void and are not awaited. Each waits two
            // seconds on its own while the preview check below starts at once.
            if (url.Contains("/xxsb/nbnb.do"))
            {
                SetupEventAsync();

                FindCurTab();

                // A true result means the preview tab's style contains block; only then is the
                // preview snapshot uploaded.
                var IsElementVisible = await WaitElementByXpath("//*[@id=\"tab_ylli\" and contains(@style,\"block\")]", 0.4);
                if (IsElementVisible)
                {
                    await UploadPreviewSnapshot();
                }
            }
            else if (url.Contains("method=enterLoginTemp"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }

        }


        /// <summary>
        /// Runs on outgoing requests, so the submit is handled as it is sent rather than when the
        /// server answers.
        /// </summary>
        public override async void OnUrlRequest(string url)
        {
            base.OnUrlRequest(url);

            if (url.Contains("method=submit") && url.Contains("but_id=ylli"))
            {
                // The upload starts before hasReportSuccess is set. The flag then makes the next
                // homepage request or login response send a notice.
                UploadSnapshotAndReport();
                hasReportSuccess = true;
            }
            else if (url.Contains("method=enterYhzy"))
            {
                // 之前已点『提交』并上传快照 或者 无历史报告 则走正常流程，其它直接忽略
                if (hasReportSuccess || !hasReportHistory)
                {

                    // The value is captured before the reset: true only after a submit. Setting
                    // hasReportHistory afterwards makes the guard skip further homepage requests
                    // until another submit or a login-template load.
                    bool sendNotice = hasReportSuccess;

                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    // The request URL becomes the homepage URL; the login_gsxxtr response branch
                    // stores its own URL the same way.
                    mUser.homepage_url = url;

                    await WaitElementByXpath("//*[@class=\"part\"]/table//tr[./td]");

                    // 上传年报历史并生成二维码
                    await HomePageUploadReport(sendNotice);
                }
            }
        }


        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);

            // Only a main-page response without tabid starts tab detection, and hasInitSetup keeps
            // it to the first such response.
            if (!hasInitSetup && url.Contains("method=enterMain_new") && !url.Contains("tabid="))
            {
                hasInitSetup = true;
                FindCurTab();
            }
            else if (url.Contains("method=login_gsxxtr"))
            {
                // 之前已点『提交』并上传快照 或者 无历史报告 则走正常流程，其它直接忽略
                if (hasReportSuccess || !hasReportHistory)
                {

                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    mUser.homepage_url = url;

                    await WaitElementByXpath("//*[@class=\"part\"]/table//tr[./td]");

                    // 上传年报历史并生成二维码
                    await HomePageUploadReport(sendNotice);
                }
            }
        }

        /// <summary>
        /// Waits two seconds, then maps the highlighted p.active element to a tab type. A result of
        /// -1 or an exception ends the continuation. Otherwise, on the UI thread, it waits for a
        /// named input. For types 1 and 8 it checks the company name once the greeting span
        /// appears, for type 14 it notifies the form, and then it fills.
        /// </summary>
        private async void FindCurTab()
        {
            // 等待ajax技术
            await Task.Delay(2000);

            var frame = webBrowser.GetFocusedFrame();
            var tabSel = GetSelectedTabSel();
            var tabDict = GetTabNameDict();
            Console.WriteLine("GetSelectedTab start...");
            // The lookup task is not awaited, so FindCurTab returns as soon as the lookup has
            // started.
            frame.GetSelectedTab(tabSel, tabDict)
                .ContinueWith(task =>
                {
                    Console.WriteLine("GetSelectedTab task.Result: {0}", task.Result);
                    if (task.Exception != null || task.Result == -1)
                        return;

                    // wait for element load   
                    this.rootForm.InvokeOnUiThreadIfRequired(async () =>
                    {
                        int tabType = task.Result;
                        await WaitElementByXpath("//input[@name]");

                        // 企业基本信息-存储核对公司名
                        if (tabType == 1 || tabType == 8)
                        {
                            await WaitElementByXpath("//*[@class=\"nb_info_box\"]//span[contains(text(),\"您好\")]");

                            await CheckCompanyNameInFillPage();
                        }

                        if (tabType == 14)
                        {
                            this.rootForm.DisplayShareholderInfo();
                        }

                        ExecConfirmFill(tabType);
                    });

                });
        }

        protected override String GetSelectedTabSel()
        {
            // The current tab is the p element with class active. InnerSetup adds that class to
            // jbxxli when it is the only visible tab.
            return @"document.querySelector('p.active')";
        }

        /// <summary>
        /// The tab type comes from CommonHelper with no tab table passed. The fill runs once a
        /// named input exists.
        /// </summary>
        public override async void OnClickEventArrived(String eventName, Object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            // 提取 TabType
            int tabType = CommonHelper.ExtractTabType(eventData, null);

            await WaitElementByXpath("//input[@name]");

            ExecConfirmFill(tabType);
        }


        /// <summary>
        /// Delays listener injection by two seconds, the same wait FindCurTab uses. Callers do not
        /// await it.
        /// </summary>
        private async void SetupEventAsync()
        {

            await Task.Delay(2000);

            InnerSetup();

        }

        private void InnerSetup()
        {
            // JS 注入等待代码改为 C# 代码
            Console.WriteLine("SetupEvent start...");


            var frame = webBrowser.GetFocusedFrame();

            // Without a focused frame nothing is injected, and tab clicks then never reach
            // OnClickEventArrived.
            if (frame == null)
            {
                return;
            }

            // 使用原生 JS 代替 jQuery 的事件绑定
            string script = @"(async function () {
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
                    // tabs是左侧栏的div
                    const tabsDiv = document.getElementById('tabs');
                    const pNodeList = tabsDiv.querySelectorAll('p');
                    const visiblePElements = Array.from(pNodeList)
                      .filter(p => window.getComputedStyle(p).display !== 'none');
                    // 可见的标签数量
                    const countVisiblePElements = visiblePElements.length;
                    if (countVisiblePElements === 1) {
                      const individual = document.getElementById('jbxxli')
                      if (individual !== null) {
                        // 个体户年报的个体年报填写中，没有默认红色选中的样式，加上才能被程序识别
                        individual.classList.add('active');
                      }
                    }
                })();";

            // 使用正则表达式替换 "##EVENT##" 为 "click"
            script = Regex.Replace(script, "##EVENT##", "click");

            // The script binds boundEvent and adds a listener to each p.li that raises the id, tag
            // name and trimmed text to C#. When exactly one p under #tabs is visible, it adds
            // class active to jbxxli so GetSelectedTabSel can find it. The placeholder is replaced
            // with click before the script runs.
            frame.ExecuteJavaScriptAsync(script);
        }


    }
}
