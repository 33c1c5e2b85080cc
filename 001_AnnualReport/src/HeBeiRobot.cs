/*
 * Automates a portal that signals through JavaScript dialogs, page loads and page click events
 * rather than network responses. An alert containing "报送公示成功" marks success, uploads a snapshot
 * and returns to the stored home page. There the URL is recorded, the page's reminder is closed,
 * the report list is uploaded and the page is reloaded. On the edit page, click hooks are
 * installed and the fill dialog opens for the highlighted tab. OnClickEventArrived then opens the
 * dialog for each submenu clicked afterwards.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System.Windows.Forms;

namespace AnnualReport
{
    internal class HeBeiRobot : ChromeRobot
    {
        /// <summary>
        /// Empty override: dialog results are not acted on.
        /// </summary>
        public override void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {
        }
        public override bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {
            // An empty message returns false before any other check.
            if (string.IsNullOrEmpty(messageText))
            {
                return false;
            }

            // 放行confirm弹出框
            if (dialogType != CefJsDialogType.Alert)
            {
                // Any non-alert dialog type returns false.
                return false;
            }

            // Alerts mentioning "IE浏览器" are the only case that returns true.
            if (messageText.Contains("IE浏览器"))
            {
                // 放行上传俩弹窗提示框
                return true;
            }

            if (messageText.Contains("报送公示成功"))
            {
                // The snapshot upload is not awaited; the success flag is set before navigating so
                // the home-page branch sends a notice.
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                OpenUrl(mUser.homepage_url);
            }
            return false;
        }

        public async override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // 生产一张图，用于提交上传
            if (url.Contains("report/home"))
            {
                // Runs after a success or on the first home-page load since login.
                if (hasReportSuccess || !hasReportHistory)
                {
                    var sendNotice = this.hasReportSuccess;
                    this.hasReportSuccess = false;
                    this.hasReportHistory = true;
                    this.hasLicenseLogin = true;

                    this.ExecLoginedTips();

                    // 注意仅首页，URL需要拦截写入
                    mUser.homepage_url = url;

                    await WaitElementByXpath("//*[@class=\"ndbg_manage\"]//tr[./td]", 5);
                    // Calls the page's closeRemind(1) once table rows exist, before
                    // HomePageUploadReport runs.
                    executeScript("closeRemind(1); ");
                    await HomePageUploadReport(sendNotice, 1, 70);

                    // The reload re-enters this method. The gate is now closed, because
                    // hasReportSuccess is false and hasReportHistory is true, so no second upload
                    // happens.
                    webBrowser.Reload(ignoreCache: false);
                }
            }
            else if (url.Contains("report/rpt_edit"))
            {
                // Click hooks are installed every time the edit page finishes loading.
                SetupEvent();

                // 表格编辑界面手动触发对话框唯一入口
                var webFrame = webBrowser.GetFocusedFrame();
                var tabSel = GetSelectedTabSel();
                var tabDict = GetTabNameDict();
                // The continuation runs off the UI thread; the async lambda is marshalled back and
                // only runs when the lookup did not fault.
                await webFrame.GetSelectedTab(tabSel, tabDict).ContinueWith(task => {
                    if (task.Exception == null)
                    {
                        rootForm.InvokeOnUiThreadIfRequired(async () =>
                        {
                            var result = task.Result;

                            // 只有存在基本信息表的情况下
                            if (result == 1 || result == 8)
                            {
                                // Tabs 1 and 8 are the basic-info forms carrying the company name,
                                // so only they wait for inputs and check the name; other tabs open
                                // immediately.
                                await WaitElementByXpath("//input[@name]", 5);
                                await CheckCompanyNameInFillPage();
                            }

                            ExecConfirmFill(result);
                        });
                    }
                });
            }
            else if (url.Contains("report/rpt_preview"))
            {
                await WaitElementByXpath("//*[@class=\"button8\" and @value=\"提交并公示\"]", 5);
                await UploadPreviewSnapshot(1, 70);
            }
            else if (url.Contains("user/popup_login"))
            {
                this.hasReportSuccess = false;
                this.hasReportHistory = false;
            }
        }

        public async override void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            // Tab number comes from the click payload, with null passed as the second argument.
            var tabType = CommonHelper.ExtractTabType(eventData, null);

            // Waits up to 5 s for named inputs whatever the tab, including 14.
            await WaitElementByXpath("//input[@name]", 5);

            // 点击子菜单弹出对话框
            if (tabType == 14)
            {
                // 股东及出资
                rootForm.DisplayShareholderInfo();
            }

            // 由于是2级菜单，隐藏按钮点击会冒泡触发父级事件，但是按钮隐藏以后不会冒泡
            // 所以必须主动触发
            ExecConfirmFill(tabType);
        }

        private void SetupEvent()
        {
            SimpleEventHelper.SetupEvent(webBrowser, "");
        }

        protected override string GetSelectedTabSel()
        {
            // The highlighted tab is the dt element with class current.
            return "document.querySelector('dt.current')";
        }
    }
}
