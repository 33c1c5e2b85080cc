/*
 * Automates a yearReport/YearExame style portal: page loads gate a one-time home-page upload per
 * login, and network responses for loadPage sections open the fill dialog for the matching tab.
 * The login reset happens only when the loaded URL equals mUser.url exactly. For the basic-info
 * response, the tab comes from the highlighted menu item via GetSelectedTab and the dialog opens
 * at once. Other sections go through ShowDialogDelay, which adds a 1.5 s pause. A YearCompleteSave
 * response marks success, uploads a snapshot and returns to the stored home page.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    internal class HenanRobot : ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // New dictionary per call, so renaming tab 8 does not alter
            // SimpleEventHelper.TAB_NAME_DICT.
            var dict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT);
            dict[8] = "个体基本信息";
            return dict;
        }

        public async override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // 生产一张图，用于提交上传
            if (url.Contains("yearReport/index.jspx"))
            {
                // Runs after a success, or on the first home-page load since the flags were last
                // reset.
                if (hasReportSuccess || !hasReportHistory)
                {
                    // Saved before clearing so the upload knows whether to send a notice.
                    var sendNotice = this.hasReportSuccess;
                    this.hasReportSuccess = false;
                    this.hasReportHistory = true;
                    this.hasLicenseLogin = true;

                    this.ExecLoginedTips();

                    await WaitElementByXpath("//*[@id=\"yearreportTable\"]//tr[./td]", 5);
                    await HomePageUploadReport(sendNotice, 1, 70);
                }
            }
            else if (url.Contains("qrloginForward.jspx") || url.Contains("checkLogin.jspx"))
            {
                // Forward and check pages after login are skipped by opening the stored homepage.
                this.OpenUrl(mUser.homepage_url);
            }
            else if (url == mUser.url)
            {
                this.hasReportSuccess = false;
                this.hasReportHistory = false;
            }
        }

        /// <summary>
        /// Empty override, so request events do nothing here.
        /// </summary>
        public override void OnUrlRequest(string url)
        {
        }

        /// <summary>
        /// Waits up to 5 s for named inputs, then 1500 ms on a pool thread, then opens the dialog
        /// on the UI thread; callers do not wait for it.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input[@name]", 5);
            await Task.Run(async () =>
            {
                // 修复有时候子界面没有弹出表格编辑的问题
                await Task.Delay(1500);
                this.rootForm.InvokeOnUiThreadIfRequired(() =>
                {
                    this.ExecConfirmFill(tabType);
                });
            });
        }

        /// <summary>
        /// base.OnUrlResponse is not called, so only these branches react to responses.
        /// </summary>
        public async override void OnUrlResponse(string url, byte[] data)
        {
            if (url.Contains("loadPage=jbxx"))
            {
                // Waits for any named input rather than the company-name header before checking
                // the name.
                await WaitElementByXpath("//input[@name]", 5);
                await CheckCompanyNameInFillPage();
                
                var webFrame = webBrowser.GetFocusedFrame();
                var tabSel = GetSelectedTabSel();
                var tabDict = GetTabNameDict();
                // The continuation runs off the UI thread and proceeds only when the lookup did
                // not fault; the resolved tab goes straight to ExecConfirmFill with no extra
                // delay.
                await webFrame.GetSelectedTab(tabSel, tabDict).ContinueWith(task =>
                {
                    if (task.Exception == null)
                    {
                        rootForm.InvokeOnUiThreadIfRequired(() =>
                        {
                            var result = task.Result;
                            ExecConfirmFill(result);
                        });
                    }
                });
            }
            else if (url.Contains("loadPage=zczk"))
            {
                // Fixed tab numbers per section; the substring tests run in order and the first
                // match wins.
                curTabType = 2;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=dj"))
            {
                curTabType = 3;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=sb"))
            {
                curTabType = 5;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=tzsbxx"))
            {
                curTabType = 4;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=gdjcz"))
            {
                // The shareholder section shows the form's shareholder view rather than a fill
                // dialog.
                this.rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("YearExame/YearCompleteSave.jspx"))
            {
                // 府揽“提交并公示”后自动截图
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                // Set before navigating home, so the next home-page load sends a notice.
                hasReportSuccess = true;
                await Task.Delay(1000);
                this.OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("YearExame/yearEntry.jspx"))
            {
                // The preview page is yearEntry.jspx with no query, or with loadPage=yl.
                if (!url.Contains("?") || url.Contains("loadPage=yl"))
                {
                    await WaitElementByXpath("//*[@id=\"save\" and contains(text(),\"提交并公示\")]", 5);
                    await UploadPreviewSnapshot(1, 70);
                }
            }
        }

        protected override string GetSelectedTabSel()
        {
            // Tries the compact style spelling first and then the spaced one with a semicolon; ||
            // yields the first element found, or null when neither matches.
            return "document.querySelector(`div[style='background-color:rgb(175,29,29)']`) || document.querySelector(`div[style='background-color: rgb(175, 29, 29);']`);";
        }
    }
}
