/*
 * Drives the Zhejiang annual report site, mostly by reacting to API responses rather than page
 * loads: each known endpoint maps to a tab type whose confirm-fill step runs once form inputs
 * appear. Report-home uploads happen only after a confirmStatus response has set hasSecLogined,
 * and follow the same hasReportSuccess and hasReportHistory handshake as YunnanRobot, with the
 * client login page clearing those flags and isSelfEmployed. Address changes trigger a debounced
 * check of the selected left tab against its inputs, and a base-info read marks the account
 * self-employed, which changes how manual fill runs.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    class ZhejiangRobot : ChromeRobot
    {
        /// <summary>
        /// Set only when a yr/ent/confirmStatus response is seen; the index_list branch in
        /// OnMainFrameLoadEnd does nothing until then.
        /// </summary>
        private bool hasSecLogined = false;
        private bool isSelfEmployed = false;
        private const int TabCompareDebounceMs = 500;
        /// <summary>
        /// Starts at MinValue so the first check always passes the 500 ms debounce.
        /// </summary>
        private DateTime lastTabCompareTime = DateTime.MinValue;

        private static readonly Dictionary<int, string> TAB_NAME_DICT = new Dictionary<int, string>
        {
            [2] = "资产状况",
            [4] = "特种设备信息",
            [5] = "社保信息",
            [7] = "其他情况",
            [8] = "市场主体年报",
            [13] = "公示信息",
            [15] = "经营情况"
        };


        protected override Dictionary<int, string> GetTabNameDict()
        {
            return TAB_NAME_DICT;
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            if (hasSecLogined && url.Contains("yr/yrregcheck/index_list"))
            {
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;

                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    await WaitElementByXpath("//tr[contains(@class,\"annreport-new-table-yaer\")]", 5);
                    // 保险起见，在网页出现第一个年份后，等待2s
                    await Task.Delay(2000);
                    await HomePageUploadReport(sendNotice);
                }

            }
            else if (url.Contains("client/login/all"))
            {
                hasReportSuccess = false;
                hasReportHistory = false;
                isSelfEmployed = false;
            }
        }

        public override async void OnBrowserAddressChanged(string url)
        {

            // Runs the config's homepage_info script whenever the address reaches the tax page; a
            // null config skips it.
            if (url.Contains("/annualreport/tax"))
            {
                ConfigData configData = GetConfigData();
                if (configData != null)
                {
                    RunProcessJS(configData.homepage_info);
                }
            }

            string activeSel = "//div[@class=\"sg-flexbox align-center\"]//p[@class=\"tab tab-checked\"]";
            var sectionOnEnter = await GetElementAmountByXpath(activeSel);
            if (sectionOnEnter > 0)
            {
                DateTime now = DateTime.Now;
                // Example: changes at 0 and 300 ms, the second returns early and
                // lastTabCompareTime stays at 0, so a change at 600 ms runs again.
                if ((now - lastTabCompareTime).TotalMilliseconds < TabCompareDebounceMs)
                {
                    return;
                }
                lastTabCompareTime = now;

                await CompareLeftNavBar();
                
                var frame = webBrowser.GetFocusedFrame();
                if (frame != null)
                {
                    var sel = GetSelectedTabSel();
                    await frame.GetSelectedTabText(sel).ContinueWith(async task =>
                    {
                        // Any exception in the tab-text lookup is logged and the comparison is
                        // skipped.
                        if (task.Exception != null)
                        {
                            log.Error("获取当前选中的左侧导航栏出错：" + task.Exception.ToString());
                            return;
                        }

                        var eleText = task.Result;
                        // Public-notice and preview tabs, or an empty title, get no input
                        // comparison.
                        if (string.IsNullOrEmpty(eleText) || eleText.Contains("公示") || eleText.Contains("预览"))
                        {
                            return;
                        }

                        await WaitElementByXpath("//input[@class]", 5);

                        var tabNameMap = GetTabNameDict();
                        // The tab title is turned into a type through TAB_NAME_DICT, then compared
                        // with that tab's inputs.
                        int tabType = SimpleEventHelper.extractTabType(eleText, tabNameMap);
                        CompareInputWithTab(tabType);
                    });
                }
            }
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);

            // The else-if order matters: yr/pb/baseInfo/readBaseInfo is matched below before the
            // broader yr/pb/baseInfo preview branch, so base-info reads fill tab 8 instead of
            // uploading a preview.
            if (url.Contains("/yr/sub/capital/querySubCapitalList"))
            {
                rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("/yr/for/investment/readForInvestmentStatus"))
            {

            }
            else if (url.Contains("/yr/asset/viewOperation"))
            {
                await WaitElementByXpath("//*[@class=\"my-head-info-company\"]", 5);
                await CheckCompanyNameInFillPage();

                ShowDialogDelay(2);
            }
            else if (url.Contains("/yr/alterStockInfo/queryPage"))
            {

            }
            else if (url.Contains("/yr/otherInfo/query"))
            {
                ShowDialogDelay(7);
            }
            else if (url.Contains("/yr/socialSecurity/query"))
            {
                ShowDialogDelay(5);
            }
            else if (url.Contains("/yr/seSpeequipment/readList"))
            {
                ShowDialogDelay(4);
            }
            else if (url.Contains("/yr/forGuaranteeInfo/status"))
            {

            }
            else if (url.Contains("/yr/pb/baseInfo/readBaseInfo"))
            {
                await WaitElementByXpath("//*[@class=\"my-head-info-company\"]", 5);
                await CheckCompanyNameInFillPage();

                ShowDialogDelay(8);

                // Marks a self-employed account so ProcessFillInfoManual fills tab 8 only.
                isSelfEmployed = true;
            }
            else if (url.Contains("/yr/publishInfo/readConfirmData"))
            {
                ShowDialogDelay(13);
            }
            else if (url.Contains("yr/ent/confirmStatus"))
            {
                hasSecLogined = true;
            }
            else if (url.Contains("/yr/commit/commitReport") || url.Contains("/yr/commit/commitPbYearReport"))
            {
                // After a commit the success flag is set and the homepage is reopened after 1000
                // ms, so the next index_list load uploads with sendNotice true.
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();

                UploadSnapshotAndReport();
                hasReportSuccess = true;
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("publicity-info-preview")               // 公示信息
                || url.Contains("yr/preview/readReportData")    // 总预览
                || url.Contains("yr/pb/baseInfo"))              // 市场主体年报
            {
                await WaitElementByXpath("//button/span[contains(text(),\"提交并公示\")]", 5);
                await UploadPreviewSnapshot(2, 50);
            }

        }

        public override bool ProcessFillInfoManual()
        {
            // Returns true on both paths, ignoring the base method's result.
            if (isSelfEmployed)
            {   // 特殊处理，浙江系统在个体户企业上是没有年报 tab，只有市场主体年报tab
                StartFillInfoByTab(8);
                RunProcessJSByTab(8);
            }
            else
            {
                base.ProcessFillInfoManual();
            }
            return true;
        }

        /// <summary>
        /// async void: callers continue at once, and the confirm-fill step runs later, after text,
        /// radio or number inputs appear.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input[@type=\"text\" or @type=\"radio\" or @type=\"number\"]", 5);
            ExecConfirmFill(tabType);
        }

        protected override string GetSelectedTabSel()
        {
            return "document.evaluate(`//div[@class='sg-flexbox align-center']//p[@class='tab tab-checked']`, document).iterateNext()";
        }
    }
}
