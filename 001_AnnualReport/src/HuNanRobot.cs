/*
 * Automates an annual-report site using JavaScript dialog results, network responses, main-frame
 * loads and click events raised by injected page scripts. Confirming the publish dialog on the
 * preview page sets hasReportSuccess. The following save response then uploads the report and
 * snapshot and reopens the homepage after five seconds. The homepage load uploads history and
 * sends a notice. On the edit page, the highlighted tab, and later each clicked sidebar item, is
 * mapped to a tab type that selects what gets filled and compared. Reaching the login popup clears
 * both report flags.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace AnnualReport
{
    class HuNanRobot : ChromeRobot
    {

        /// <summary>
        /// Returns a copy of the shared table with no site-specific entries, so callers can change
        /// it without touching the shared one.
        /// </summary>
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // 按依赖的js对话框返回值更新标签
            Dictionary<int, string> tabDict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT);
            return tabDict;
        }

        override public void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {

            // Only the publish confirmation raised from the preview page counts. Any other page or
            // message text leaves hasReportSuccess unchanged.
            if (originUrl.Contains("report/rpt_preview"))
            {
                if (!messageText.Contains("您填写的年度报告信息将对社会公众公示"))
                {
                    return;
                }
                // Either OK or Yes is accepted as confirmation.
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    // 要用msg替代后续loadingend加载，因为中间会有load forward as get动态js执行
                    hasReportSuccess = true;

                }
            }

        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            // Save responses are ignored unless a confirmation came first. The base response
            // handler is not called here.
            if (hasReportSuccess && (url.Contains("report/rpt_save")))
            {
                // 显示同步中提示
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();

                // 截图先要不然一提交马上就关闭了
                UploadSnapshotAndReport();

                // 手动关闭公示页面,过5秒跳转到我的年报主页，加载时会刷新最新年报
                await Task.Delay(5*1000);
                OpenUrl(mUser.homepage_url);
            }

        }


        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // 主页
            if (url.Contains(@"report/home"))
            {
                // 之前已点公示提交 或者 无历史报告 则走正常流程，其它直接忽略
                if (hasReportSuccess || !hasReportHistory)
                {
                    // The value is captured before the reset and is true only when this homepage
                    // load follows a confirmed publish, which makes HomePageUploadReport send a
                    // notice.
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;

                    ExecLoginedTips();

                    await WaitElementByXpath("//*[@class=\"ndbg_manage\"]//tr[./td]");

                    // 上传年报历史并生成二维码
                    await HomePageUploadReport(sendNotice);

                    // After the reset, the guard sees success false and history true, so the load
                    // caused by this reload skips the upload block.
                    webBrowser.Reload();
                }
                return;
            }

            // 数据填报
            else if (url.Contains("report/rpt_edit"))
            {
                // Injects the sidebar click listeners that feed OnClickEventArrived. The empty
                // start XPath is passed through to SimpleEventHelper as it is.
                SetupEvent();
               

                // 年报一级标签
                var frame = webBrowser.GetFocusedFrame();
                var tabSel = GetSelectedTabSel();
                var tabDict = GetTabNameDict();

                // A faulted tab lookup ends the continuation. Otherwise the rest runs on the UI
                // thread after a named input appears.
                await frame.GetSelectedTab(tabSel, tabDict)
                           .ContinueWith(task =>
                           {
                               if (task.Exception != null)
                                   return;

                               // wait for element load   
                               this.rootForm.InvokeOnUiThreadIfRequired(async () =>
                               {
                                   int tabType = task.Result;
                                   await WaitElementByXpath("//input[@name]");

                                   // 企业基本信息-存储核对公司名
                                   if (tabType == 1 || tabType == 8)
                                   {
                                       await CheckCompanyNameInFillPage();
                                       await CompareLeftNavBar();
                                   }



                                   ExecConfirmFill(tabType);

                                   CompareInputWithTab(tabType);

                               });

                           });
                return;

            }
            // 数据填报预览
            else if (url.Contains("report/rpt_preview"))
            {
                await WaitElementByXpath("//*[@class=\"button8\" and @value=\"提交并公示\"]");

                await UploadPreviewSnapshot();

                return;
            }
            else if (url.Contains(@"user/popup_login"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }

        }

        // 判断公司名, 当不匹配时直接退出
        // 您好！{公司名}...
        protected override String CleanCompanyName(string web_company_name)
        {
            // Full-width exclamation marks and brackets are turned into ASCII first, so one regex
            // covers both forms. Example: "您好！甲公司（分店）" becomes "您好!甲公司(分店)" and yields "甲公司(分店)".
            // The capture stops at the first whitespace. Text without the greeting is returned
            // normalised but otherwise whole.
            web_company_name = web_company_name.Replace("！", "!")
                                                .Replace("（", "(")
                                                .Replace("）", ")");

            Match match = Regex.Match(web_company_name, @"您好!([^\s\t]+)");
            if (match.Success)
            {
                return match.Groups[1].Value.Trim();
            }

            return web_company_name;

        }


        public override async void OnClickEventArrived(String eventName, Object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            // 右侧栏节点被点击
            // 提取 TabType
            String tabName = SimpleEventHelper.extractValue(eventData, "elementText");
            // Items with empty text, or with text containing the publish or preview labels, are
            // ignored, so only data-entry tabs lead to a fill.
            if (String.IsNullOrEmpty(tabName) || tabName.Contains("公示") || tabName.Contains("预览"))
            {
                return;
            }
            var tabDict = GetTabNameDict();
            int tabType = SimpleEventHelper.extractTabType(tabName, tabDict);
            // wait for element load
            await WaitElementByXpath("//input[@name]");
            // notify web window root
            if (tabType == 14)
            {
                // 股东信息页
                this.rootForm.DisplayShareholderInfo();
            }

            // Every accepted tab is filled and then compared against its inputs; type 14
            // additionally notifies the form first.
            ExecConfirmFill(tabType);

            CompareInputWithTab(tabType);
        }


        private void SetupEvent()
        {
            var startTagXpath = "";
            SimpleEventHelper.SetupEvent(this.webBrowser, startTagXpath);
        }

        protected override String GetSelectedTabSel()
        {
            // The highlighted sidebar entry is the dt element carrying class current.
            return @"document.querySelector('dt.current')";
        }



    }
}
