/*
 * Handles one site whose report tabs switch in place. On the reporting page a class watcher is
 * injected on the tab elements. Each watcher event whose classes include active maps the tab text
 * to a code from 1 to 5 and prompts filling, or shows shareholder data. The entry page gets the
 * social credit code typed in, the company-list response triggers the one-time upload, and the
 * success response uploads the result and returns to the homepage.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AnnualReport
{
    class ShenzhenRobot : ChromeRobot
    {
        // 自定义Tab名字和类型的对应关系  （重写父类方法）
        static readonly Dictionary<int, string> CUSTOM_TAB_NAME_DICT = new Dictionary<int, string>{{1, "基本信息"}, {2, "资产状况信息"}, {3, "党建信息"}, {4, "特种设备信息"}, {5, "社保信息"},};
        protected override Dictionary<int, string> GetTabNameDict()
        {
            return CUSTOM_TAB_NAME_DICT;
        }

        /// <summary>
        /// Returns false for this site.
        /// </summary>
        protected override bool ShouldShowLoginGuideDialog()
        {
            return false;
        }


        // 自定义获取选择的Tab名称的css  （重写父类方法）
        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('div.active')";
        }


        public override void OnBrowserAddressChanged(string url)
        {
            if (url.Contains("home/reporting"))
            {
                // Watches elements whose class text contains 'click column'; their class changes
                // arrive in OnElementClassWatcherEventArrived.
                InjectElementClassWatcher("//*[contains(@class,\"click column\")]");
            }
        }

        public override async void OnElementClassWatcherEventArrived(string eventName, object eventData)
        {
            // eventData must be a dictionary with string text and class entries; a missing key or
            // another type throws.
            var data = eventData as Dictionary<string, object>;
            var text = (string)data["text"];
            var classes = (string)data["class"];

            // Each branch needs active in the class text, so only tabs that have become active are
            // handled.
            if (text.Contains("基本信息") && classes.Contains("active"))
            {
                // Waits for the input beside a name label in any of its three wordings before the
                // company-name check.
                string xpath = "//label[contains(.,\"企业名称\") or contains(.,\"个体户名称\") or contains(.,\"企业中文名称\")]/following-sibling::div//input";
                await WaitElementByXpath(xpath);
                await CheckCompanyNameInFillPage();
                ShowDialogDelay(1);
            }
            else if (text.Contains("资产状况信息") && classes.Contains("active"))
            {
                ShowDialogDelay(2);
            }
            else if (text.Contains("党建信息") && classes.Contains("active"))
            {
                ShowDialogDelay(3);
            }
            else if (text.Contains("特种设备信息") && classes.Contains("active"))
            {
                ShowDialogDelay(4);
            }
            else if (text.Contains("社保信息") && classes.Contains("active"))
            {
                ShowDialogDelay(5);
            }
            else if (text.Contains("股东信息") && classes.Contains("active"))
            {
                rootForm.DisplayShareholderInfo();
            }
        }

        private async void ShowDialogDelay(int tabType)
        {
            // Prompts only once an input follows a label with a for attribute, meaning the
            // section's form has rendered.
            await WaitElementByXpath("//label[@for]/following-sibling::div//input");
            ExecConfirmFill(tabType);
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            if (url.Contains("annualpc/?platform=SJ"))
            {
                // 填社会统一信用代码
                var creditCode = AnnualReport.utils.UserInfoManager.GetInstance().GetUserSocialCreditCode();
                // Types the stored social credit code into the uniscid field; this entry page also
                // resets the flags.
                await InputTextByXpath("//*[@name=\"uniscid\"]", creditCode);
                hasReportSuccess = false;
                hasReportHistory = false;
            }

        }
        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            if (url.Contains("/PubicSuccess") || url.Contains("home/success"))
            {    // 申报成功
                // 需要保存申报结果
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();

                // 申报成功了
                hasReportSuccess = true;
                await Task.Delay(2000);
                OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("getEntMainList"))
            {
                // The flags are cleared before the waits, so a repeat of this response skips the
                // block until a new success or a return to the entry page.
                if (hasReportSuccess || !hasReportHistory)
                {
                    var withNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    await WaitElementByXpath("//*[@class=\"main-list\"]//tbody/tr");
                    // Company info is uploaded only on the first list load, not on the return
                    // after a submission.
                    if (!withNotice)
                    {
                        await SZUploadCompanyInfo();
                    }
                    await HomePageUploadReport(withNotice, 1);
                }
            }
        }
    }
}
