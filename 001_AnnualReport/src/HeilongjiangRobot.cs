/*
 * Automates a yearReport/YearExame style portal: page loads gate a one-time home-page upload per
 * login, and network responses choose the tab whose fill dialog should open. The basic-info
 * response checks the company name and reads the highlighted menu label directly, choosing tab 8
 * for individual businesses and 1 otherwise. ShowDialogDelay waits for inputs, then 1.5 s on a
 * pool thread, before opening the dialog on the UI thread. OnUrlResponse does not call the base
 * handler. A YearCompleteSave response marks success, uploads a snapshot and returns to the stored
 * home page.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    internal class HeilongjiangRobot : ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Copy of the shared table with tab 8 renamed, leaving the original untouched.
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
                // Upload runs after a success or once per login; the login-page branch resets both
                // flags.
                if (hasReportSuccess || !hasReportHistory)
                {
                    // Captured before the reset so HomePageUploadReport knows a submission
                    // preceded this load.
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
                // After login the portal lands on a forward page, so the stored homepage is
                // opened.
                this.OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("login.jspx"))
            {
                this.hasReportSuccess = false;
                this.hasReportHistory = false;
            }
        }

        /// <summary>
        /// Waits up to 5 s for any named input, then 1500 ms on a pool thread, then marshals
        /// ExecConfirmFill to the UI thread; callers do not wait for it.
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
        /// base.OnUrlResponse is not called, so only the branches below react to responses.
        /// </summary>
        public async override void OnUrlResponse(string url, byte[] data)
        {
            if (url.Contains("loadPage=jbxx"))
            {
                await WaitElementByXpath("//*[@id=\"headEntName\"]/following-sibling::span[1]", 5);
                await CheckCompanyNameInFillPage();
                // Reads the second div inside the highlighted menu item. If it reads "个体基本信息" the
                // form is tab 8; any other label gives tab 1.
                var eatabname = await GetElementTextByXpath("(//div[@style=\"background-color: rgb(175, 29, 29);\"]//div)[2]");
                if (eatabname.Contains("个体基本信息"))
                {
                    curTabType = 8;
                }
                else
                {
                    curTabType = 1;
                }

                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("loadPage=zczk"))
            {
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
                // The shareholder section shows the form's shareholder view instead of a fill
                // dialog.
                rootForm.DisplayShareholderInfo();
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
                // yearEntry.jspx with no query string, or with loadPage=yl, is the preview page.
                if (!url.Contains("?") || url.Contains("loadPage=yl"))
                {
                    await WaitElementByXpath("//*[@id=\"save\" and contains(text(),\"提交并公示\")]", 5);
                    await UploadPreviewSnapshot(1, 70);
                }
            }
        }

        protected override string GetSelectedTabSel()
        {
            // The ^= prefix match accepts the style with or without a trailing semicolon or
            // further declarations.
            return "document.querySelector('div[style^=\"background-color: rgb(175, 29, 29)\"]')";
        }
    }
}
