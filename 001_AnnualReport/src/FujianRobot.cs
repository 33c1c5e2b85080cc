/*
 * Automates a provincial annual-report portal in the embedded Chromium browser by reacting to
 * address changes, page loads and network responses. Address changes map URL fragments to a tab
 * number. After the form inputs appear and a short delay, the base class opens the matching fill
 * dialog on the UI thread. A response from the totals endpoint marks the report as submitted,
 * uploads a snapshot and reopens the stored home page, whose branch then uploads the report list.
 * The flags hasReportSuccess and hasReportHistory, cleared on the login page, make that upload run
 * once per login and again after each submission.
 */
using AnnualReport.extensions;
using CefSharp;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    internal class FujianRobot : ChromeRobot
    {
        /// <summary>
        /// Waits up to 5 s for any text or radio input, then lets 500 ms pass on a pool thread
        /// before marshalling ExecConfirmFill back to the UI thread; being async void, callers
        /// carry on without waiting for it.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input[@type=\"text\" or @type=\"radio\"]", 5);
            await Task.Run(async () =>
            {
                await Task.Delay(500);
                this.rootForm.InvokeOnUiThreadIfRequired(() =>
                {
                    this.ExecConfirmFill(tabType);
                });
            });
        }

        public async override void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);

            // The submission is detected from this response URL. The snapshot upload is started
            // without being awaited, and hasReportSuccess is set so the next home-page visit sends
            // a notice.
            if (url.Contains("/cearTotal?lhEaRVL3"))
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                // 这里要Blocking等待1-2s，要不然弹窗页面打开失效
                await Task.Delay(1000);
                this.OpenUrl(mUser.homepage_url);
            }
        }
        public async override void OnBrowserAddressChanged(string url)
        {
            // "/gtnb/jbxx" also contains "/jbxx", so it is excluded here and handled as tab 8
            // further down; these are plain substring tests, so the first matching branch wins and
            // their order matters.
            if (url.Contains("/jbxx") && !url.Contains("/gtnb/jbxx"))
            {
                // Waits for the greeting block holding the company name before
                // CheckCompanyNameInFillPage reads it; CleanCompanyName below strips the greeting.
                await WaitElementByXpath("//*[@class=\"message\"]//div[contains(text(),\"您好\")]", 5);
                await CheckCompanyNameInFillPage();

                // curTabType keeps the current tab number for other members, and ShowDialogDelay
                // receives the same value.
                curTabType = 1;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("/zczk"))
            {
                curTabType = 2;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("/dj"))
            {
                curTabType = 3;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("/sb"))
            {
                curTabType = 5;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("/scjyqk"))
            {
                curTabType = 15;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("/tzsbxx"))
            {
                curTabType = 4;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("/gdjcz"))
            {
                // The shareholder page opens the form's shareholder view instead of a fill dialog.
                this.rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("/yl/"))
            {
                // Preview page: once the submit-and-publish button exists, a preview snapshot is
                // uploaded with the same 1 and 70 arguments used for the home-page upload.
                await WaitElementByXpath("//span[text()=\"提交并公示\"]", 5);
                await UploadPreviewSnapshot(1, 70);
            }
            else if (url.Contains("/gtnb/jbxx"))
            {
                await WaitElementByXpath("//*[@class=\"message\"]//div[contains(text(),\"您好\")]", 5);
                await CheckCompanyNameInFillPage();

                curTabType = 8;
                ShowDialogDelay(curTabType);
            }
            else if (url.Contains("/common/main") && !url.Contains("&returnurl=") && !url.Contains("goLogin.do") && !url.Contains("login"))
            {
                if (await WaitElementByXpath("//*[@class=\"menu-form\"]", 5))
                {
                    // Runs after a successful submission or on the first home-page visit of a
                    // login; later visits are ignored because hasReportHistory stays true until
                    // the login page clears it.
                    if (this.hasReportSuccess || !this.hasReportHistory)
                    {
                        // sendNotice captures the success flag before it is cleared, so the upload
                        // below knows whether this visit follows a submission.
                        var sendNotice = this.hasReportSuccess;
                        this.hasReportSuccess = false;
                        this.hasReportHistory = true;
                        this.hasLicenseLogin = true;
                        this.ExecLoginedTips();

                        // 必须获取URL保留
                        mUser.homepage_url = url;
                        if (sendNotice)
                        {
                            // If the clock reads year Y, prevYear is Y − 1, and the wait lasts up
                            // to 15 s for the row whose second cell shows Y − 1 and whose fourth
                            // cell reads "已公示". This gives the portal time to show the new report.
                            int prevYear = DateTime.Now.Year - 1;
                            var reportTab = $"//table[@class=\"el-table__body\"]//tr[.//td[2]//span[text()=\"{prevYear}\"]]/td[4]//div[contains(text(),\"已公示\")]";
                            await WaitElementByXpath(reportTab, 15);
                        }
                        else
                        {
                            // Without a notice, any table row is enough before uploading.
                            await WaitElementByXpath("//table[@class=\"el-table__body\"]//tr", 5);
                        }

                        await HomePageUploadReport(sendNotice, 1, 70);
                    }
                }
            }
        }
        /// <summary>
        /// Converts full-width ！, （ and ） to ASCII, then keeps the non-whitespace run after "您好!".
        /// For example, "您好！某某公司（分店）" becomes "某某公司(分店)". Text without the greeting is returned
        /// normalised but otherwise unchanged.
        /// </summary>
        protected override string CleanCompanyName(string web_company_name)
        {
            web_company_name = web_company_name.Replace("！", "!").Replace("（", "(").Replace("）", ")");
            var nameMatch = Regex.Match(web_company_name, @"您好!([^\s\t]+)");
            if (nameMatch.Success)
            {
                return nameMatch.Groups[1].Value.Trim();
            }
            return web_company_name;
        }
        public override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // Reaching the login page clears both flags, so the next home-page visit uploads
            // again.
            if(url.Contains("cear-front/#/login"))
            {
                this.hasReportSuccess = false;
                this.hasReportHistory = false;
            }
        }

        /// <summary>
        /// JavaScript expression that picks the highlighted tab by its chosen-state class.
        /// </summary>
        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('div.label-cot_div_choosed')";
        }
    }
}
