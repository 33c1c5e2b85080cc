/*
 * Drives the Hubei annual-report site, a single-page app whose progress is tracked through address
 * changes and through network responses matched by URL fragments. OnBrowserAddressChanged uploads
 * report history from the home list. OnUrlResponse maps each known API response to a tab number,
 * opens the fill dialog, and on the final preview uploads a full-length snapshot.
 * OnClickEventArrived handles left-navigation clicks reported by the delegated listener that
 * SetupEvent installs. hasReportSuccess and hasReportHistory are shared by these handlers: a
 * successful publish sets the first, the home list consumes it, and the login page clears both.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AnnualReport
{
    class HubeiRobot : ChromeRobot
    {
        /// <summary>
        /// This fragment is matched twice in OnUrlResponse, once to show the preview and once to
        /// forward the raw response data to ReportDataToServer. It is also the only entry returned
        /// by GetResponseUrlKeywords.
        /// </summary>
        private readonly string selectReportPreviewUrlKeywork = "/select_report_preview";

        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Returns a copy of the shared table, so changes made by callers do not alter
            // SimpleEventHelper.TAB_NAME_DICT.
            return new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT);
        }

        protected override List<string> GetResponseUrlKeywords()
        {
            return new List<string>
                {
                    selectReportPreviewUrlKeywork
                };
        }

        public override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // Clearing both flags makes the next visit to the home list upload the history again.
            if (url.Contains("layout/login"))
            {
                hasReportHistory = false;
                hasReportSuccess = false;
            }
        }

        public override async void OnBrowserAddressChanged(string url)
        {
            if (url.Contains("/layoutA/xztb"))
            {
                // Follows the once-per-login or after-submission rule. The home URL is stored here
                // so that later OpenUrl calls return to this list.
                if (hasReportSuccess || !hasReportHistory)
                {
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;

                    mUser.homepage_url = url;

                    // After a submission the list may not show the new report yet. It checks up to
                    // three times for a row reading "<year>年度报告", where year is the previous
                    // calendar year, reopening the home page between tries. For example, in 2025
                    // it looks for "2024年度报告". If all three tries fail it still continues to the
                    // upload.
                    if (sendNotice)
                    {
                        int currentYear = DateTime.Now.Year - 1;
                        for (int i = 0; i < 3; i++)
                        {
                            await WaitElementByXpath("//*[@class=\"el-table__body\"]//tbody/tr", 5);
                            var queryXpath = string.Format("//*[@class=\"el-table__body\"]//tbody//span[text()=\"{0}年度报告\"]", currentYear);
                            var ret = await WaitElementByXpath(queryXpath, 5);
                            if (ret)
                            {
                                break;
                            }
                            OpenUrl(mUser.homepage_url);
                        }
                    }

                    await WaitElementByXpath("//*[@class=\"el-table__body\"]/tbody/tr", 5);
                    await HomePageUploadReport(sendNotice);
                    // Reloads the list once the history has been uploaded.
                    webBrowser.Reload();
                }
            }
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);

            // The select_qytbly response runs the configured homepage_info script, except after a
            // success has been flagged or when no config is available.
            if (!hasReportSuccess && url.Contains("/select_qytbly"))
            {
                var config = GetConfigData();
                if (config != null)
                {
                    RunProcessJS(config.homepage_info);
                }
            }
            else if (url.Contains("/AnBaseinfo/query"))
            {
                // After the basic-info query, the flow waits for the page element and then runs
                // several steps. It checks the company name, compares the navigation bar, opens
                // the tab 1 dialog, compares inputs and installs the click listener.
                // ShowDialogDelay is async void and not awaited, so the steps after it run while
                // it is still waiting for inputs.
                await WaitElementByXpath("//*[contains(@class,\"span-eEl6vuUd\")]", 5);

                await CheckCompanyNameInFillPage();
                await CompareLeftNavBar();
                ShowDialogDelay(1);
                CompareInputWithTab(1);
                SetupEvent();
            }
            else if (url.Contains("/AnSubcapital/query"))
            {
                rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("/select_property_info"))
            {
                // The property, party-organization and social-security queries open the dialogs
                // for tabs 2, 3 and 5.
                ShowDialogDelay(2);
            }
            else if (url.Contains("/select_organizational_party"))
            {
                ShowDialogDelay(3);
            }
            else if (url.Contains("/select_sb_filling"))
            {
                ShowDialogDelay(5);
            }
            else if (url.Contains("/select_report_preview"))
            {
                // Waits for either button to appear. If the import-previous-year button is
                // present, the page is treated as the tab 8 form: the name is checked and the
                // dialog opens. Otherwise the submit-and-publish button marks the final preview,
                // and scroll limits are lifted so that the snapshot captures the whole report.
                // Both paths then compare inputs against tab 8 and install the listener.
                await WaitElementByXpath("//span[contains(text(),\"导入上一年度信息\") or contains(text(),\"提交并公示\")]", 5);

                var ret = await WaitElementByXpath("//span[contains(text(),\"导入上一年度信息\")]", 0.5);
                if (ret)
                {
                    await CheckCompanyNameInFillPage();

                    ShowDialogDelay(8);
                }
                else
                {
                    ret = await WaitElementByXpath("//span[contains(text(),\"提交并公示\")]", 0.5);
                    if (ret)
                    {
                        await RemoveScrollBar();
                        await UploadPreviewSnapshot();
                    }
                }
                CompareInputWithTab(8);
                SetupEvent();
            }
            else if (url.Contains("/update_baseinfo_ispublicity"))
            {
                // The publicity update response marks success, then after one second reopens the
                // stored home URL. That address change then uploads the history with sendNotice
                // true.
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
            }

            // Runs independently of the chain above, so the preview response is both handled there
            // and forwarded here.
            if (url.Contains(selectReportPreviewUrlKeywork))
            {
                ReportDataToServer(data);
            }
        }

        /// <summary>
        /// Lifts the height and overflow limits on #printPaperRef and on the container wrappers so
        /// the full report is rendered. It throws when there is no focused frame or the script
        /// fails; otherwise it returns true. A throw exits OnUrlResponse at its await, which skips
        /// the snapshot, the comparison, SetupEvent and ReportDataToServer for that response.
        /// </summary>
        private async Task<bool> RemoveScrollBar()
        {
            var frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                throw new ArgumentException("An IFrame instance is required.", nameof(frame));
            }

            string javascript = @"(function () {
                    var el = document.getElementById(""printPaperRef"");
                    if (el) {
                      el.style.maxHeight = ""none"";
                      el.style.minHeight = ""none"";
                      el.style.height = ""auto"";
                      el.style.overflow = ""visible"";
                    }

                    document.querySelectorAll('.div-TC4Hh4ZV.container-wrap').forEach(el => {
                      el.style.overflow = 'visible';
                    });
                })();";

            var response = await frame.EvaluateScriptAsync(javascript);
            if (!response.Success)
            {
                throw new Exception(response.Message);
            }
            return true;
        }

        /// <summary>
        /// async void, so callers continue at once. It waits for a text or radio input (timeout
        /// argument 5) and then opens the fill dialog for the given tab.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input[@type=\"text\" or @type=\"radio\"]", 5);
            ExecConfirmFill(tabType);
        }

        protected override string GetSelectedTabSel()
        {
            // An XPath expression in JavaScript that returns the first div whose class attribute
            // contains the literal substring "title navActive".
            return "document.evaluate(`//div[contains(@class, 'title navActive')]`, document).iterateNext()";
        }

        public override async void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            var elementText = SimpleEventHelper.extractValue(eventData, "elementText");
            // Empty texts and publish or preview entries are ignored.
            if (string.IsNullOrEmpty(elementText) || elementText.Contains("公示") || elementText.Contains("预览"))
            {
                return;
            }
            var nameDict = GetTabNameDict();
            var tabType = SimpleEventHelper.extractTabType(elementText, nameDict);

            // Waits for any input, then compares the inputs and the navigation bar; this path does
            // not open the fill dialog.
            await WaitElementByXpath("//input", 5);
            CompareInputWithTab(tabType);
            await CompareLeftNavBar();
        }

        /// <summary>
        /// Installs one capture-phase click listener on the document. The listener uses
        /// closest('.title') so that a click anywhere inside a navigation item reports that item's
        /// text, and clicks outside items are ignored. The window.__cefSharpEventDelegated flag
        /// turns repeated calls within the same document into no-ops.
        /// </summary>
        private void SetupEvent()
        {
            var curFrame = webBrowser.GetFocusedFrame();
            if (curFrame == null)
            {
                return;
            }

            var funcScript = @"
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
        var leftNavElement = target.closest('.title');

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
            var eventName = "click";
            // Replaces every placeholder, so both the listened DOM event and the raised event name
            // become "click".
            funcScript = Regex.Replace(funcScript, "##EVENT##", eventName);
            curFrame.ExecuteJavaScriptAsync(funcScript);
        }
    }
}
