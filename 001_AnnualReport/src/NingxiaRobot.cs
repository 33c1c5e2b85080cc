/*
 * Automates one site's annual-report flow from three browser hooks. Address changes handle login
 * redirects and the report list, which after a submission is reloaded up to three times until the
 * previous year's row shows. They also cover the main fill page, where a click listener is
 * injected and the selected tab is compared with input, and the preview page. Responses to
 * loadPage requests pick a tab code and prompt filling, and the save response marks success and
 * returns to the homepage. Forwarded clicks become tab codes through CUSTOM_TAB_NAME_DICT, and
 * hasReportSuccess and hasReportHistory carry state between a submission, the next list visit and
 * a new login.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AnnualReport.utils;
using System.Text.RegularExpressions;
using AnnualReport.extensions;
using CefSharp;

namespace AnnualReport
{
    class NingxiaRobot : ChromeRobot
    {
        // 自定义Tab名字和类型的对应关系  （重写父类方法）
        static readonly Dictionary<int, string> CUSTOM_TAB_NAME_DICT = new Dictionary<int, string>{{1, "企业基本信息"}, {2, "资产状况信息"}, {3, "党建信息"}, {4, "特种设备信息"}, {5, "社保信息"}, {8, "个体基本信息"}, {14, "股东及出资信息"}, {15, "生产经营情况信息"},};
        /// <summary>
        /// Returns the shared static dictionary itself, not a copy, so callers must not modify it.
        /// Its keys are the tab codes used below, e.g. 14 for shareholders and 15 for production.
        /// </summary>
        protected override Dictionary<int, string> GetTabNameDict()
        {
            return CUSTOM_TAB_NAME_DICT;
        }

        public override async void OnBrowserAddressChanged(string url)
        {
            // Login redirect pages are sent straight on to the homepage.
            if (url.Contains("/qrloginForward.jspx") || url.Contains("/checkLogin.jspx"))
            {
                OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("/yearReport/index.jspx"))
            {
                // 监听 年报列表
                if (hasReportSuccess || !hasReportHistory)
                {
                    // Flags are cleared before the retry loop, so each OpenUrl below re-enters
                    // this method without re-entering this block.
                    var withNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    if (withNotice)
                    {
                        var now = DateTime.Now;
                        int year = now.Year;
                        // Reports cover the previous calendar year: when now is year N, the list
                        // is searched for a row whose second cell contains N-1.
                        var reportYear = year - 1;
                        // Makes up to three checks, and each failed check reopens the homepage and
                        // waits again. After three failures the code still goes on to upload.
                        for (int i = 0; i < 3; i++)
                        {
                            await WaitElementByXpath("//*[@id=\"yearreportTable\"]//tbody/tr[./td]");
                            var detected = await WaitElementByXpath(string.Format("//*[@id=\"yearreportTable\"]//tbody/tr/td[2][contains(text(), \"{0}\")]", reportYear));
                            if (detected)
                            {
                                break;
                            }
                            OpenUrl(mUser.homepage_url);
                        }
                    }
                    // Runs whether or not the year row was found, and also on a first visit
                    // without notice.
                    await WaitElementByXpath("//*[@id=\"yearreportTable\"]//tbody/tr[./td]");
                    await HomePageUploadReport(withNotice, 1);
                }
            }
            else if (url.Contains("/main.jspx"))
            {
                #region 监听点击事件

                // Injected on every visit to main.jspx; the script's own window flag stops it
                // adding a second listener within one page.
                SetupEvent();

                #endregion 监听点击事件

                #region 监听URL请求

                var frame = webBrowser.GetFocusedFrame();
                var selector = GetSelectedTabSel();
                var tabMap = GetTabNameDict();
                // GetSelectedTab evaluates the selector against the tab map to get an index. The
                // continuation acts only when the task did not fault, and it moves to the UI
                // thread before comparing.
                await frame.GetSelectedTab(selector, tabMap)
                    .ContinueWith(task =>
                    {
                        if (task.Exception == null)
                        {
                            rootForm.InvokeOnUiThreadIfRequired(() =>
                            {
                                int tabIndex = task.Result;
                                CompareInputWithTab(tabIndex);
                            });
                        }
                    });

                #endregion 监听URL请求
            }
            else if (url.Contains("/YearExame/yearEntry.jspx"))
            {

                await WaitElementByXpath("//div[text()=\"提交并公示\"]");
                await UploadPreviewSnapshot();
            }
            else if (url.Contains("/ECPS/index.jspx"))
            {
                // 注销重登 将account 和 report 置为null
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            #region 企业信息提取
            // Each loadPage value is a section loaded by request. The basic-info one also checks
            // the company name and reads the selected tab from the page instead of using a fixed
            // code.
            if (url.Contains("loadPage=jbxx"))
            {   // 基本信息页面
                await WaitElementByXpath("//*[@id=\"hi\"]");
                await CheckCompanyNameInFillPage();

                var frame = webBrowser.GetFocusedFrame();
                var selector = GetSelectedTabSel();
                var tabMap = GetTabNameDict();
                
                await frame.GetSelectedTab(selector, tabMap)
                    .ContinueWith(task =>
                    {
                        if (task.Exception == null)
                        {
                            rootForm.InvokeOnUiThreadIfRequired(() =>
                            {
                                int tabIndex = task.Result;
                                ShowDialogDelay(tabIndex);
                            });
                        }
                    });
            }
            else if (url.Contains("loadPage=zczk"))
            {   // loadPage=zczk 企业ajax加载页面 资产状况
                curTabType = 2;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=dj"))
            {    // 党建 企业ajax加载页面 对应 lastTabIndex = 3
                curTabType = 3;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=sb"))
            {    // 社保 企业ajax加载页面 对应 lastTabIndex = 5
                curTabType = 5;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=tzsbxx"))
            {    // 特种设备 对应lastTabIndex = 4 企业ajax加载页面
                curTabType = 4;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=gdjcz"))
            {
                rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("YearExame/YearCompleteSave.jspx"))
            {    // 申报成功
                // 需要保存申报结果
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                // UploadSnapshotAndReport is not awaited. The success flag and the homepage reload
                // follow right away, after a one-second pause.
                UploadSnapshotAndReport(); 
                
                // 申报成功了
                hasReportSuccess = true;
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
            }
            #endregion
        }


        /// <summary>
        /// Waits for any input to exist, so the prompt opens only after the section has rendered.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input");
            ExecConfirmFill(tabType);
        }


        // 自定义获取选择的Tab名称的css  （重写父类方法）
        protected override string GetSelectedTabSel()
        {
            // Tries both spellings of the inline style, because querySelector compares attribute
            // text exactly and the page may write it with or without spaces; || keeps the first
            // match.
            return "document.querySelector(`div[style='background-color:rgb(175,29,29)']`) || document.querySelector(`div[style='background-color: rgb(175, 29, 29);']`);";
        }

        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            #region 左侧导航栏点击事件

            var clickedText = SimpleEventHelper.extractValue(eventData, "elementText");
            // Empty text and the publish or preview buttons are ignored, so they are not treated
            // as tab switches.
            if (string.IsNullOrEmpty(clickedText) || clickedText.Contains("公示") || clickedText.Contains("预览"))
            {
                return;
            }
            var tabMap = GetTabNameDict();
            // Turns the clicked text into a tab code using the dictionary above.
            var tabIndex = SimpleEventHelper.extractTabType(clickedText, tabMap);

            await WaitElementByXpath("//input");
            CompareInputWithTab(tabIndex);
            // CompareLeftNavBar is awaited after the input comparison, so both checks run in that
            // order for each click.
            await CompareLeftNavBar();
            #endregion
        }



        /// <summary>
        /// Does nothing when no frame has focus.
        /// </summary>
        private void SetupEvent()
        {


            var frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }

            // The script binds 'boundEvent', then puts one capture-phase click listener on
            // document that reacts only to clicks inside a .xinxi element. It sends that element's
            // id, tag and trimmed text, a timestamp, and the inner target's id and tag to the
            // host.
            String script = @"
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

        var target = e.target;
        var leftNavElement = target.closest('.xinxi');

        if (!leftNavElement) {
            return;
        }

        console.log('##EVENT## fired! 目标: ', leftNavElement);

        // 可以阻止事件冒泡，避免其他处理程序触发
        // e.stopPropagation();
        // e.stopImmediatePropagation();

        window.boundEvent.raiseEvent('##EVENT##', {
            id: leftNavElement.id,
            tagName: leftNavElement.tagName,
            elementText: leftNavElement.textContent.trim(),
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
            // Every ##EVENT## placeholder becomes 'click': the listener type, the raised event
            // name and the log text.
            script = Regex.Replace(script, "##EVENT##", "click");

            // 加载完成后注入 JavaScript
            frame.ExecuteJavaScriptAsync(script);

            
        }
    }
}
