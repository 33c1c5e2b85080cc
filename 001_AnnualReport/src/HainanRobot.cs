/*
 * Automates another yearReport/YearExame style portal: page loads gate a one-time home-page upload
 * per login, and network responses for loadPage sections open the fill dialog for the matching
 * tab. The basic-info response checks the company name and resolves the tab from the highlighted
 * menu item through a tab-name table that renames tab 8. A YearCompleteSave response marks
 * success, uploads a snapshot and returns to the stored home page. No branch handles
 * loadPage=gdjcz or YearExame clean-up, so those responses do nothing here.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    internal class HainanRobot : ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // A new dictionary is built each call so the shared SimpleEventHelper table keeps its
            // own tab 8 name.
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
                // Gate: after a success, or when no home-page upload has happened since login.
                if (hasReportSuccess || !hasReportHistory)
                {
                    // Saved before the flag is reset, so the upload knows a notice is due.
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
                // After login the portal stops on a forward page; jump to the stored home page
                // instead.
                this.OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("login.jspx"))
            {
                // The login page reopens the gate for the next session.
                this.hasReportSuccess = false;
                this.hasReportHistory = false;
            }
        }

        /// <summary>
        /// Empty body, so request events are ignored.
        /// </summary>
        public override void OnUrlRequest(string url)
        {
        }

        public async override void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            
            if (url.Contains("loadPage=jbxx"))
            {
                await WaitElementByXpath("//*[@id=\"headEntName\"]/following-sibling::span[1]", 5);
                await CheckCompanyNameInFillPage();

                var webFrame = webBrowser.GetFocusedFrame();
                var tabSel = GetSelectedTabSel();
                var tabDict = GetTabNameDict();
                // GetSelectedTab evaluates the selector and maps the tab's label through the
                // dictionary. The continuation runs off the UI thread and only proceeds when no
                // exception occurred.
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
                // Plain substring tests in order: the first loadPage value that matches decides
                // the tab number.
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
            else if (url.Contains("YearExame/YearCompleteSave.jspx"))
            {
                // 府揽“提交并公示”后自动截图
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                // Set before navigation, so the home-page branch sends a notice on the next load.
                hasReportSuccess = true;
                await Task.Delay(1000);
                this.OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("YearExame/yearEntry.jspx"))
            {
                // Without a query string, or with loadPage=yl, this is the preview page; the
                // upload waits for the submit button.
                if (!url.Contains("?") || url.Contains("loadPage=yl"))
                {
                    await WaitElementByXpath("//*[@id=\"save\" and contains(text(),\"提交并公示\")]", 5);
                    await UploadPreviewSnapshot(1, 70);
                }
            }
        }

        private async void ShowDialogDelay(int tabType)
        {
            // Waits up to 5 s for named inputs and then opens the dialog directly.
            await WaitElementByXpath("//input[@name]", 5);
            // 修复有时候子界面没有弹出表格编辑的问题
            this.ExecConfirmFill(tabType);
        }

        protected override string GetSelectedTabSel()
        {
            // Exact inline-style match for the highlighted tab.
            return "document.querySelector('div[style=\"background-color: rgb(175, 29, 29);\"]')";
        }
    }
}
