/*
 * Automates an annual-report site whose page paths and sidebar selectors match HuNanRobot, but
 * which detects a finished submission from an alert rather than a confirm result. ProcessJsDialog
 * lets through the browser-warning alert. On the success alert, it uploads the report, sets
 * hasReportSuccess and reopens the homepage, so the homepage load uploads history and sends a
 * notice. The edit page maps the highlighted tab to a type, fills it, then compares the inputs and
 * the left navigation bar. Sidebar clicks repeat the fill and comparison for the chosen tab.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;


namespace AnnualReport
{
    class SicunRobot : ChromeRobot
    {

        /// <summary>
        /// The empty body means dialog results are not used on this site, and the base handler is
        /// not called.
        /// </summary>
        override public void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {
        }


        /// <summary>
        /// Returns true only for an alert that mentions the IE browser. Empty text, non-alert
        /// dialogs and every other alert, including the success one, return false.
        /// </summary>
        override public bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {
            if (String.IsNullOrEmpty(messageText))
            {
                return false;
            }

            if (dialogType != CefJsDialogType.Alert)
            {
                return false;
            }

            if (messageText.Contains("IE浏览器"))
            {
                return true;
            }

            if (messageText.Contains("年度报告已经报送公示成功"))
            {
                // The upload, the flag and the navigation run in this order, so the homepage load
                // that follows sees hasReportSuccess set.
                UploadSnapshotAndReport();

                hasReportSuccess = true;

                OpenUrl(mUser.homepage_url);
            }


            return false;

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
                    // The value is captured before the reset: true only when this homepage load
                    // follows a success alert. After the reset, further homepage loads are skipped
                    // until another success or a login-popup load.
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    // Stores the homepage URL that the success alert later navigates back to.
                    mUser.homepage_url = url;

                    await WaitElementByXpath("//*[@class=\"ndbg_manage\"]//tr[./td]");

                    // 上传年报历史并生成二维码
                    await HomePageUploadReport(sendNotice);
                }
                return;
            }

            // 数据填报
            else if (url.Contains("report/rpt_edit"))
            {
                // Injects the sidebar click listeners, passing an empty start XPath to
                // SimpleEventHelper.
                SetupEvent();

                // 年报一级标签
                var frame = webBrowser.GetFocusedFrame();
                var tabSel = GetSelectedTabSel();
                var tabDict = GetTabNameDict();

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
                                   }



                                   ExecConfirmFill(tabType);

                                   CompareInputWithTab(tabType);

                                   // Unlike HuNanRobot, the left navigation bar is compared for
                                   // every tab type, after the fill and the input comparison.
                                   await CompareLeftNavBar();

                               });

                           });
                return;

            }
            // 数据填报预览
            else if (url.Contains("report/rpt_preview"))
            {
                // The preview page counts as ready once pop_dialog2 exists; only then is the
                // snapshot uploaded.
                await WaitElementByXpath("//*[@id=\"pop_dialog2\"]");

                await UploadPreviewSnapshot();

                return;
            }
            else if (url.Contains(@"user/popup_login"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }

        }


        public override async void OnClickEventArrived(String eventName, Object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            // 右侧栏节点被点击
            // 提取 TabType
            String tabName = SimpleEventHelper.extractValue(eventData, "elementText");
            // Publish and preview items and empty text are ignored, so only data-entry tabs are
            // filled.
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

            // Every accepted tab is filled and compared; type 14 notifies the form first.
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
            // The highlighted sidebar entry is the dt element with class current.
            return @"document.querySelector('dt.current')";
        }



    }
}
