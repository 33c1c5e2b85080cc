/*
 * Drives an annual-report site inside the embedded browser by reacting to network responses and
 * main-frame loads. OnUrlResponse matches each response URL against fixed fragments. A save
 * response marks the report as submitted and returns to the homepage. The report-index data
 * response uploads report history, and each section's loadPage value schedules ExecConfirmFill
 * with a tab type. The preview page uploads a snapshot. hasReportSuccess and hasReportHistory
 * decide whether the index response is handled, and loading ECPS/index.jspx clears both.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;



namespace AnnualReport
{
    class GanSuRobot : ChromeRobot
    {
        /// <summary>
        /// Copies the shared tab-name table and then adds or replaces key 8, so
        /// SimpleEventHelper.TAB_NAME_DICT itself is left unchanged.
        /// </summary>
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // 按依赖的js事件对话集更新标签
            Dictionary<int, string> tabDict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT)
            {
                { 8, "个体基本信息" }
            };
            return tabDict;
        }

        /// <summary>
        /// Waits for any named input, then waits another 500 ms on a pool thread, and runs
        /// ExecConfirmFill back on the UI thread. Callers do not await it, so OnUrlResponse returns
        /// before the fill happens.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {

            await WaitElementByXpath("//input[@name]");
            await Task.Run(async () =>
            {
                await Task.Delay(500);
                this.rootForm.InvokeOnUiThreadIfRequired(() =>
            {

                ExecConfirmFill(tabType);
            });
            });
        }


        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);

            // hasReportSuccess is set before the homepage is reopened, so the next index-data
            // response treats the visit as a post-submit visit and sends a notice.
            if (url.Contains(@"YearExame/YearCompleteSave.jspx"))
            {

                // 显示同步中提示
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();

                UploadSnapshotAndReport();

                hasReportSuccess = true;

                await Task.Delay(1000);

                OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains(@"/yearReport/index/data"))
            {
                // 之前已点提交 或者 无历史报告 则走正常流程，其它直接忽略
                if (hasReportSuccess || !hasReportHistory)
                {

                    // The value is captured before the reset and is true only when this index load
                    // follows a submit. Setting hasReportHistory afterwards makes the guard skip
                    // later index responses until another submit or a portal-index load.
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    executeScript("openCloseDialog(close)");
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    await WaitElementByXpath("//*[@id=\"yearreportTable\"]//tr[./td]");

                    // 上传年报历史并生成二维码
                    await HomePageUploadReport(sendNotice);
                    // After the reset, the guard above is false (success false, history true), so
                    // an index-data response caused by this reload is skipped.
                    webBrowser.Reload();
                }
            }
            else if (url.Contains(@"loadPage=tzsbxx"))
            {
                // Each section page passes a fixed tab type: tzsbxx 4, zczk 2, dj 3, sb 5. The
                // jbxx page reads the highlighted tab from the page instead.
                ShowDialogDelay(4);
            }
            else if (url.Contains(@"loadPage=jbxx"))
            {

                await WaitElementByXpath("//*[@id=\"headEntName\"]/following-sibling::span[1]");

                await CheckCompanyNameInFillPage();

                // 年报一级标签
                var frame = webBrowser.GetFocusedFrame();
                var tabSel = GetSelectedTabSel();
                var tabDict = GetTabNameDict();

                // GetSelectedTab resolves the highlighted element from GetSelectedTabSel against
                // the tab table. A faulted task ends the continuation; otherwise ExecConfirmFill
                // runs on the UI thread with the resulting type.
                await frame.GetSelectedTab(tabSel, tabDict)
                           .ContinueWith(task =>
                           {
                               if (task.Exception != null)
                                   return;

                               // wait for element load   
                               this.rootForm.InvokeOnUiThreadIfRequired(() =>
                               {
                                   int tabType = task.Result;
                                   ExecConfirmFill(tabType);
                               });

                           });


            }
            else if (url.Contains(@"loadPage=gdjcz"))
            {
                // The shareholder page only notifies the form; no fill is started here.
                this.rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains(@"loadPage=zczk"))
            {
                ShowDialogDelay(2);

            }
            else if (url.Contains(@"loadPage=dj"))
            {
                ShowDialogDelay(3);
            }
            else if (url.Contains(@"loadPage=sb"))
            {
                ShowDialogDelay(5);
            }
            else if (url.Contains(@"YearExame/yearEntry.jspx"))
            {

                // 这里在实际报存数据年报，与其他地方不冲突
                if (url.Contains("?") && !url.Contains("loadPage=yl"))
                {
                    // A query string other than loadPage=yl is a data save on this page and
                    // returns early. The bare URL and the yl preview fall through to the snapshot
                    // upload.
                    return;
                }


                // 数据填报预览
                await WaitElementByXpath("//*[@id=\"save\" and contains(text(),\"提交并公示\")]");

                await UploadPreviewSnapshot();

            }

        }

        public override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // Returning to the portal index clears both flags, so the next index-data response
            // runs the history upload again.
            if (url.Contains(@"ECPS/index.jspx"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }


        }




        protected override String GetSelectedTabSel()
        {
            // The current tab is the first div of class xinxi whose inline style carries that
            // exact background colour. The colour text must match the page's style string
            // character for character.
            return "document.evaluate(`//div[@class='xinxi' and contains(@style, 'background-color: rgb(175, 29, 29);')]`, document).iterateNext()";
        }



    }
}
