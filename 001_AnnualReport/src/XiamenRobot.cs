/*
 * Automates a site where each report form opens through a create request. Responses to those URLs
 * pick tab code 1, 3 or 4 and show a confirmation through CustomExecConfirmFill, which fills the
 * form with ProcessFillInfoManual. The submit response uploads the result and returns to the
 * homepage. When layout/main.jsp then loads with hasReportSuccess set, RefreshHomePageAsync
 * reloads the report grid up to three times before the upload, and a 200 result leads to opening
 * and snapshotting the previous year's preview. OnUrlRequest is empty, so base request handling
 * does not run.
 */
using CefSharp;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AnnualReport.bean;
using System;
using AnnualReport.utils;
using System.IO.Pipes;
using LogLevel = System.Diagnostics.TraceLevel;
using System.Linq;
using AnnualReport.extensions;

namespace AnnualReport
{
    class XiamenRobot : ChromeRobot
    {
        // 自定义Tab名字和类型的对应关系  （重写父类方法）
        static readonly Dictionary<int, string> CUSTOM_TAB_NAME_DICT = new Dictionary<int, string>{{1, "年度报告信息表"}, {3, "国民经济数据采集表"}, {4, "特种设备信息"},};
        protected override Dictionary<int, string> GetTabNameDict()
        {
            return CUSTOM_TAB_NAME_DICT;
        }


        public override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            // This address counts as the login page and re-arms the list upload.
            if (url.Contains("gsnb/#"))
            {
                // 注销重登 将account 和 report 置为null
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        public override void OnUrlRequest(string url)
        {
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);

            // 信息提取部分
            if (url.Contains("/newndbgscontroller.do?create"))
            {
                // 年报填报
                var context = GetConfigData();
                if (context != null)
                {
                    // Runs the homepage_info script when the year-report form is created; a
                    // missing config skips it.
                    RunProcessJS(context.homepage_info);
                }
            }
            else if (url.Contains("/jbxxcontroller.do?create"))
            {
                // 年度报告信息表
                await WaitElementByXpath("//*[@id=\"tNbnJbxx.entname\"]");
                await CheckCompanyNameInFillPage();
                // Uses CustomExecConfirmFill, whose OK path calls ProcessFillInfoManual below.
                CustomExecConfirmFill(1);
            }
            else if (url.Contains("/newnbfbcontroller.do?create") && url.Contains("type=nbtb"))
            {
                // 国民经济数据采集表
                CustomExecConfirmFill(3);
            }
            else if (url.Contains("/nbtzsbxxController.do?createAnSeSpeequipment"))
            {
                // 特种设备信息
                CustomExecConfirmFill(4);
            }
            else if (url.Contains("nbmaincontroller.do?submit"))
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();

                
                // 申报成功了
                hasReportSuccess = true;
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("layout/main.jsp"))
            {
                if (hasReportSuccess || !hasReportHistory)
                {
                    // Shown before the list refresh; HomePageUploadReport hides it in its
                    // finally.
                    loadingDialog.Show();
                    var withNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;

                    if (withNotice)
                    {
                        // Makes up to three refreshes, and after each failure it waits one second
                        // and reopens the homepage. The flags were cleared above, so that reload
                        // does not re-enter this block.
                        for (int i = 0; i < 3; i++)
                        {
                        Console.WriteLine(String.Format("等待第 {0} 次", (i+1)));
                        if (await RefreshHomePageAsync())
                            {
                                break;
                            }
                            await Task.Delay(1000);
                            OpenUrl(mUser.homepage_url);
                        }
                    }
                    else
                    {
                        await RefreshHomePageAsync();
                    }

                    // 显示GetReport
                    var res = await HomePageUploadReport(withNotice, 1);
                    // A 200 result opens the previous year's preview, 50005 clicks the nbtbManager
                    // menu, and any other code does nothing more.
                    if (res != 200)
                    {
                        if (res == 50005)
                        {
                            // 该年报已上传，点击年度报告呈现数据刷新页面
                            executeScript("document.getElementById(\"nbtbManager\").click()");
                        }
                    }
                    else
                    {
                        await PreviewLastYearReportAsync();
                    }
                }
            }
        }


