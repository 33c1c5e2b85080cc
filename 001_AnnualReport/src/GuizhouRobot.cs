/*
 * Automates a yearReport/YearExame style provincial portal through page-load and network-response
 * events in the embedded browser. Each response URL naming a loadPage section leads to a wait for
 * form inputs and then ExecConfirmFill with that section's tab number. For the basic-info page,
 * the tab is resolved from the highlighted menu item using a tab-name table in which tab 8 is
 * renamed for individual businesses. A YearCompleteSave response records success, uploads a
 * snapshot and returns to the home page, where OnMainFrameLoadEnd uploads the report table. The
 * success and history flags gate that upload and are cleared on the login page.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    internal class GuizhouRobot : ChromeRobot
    {
        /// <summary>
        /// Copies the shared table so that renaming tab 8 leaves SimpleEventHelper.TAB_NAME_DICT
        /// unchanged for other robots.
        /// </summary>
        protected override Dictionary<int, string> GetTabNameDict()
        {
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
                // Upload runs after a submission or on the first home-page load of a login; the
                // login-page branch below reopens the gate.
                if (hasReportSuccess || !hasReportHistory)
                {
                    // Captured before clearing, so HomePageUploadReport knows whether this load
                    // follows a successful submission.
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
                // Login ends on a forward or check page, so the stored homepage URL is opened
                // directly.
                this.OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("login.jspx"))
            {
                this.hasReportSuccess = false;
                this.hasReportHistory = false;
            }
        }

        /// <summary>
        /// Empty override: request events do nothing for this portal.
        /// </summary>
        public override void OnUrlRequest(string url)
        {
        }

        public async override void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            
            // 企业自主年报乱入
            if (url.Contains("YearExame"))
            {
                // Any YearExame response removes the taxationReport element from the page.
                RemoveElementByXpath("//*[@id=\"taxationReport\"]");
            }

            if (url.Contains("loadPage=jbxx"))
            {
                await WaitElementByXpath("//*[@id=\"headEntName\"]/following-sibling::span[1]", 5);
                await CheckCompanyNameInFillPage();

                var webFrame = webBrowser.GetFocusedFrame();
                var tabSel = GetSelectedTabSel();
                var tabDict = GetTabNameDict();
                // The continuation runs off the UI thread, so the dialog call is marshalled back.
                // task.Result is read only when the lookup did not fault, and a faulted lookup
                // opens no dialog.
                await webFrame.GetSelectedTab(tabSel, tabDict).ContinueWith(task =>
                {
                    if (task.Exception == null)
                    {
                        rootForm.InvokeOnUiThreadIfRequired(() =>
                        {
                            var result = task.Result;
                            ShowDialogDelay(result);
                        });
                    }
                });
            }
            else if (url.Contains("loadPage=tzsbxx"))
            {
                ShowDialogDelay(4);
            }
            else if (url.Contains("loadPage=zczk"))
            {
                ShowDialogDelay(2);
            }
            else if (url.Contains("loadPage=dj"))
            {
                ShowDialogDelay(3);
            }
            else if (url.Contains("loadPage=sb"))
            {
                ShowDialogDelay(5);
            }
            else if (url.Contains("loadPage=gdjcz"))
            {
                this.rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("YearExame/YearCompleteSave.jspx"))
            {
                // 府揽“提交并公示”后自动截图
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                await Task.Delay(1000);
                this.OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("YearExame/yearEntry.jspx"))
            {
                // yearEntry.jspx with no query string, or with loadPage=yl, is treated as the
                // preview page.
                if (!url.Contains("?") || url.Contains("loadPage=yl"))
                {
                    await WaitElementByXpath("//*[@id=\"save\" and contains(text(),\"提交并公示\")]", 5);
                    await UploadPreviewSnapshot(1, 70);
                }
            }
        }

        /// <summary>
        /// Waits up to 5 s for any named input, then opens the dialog with no extra delay; callers
        /// do not wait for it.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input[@name]", 5);
            // 修复有时候子界面没有弹出表格编辑的问题
            this.ExecConfirmFill(tabType);
        }

        protected override string GetSelectedTabSel()
        {
            // Matches only elements whose style attribute is exactly this text.
            return "document.querySelector('div[style=\"background-color: rgb(175, 29, 29);\"]')";
        }
    }
}
