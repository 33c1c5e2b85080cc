/*
 * Automates an annual-report site by following page loads, injected click listeners and an element
 * watcher; network responses are deliberately not handled. The main form page maps the highlighted
 * menu cell to a tab type and hands it to ShowDialogDelayAsync. That method checks the company
 * name or notifies the form, then fills after one second. The preview page uploads a snapshot and
 * starts watching dialog elements. A watched dialog containing the completion text uploads the
 * report, sets hasReportSuccess and reopens the homepage, whose load uploads history with a
 * notice.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using System.Windows.Forms;
using AnnualReport.utils;
using CefSharp;
using System.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using AnnualReport.extensions;

namespace AnnualReport
{
    class TianjinRobot : ChromeRobot
    {

        /// <summary>
        /// Copies the shared tab table and sets key 8 to this site's label, leaving the shared
        /// table unchanged.
        /// </summary>
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // 按依赖的js对话框返回值更新标签
            Dictionary<int, string> tabDict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT)
            {
                { 8, "个体年报信息" }
            };
            return tabDict;
        }

        /// <summary>
        /// Waits for an input with an id attribute rather than a name attribute. Types 1 and 8
        /// check the company name and type 14 notifies the form. The fill then runs on the UI
        /// thread one second later, and callers do not await it.
        /// </summary>
        private async void ShowDialogDelayAsync(int tabType)
        {

            // wait for element load   
            await WaitElementByXpath("//input[@id]");

            // 企业基本信息-存储核对公司名
            if (tabType == 1 || tabType == 8)
            {
                await CheckCompanyNameInFillPage();
            }
            // notify web window root
            else if (tabType == 14)
            {
                // 股东信息页
                this.rootForm.DisplayShareholderInfo();

            }

            await Task.Run(async () =>
            {
                await Task.Delay(1000);
                this.rootForm.InvokeOnUiThreadIfRequired(() =>
                {
                    ExecConfirmFill(tabType);
                });

            });

        }


        /// <summary>
        /// In auto-fill mode, the first call clears localStorage and expires each cookie on the
        /// root and /gsnb paths, with and without the host domain, then reloads. canRealReload is
        /// cleared first, so later calls skip the wipe unless it is set again. The base handler
        /// runs afterwards either way.
        /// </summary>
        protected override void OnRealReportUrlLoad(string url)
        {
            if (rootForm.isAutoFillMode && canRealReload)
            {
                canRealReload = false;
                webBrowser.GetFocusedFrame()?.ExecuteJavaScriptAsync(@"localStorage.clear();
function deleteAllCookies() {
    const cookies = document.cookie.split(';');

    for (let cookie of cookies) {
        const eqPos = cookie.indexOf('=');
        const name = eqPos > -1 ? cookie.substr(0, eqPos).trim() : cookie.trim();

        document.cookie = `${name}=; expires=Thu, 01 Jan 1970 00:00:00 GMT; path=/`;
        document.cookie = `${name}=; expires=Thu, 01 Jan 1970 00:00:00 GMT; path=/; domain=${window.location.hostname}`;
        document.cookie = `${name}=; expires=Thu, 01 Jan 1970 00:00:00 GMT; path=/gsnb`;
        document.cookie = `${name}=; expires=Thu, 01 Jan 1970 00:00:00 GMT; path=/gsnb; domain=${window.location.hostname}`;
    }
}
deleteAllCookies();
window.location.reload();
                ", "about:blank");
            }

            base.OnRealReportUrlLoad(url);
        }


        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            if (url.Contains(@"/nbinfo/openMainPage"))
            {
                // Listeners are attached starting from the td cells of t_menu.
                SetupEvent();


                // 年报一级标签
                var frame = webBrowser.GetFocusedFrame();
                // 年报一级标签选择器
                var tabSel = GetSelectedTabSel();
                // 年报一级标签字典
                var tabDict = GetTabNameDict();

                // A faulted lookup ends the continuation. Otherwise the tab type goes to
                // ShowDialogDelayAsync on the UI thread.
                await frame.GetSelectedTab(tabSel, tabDict)
                           .ContinueWith(task =>
                           {
                               if (task.Exception != null)
                                   return;

                               // wait for element load   
                               this.rootForm.InvokeOnUiThreadIfRequired(() =>
                               {
                                   int tabType = task.Result;
                                   ShowDialogDelayAsync(tabType);
                               });

                           });

            }
            // 数据填报预览
            else if (url.Contains(@"nbinfo/openShowPage"))
            {
                await WaitElementByXpath("//*[@id=\"btn_show\"]");
                await UploadPreviewSnapshot();
                // The watcher state is reset before watching elements whose type is dialog; their
                // text arrives in OnElementWatcherEventArrived.
                resetElementWatcher();
                InjectElementWatcher("//*[@type=\"dialog\"]");
            }
            // 主页
            else if (url.Contains(@"manage/mainpage"))
            {

                // 之前已点攻势 或者 无历史报告 则走正常流程，其它直接忽略
                if (hasReportSuccess || !hasReportHistory)
                {
                    // The value is captured before the reset: true only after a completion dialog.
                    // Later homepage loads are skipped until another completion or a
                    // gsnb/main#a_bottom load.
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    await WaitElementByXpath("//*[@id=\"formT\"]/tbody/tr");

                    // 上传年报历史并生成二维码
                    await HomePageUploadReport(sendNotice);
                }

            }
            else if (url.Contains(@"gsnb/main#a_bottom"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }

        }


        /// <summary>
        /// The empty body means no response handling runs for this site, including the base
        /// handler.
        /// </summary>
        public override void OnUrlResponse(string url, byte[] data)
        {
        }


        /// <summary>
        /// The script takes the rows of table t_menu that are not hidden and returns the first
        /// td.td_click among them, or null when there is none.
        /// </summary>
        protected override String GetSelectedTabSel()
        {
            return @"(function () {
            // 获取所有的tr元素
            const allTrElements = document.querySelectorAll('table#t_menu tbody tr');
            // 过滤掉不可见的元素
            const visibleTrElements = Array.from(allTrElements).filter(tr => !tr.hidden);
            // 遍历可见的tr元素，查找包含td.td_click的元素
            const tdClickElements = visibleTrElements.map(tr => tr.querySelector('td.td_click'));
            // 如果找到了td.td_click元素，返回第一个元素，否则返回null
            return tdClickElements.find(td => td !== null) || null;
          })()";
        }


        public override void OnClickEventArrived(String eventName, Object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            // 右侧栏节点被点击
            // 提取 TabType
            var tabDict = GetTabNameDict();
            // Maps the clicked cell to a type using this site's tab table. The call below is not
            // awaited, so the handler returns before the fill.
            int tabType = CommonHelper.ExtractTabType(eventData, tabDict);

            ShowDialogDelayAsync(tabType);

        }


        // 企业年报提交回执单
        // 年度年报已完成报送公示，
        // 请牢记公示存储编号信息以便查询。
        public override async void OnElementWatcherEventArrived(string eventName, object eventData)
        {

            base.OnElementWatcherEventArrived(eventName, eventData);

            // Expects eventData to be a dictionary with a string under the key text.
            string message_text = (eventData as Dictionary<string, object>)["text"] as string;

            // The upload starts and the flag is set before navigating, so the homepage load sends
            // a notice.
            if (message_text.Contains(@"年度年报已完成报送公示"))
            {
                // 显示同步中提示
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();

                UploadSnapshotAndReport();

                hasReportSuccess = true;

                await Task.Delay(1000);

                OpenUrl(mUser.homepage_url);

            }
        }


        private void SetupEvent()
        {
            var startTagXpath = @"document.getElementById('t_menu').getElementsByTagName('td')";
            SimpleEventHelper.SetupEvent(this.webBrowser, startTagXpath);
        }


    }
}