        /// <summary>
        /// Fills according to curTabType. Code 1 fills base, asset and social data and runs the
        /// base script, 3 fills base and party data, and 4 fills special-equipment data. Other
        /// codes fill nothing but still return true; it returns false only when no config is
        /// loaded.
        /// </summary>
        public override bool ProcessFillInfoManual()
        {
            var context = GetConfigData();
            if (context == null)
            {
                return false;
            }
            if (curTabType == 1)
            {
                StartFillInfo(context.base_info);
                StartFillInfo(context.asset_info);
                StartFillInfo(context.social_info);
                RunProcessJS(context.base_info);
            }
            else if (curTabType == 3)
            {
                StartFillInfo(context.base_info);
                StartFillInfo(context.party_info);
                RunProcessJS(context.party_info);
            }
            else if (curTabType == 4)
            {
                StartFillInfo(context.special_info);
                RunProcessJS(context.special_info);
            }
            return true;
        }

        /// <summary>
        /// Clicks nbFirstManager one second after it appears, waits for the loading mask to appear
        /// and then vanish, and returns whether grid rows are present.
        /// </summary>
        async Task<bool> RefreshHomePageAsync()
        {
            await WaitElementByXpath("//*[@id=\"nbFirstManager\"]");
            await Task.Delay(1000);
            executeScript("document.getElementById(\"nbFirstManager\").click()");
            // 等待遮罩弹出
            await WaitElementByXpath("//*[@class=\"datagrid-mask-msg\" and contains(text(),\"正在加载中\")]");
            // 等待遮罩消失
            await WaitElementDisappearByXpath("//*[@class=\"datagrid-mask-msg\" and contains(text(),\"正在加载中\")]", 20);
            var detected = await WaitElementByXpath("//*[@class=\"datagrid-view2\"]//*[@class=\"datagrid-btable\"]//tr");
            return detected;
        }

        /// <summary>
        /// Finds the grid row whose second cell is exactly the previous year, e.g. N-1 when now is
        /// year N. It clicks that row's link, then the preview icon, and uploads the snapshot once
        /// the content table shows. Any exception is logged, and the loading dialog is hidden in
        /// every case.
        /// </summary>
        async Task PreviewLastYearReportAsync()
        {
            try
            {
                loadingDialog.Show();
                var now = DateTime.Now;
                int year = now.Year;
                var reportYear = year - 1;
                var xpath = "//*[@class=\"datagrid-view2\"]//*[@class=\"datagrid-btable\"]//tr[./td[2]/div[text()=\"" + reportYear + "\"]]//a";

                await ClickElementByXpath(xpath);

                await WaitElementByXpath("//a[@onclick=\"nbyl();\"]/img");
                await ClickElementByXpath("//a[@onclick=\"nbyl();\"]/img");
                await WaitElementByXpath("//*[@id=\"contant\"]//tbody");
                await UploadPreviewSnapshot();
                OpenUrl(mUser.homepage_url);
            }
            catch
            {
                LogInstance.GetLogger().Error("厦门-查看报表详细错误");
            }
            finally
            {
                loadingDialog.Hide();
            }
        }

        private async void CustomExecConfirmFill(int tabType)
        {
            // curTabType is set first, even for -1, because ProcessFillInfoManual reads it after
            // the dialog.
            curTabType = tabType;
            if (tabType == -1)
            {
                return;
            }
            ReportSuccessHelper.reportEvent(Event.START_REAL_PAGE + tabType, "");

            // Each tab prompts once. The shown flag is set before the dialog, so pressing Cancel
            // also prevents a second prompt.
            if (HasFillInfoDialogShown(tabType))
            {
                return;
            }
            SetFillInfoDialogShown(tabType, true);
            // The tab name comes from CUSTOM_TAB_NAME_DICT, e.g. 3 gives 国民经济数据采集表.
            String tabName = tabType.GetTabName(GetTabNameDict());
            String messageFormat = AnnualReport.Properties.Resources.confirm_fill_message;
            String message = String.Format(messageFormat, tabName);
            if (MessageBox.Show(rootForm, message, AnnualReport.Properties.Resources.dialog_title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                await WaitElementByXpath("//input[@id or @name]");
                ProcessFillInfoManual();
            }
        }
    }
}
