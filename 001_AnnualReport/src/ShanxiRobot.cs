/*
 * Drives the Shanxi site mainly from network responses: each loadPage value in a response URL
 * selects a tab type and asks to confirm it. The basic-info page reads the selected tab from the
 * page itself. Loading the yearReport index uploads the report list under the usual
 * success/history flags, and login-forwarding pages jump to the stored homepage. The ECPS index
 * clears both flags. A YearCompleteSave response counts as a submitted report and returns to the
 * homepage.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace AnnualReport
{
    internal class ShanxiRobot : ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Copied so that relabelling tab 8 does not alter the shared static table.
            var dict = new Dictionary<int, string>(utils.SimpleEventHelper.TAB_NAME_DICT);
            dict[8] = "个体基本信息";
            return dict;
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("yearReport/index.jspx"))
            {
                // Uploads only after a fresh success or on the first visit since the flags were
                // cleared. Setting hasReportHistory keeps later loads of the index from uploading
                // again.
                if (hasReportSuccess || !hasReportHistory)
                {
                    var sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    await WaitElementByXpath("//*[@id=\"yearreportTable\"]//tr[./td]", 5);
                    await HomePageUploadReport(sendNotice, 1, 70);
                }
            }
            else if (url.Contains("qrloginForward.jspx") || url.Contains("checkLogin.jspx"))
            {
                // After a QR or credential login, the stored homepage is opened, which then
                // reaches the index branch above.
                OpenUrl(mUser.homepage_url);
            }
            else if(url.Contains("ECPS/index.jspx"))
            {
                hasReportHistory = false;
                hasReportSuccess = false;
            }
        }

        /// <summary>
        /// Left empty and without a base call, so the base request handling does not run for this
        /// site.
        /// </summary>
        public override void OnUrlRequest(string url)
        {
        }

        private async void ShowDialogDelay(int tabType)
        {
            // Waits for a named input, then pauses 1.5 seconds on a worker task before returning
            // to the UI thread to call ExecConfirmFill.
            await WaitElementByXpath("//input[@name]", 5);
            //加延迟是为了确认字段，出现修改时间之后
            await Task.Run(async () =>
            {
                await Task.Delay(1500);
                rootForm.InvokeOnUiThreadIfRequired(() =>
                {
                    ExecConfirmFill(tabType);
                });
            });
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            if (url.Contains("loadPage=jbxx"))
            {
                await WaitElementByXpath("//*[@id=\"headEntName\"]/following-sibling::span[1]", 5);
                await CheckCompanyNameInFillPage();
                IFrame f = webBrowser.GetFocusedFrame();
                string tempJs = GetSelectedTabSel();
                Dictionary<int, string> nameMap = GetTabNameDict();
                // The tab is read from the page with the red-background selector and mapped
                // through nameMap. A faulted lookup shows no dialog.
                await f.GetSelectedTab(tempJs, nameMap).ContinueWith(task => {
                    if (null != task.Exception) return;
                    rootForm.InvokeOnUiThreadIfRequired(() => {
                        int otherTabType = task.Result;
                        ShowDialogDelay(otherTabType);
                    });
                });
            }
            else if (url.Contains("loadPage=zczk"))
            {
                // These fixed tabs record curTabType. The basic-info branch above does not.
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
                // The shareholder tab only shows the shareholder info, with no confirmation
                // dialog.
                rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("YearExame/YearCompleteSave.jspx"))
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
            }
            else if(url.Contains("YearExame/yearEntry.jspx"))
            {
                // The URL is treated as the preview when it has no query string or carries
                // loadPage=yl: "yearEntry.jspx?loadPage=yl" matches, while
                // "yearEntry.jspx?loadPage=zczk" does not.
                if (!url.Contains("?") || url.Contains("loadPage=yl"))
                {
                    await WaitElementByXpath("//*[@id=\"save\" and contains(text(),\"提交并公示\")]", 5);
                    await UploadPreviewSnapshot(1, 70);
                }
            }
        }


        protected override string GetSelectedTabSel()
        {
            // The inline style is matched exactly, so both the compact and the spaced spelling of
            // the same red background are tried.
            return "document.querySelector(`div[style='background-color:rgb(175,29,29)']`) || document.querySelector(`div[style='background-color: rgb(175, 29, 29);']`);";
        }
    }
}
