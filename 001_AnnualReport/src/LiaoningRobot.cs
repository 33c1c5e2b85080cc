/*
 * Drives the Liaoning annual-report site through main-frame loads, intercepted responses and
 * JavaScript alerts. Either report-list page uploads history once per login stage. When that
 * upload returns 200, it also opens last year's report view, uploads its preview snapshot and
 * returns home. Section responses set curTabType and open the confirm-fill dialog after a delay,
 * and the individual base page also switches the tab dictionary to tab 8. An alert containing the
 * submission success text uploads the report and reopens the home page, whose next load sends the
 * notice.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AnnualReport
{
    internal class LiaoningRobot : ChromeRobot
    {
        /// <summary>
        /// This field is static and holds the company tabs. The individual base page sets its own
        /// dictionary on this robot only.
        /// </summary>
        private static Dictionary<int, string> CUSTOM_TAB_NAME_DICT = new Dictionary<int, string>{
            {1, "基本信息"},
            {2, "资产状况信息"},
            {3, "党建信息"},
            {4, "特种设备使用信息"},
            {5, "社保信息"},
            {15, "生产经营情况信息"},
        };

        /// <summary>
        /// Null until the individual base page is reached; while null, GetTabNameDict falls back to
        /// the static company dictionary.
        /// </summary>
        private Dictionary<int, string> individualTabNameDict;

        protected override Dictionary<int, string> GetTabNameDict()
        {
            return individualTabNameDict ?? CUSTOM_TAB_NAME_DICT;
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("jsp/gtgsxxtl.jsp") || url.Contains("jsp/qygsxxtl.jsp"))
            {
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    await WaitElementByXpath("//*[@id=\"qynbItemContainer\"]/tr", 5d);
                    // The status code returned by the history upload decides whether the
                    // view-and-snapshot step runs.
                    var result = await HomePageUploadReport(sendNotice, 1, 70);
                    try
                    {
                       
                        if (result == 200)
                        {
                            loadingDialog.Show();
                            // Targets the row whose second cell contains the previous calendar
                            // year (year Y-1 when DateTime.Now.Year is Y) and clicks its view
                            // link.
                            var preYear = (DateTime.Now.Year - 1).ToString();
                            await ClickElementByXpath("//*[@id=\"qynbItemContainer\"]/tr[./td[2][contains(text(),\"" + preYear + "\")]]//a[contains(text(),\"查看\")]");

                            await WaitElementByXpath("//input[@id=\"print\"]", 5d);
                            await UploadPreviewSnapshot(1, 70);
                            // Returns to the list page. hasReportHistory is now true and
                            // hasReportSuccess false, so this load does not repeat the upload.
                            OpenUrl(mUser.homepage_url);
                            loadingDialog.Hide();
                        }
                    }
                    catch (Exception)
                    {
                        // Failures in the view step are logged and not rethrown.
                        LogInstance.GetLogger().Error("辽宁-查看报表详细错误");
                    }
                }
            }
            else if (url.Contains("qysfyzlogin.jsp"))
            {
                // Reaching the identity-check login page resets both flags, so the next list page
                // uploads history again.
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        /// <summary>
        /// Empty messages and non-alert dialogs return false with no action. Only alerts about the
        /// IE browser return true. A success alert triggers the upload and navigation but still
        /// returns false.
        /// </summary>
        public override bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {

            if (string.IsNullOrEmpty(messageText))
            {
                return false;
            }
            if (dialogType != CefJsDialogType.Alert)
            {
                return false;
            }
           
            //页面警告ie提示不需要处理，可以直接关掉
            if (messageText.Contains("IE浏览器"))
            {
                return true;
            }

           //辽宁提交成功需要获得严重回执单
            if (messageText.Contains("提交成功"))
            {
                // The success alert uploads the receipt and sets hasReportSuccess, so the next
                // list-page load sends the notice.
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                OpenUrl(mUser.homepage_url);
            }
            return false;
            
        }

        public override void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
        }

        protected override string GetSelectedTabSel()
        {
            // Selector expression for the current left-menu item on this site.
            return "document.querySelector('li.current')";
        }

        protected override List<string> GetResponseUrlKeywords()
        {
            return new List<string>{"loginDC/getDx.action"};
        }
        private async void ShowDialogDelay(int tabType)
        {
            // After inputs appear, a worker task waits 1000 ms and then hands ExecConfirmFill back
            // through rootForm, so the dialog call runs on the UI thread.
            await WaitElementByXpath("//input[@name]", 5d);
            await Task.Run(async () =>
            {
                await Task.Delay(1000);
                this.rootForm.InvokeOnUiThreadIfRequired(() => ExecConfirmFill(tabType));
            });
        }

        public override async void OnUrlResponse(string url, byte[] data)
        {
            // Response URLs map to tabs: base info page 1, assets 2, party 3, social insurance 5,
            // special equipment 4 and individual base page 8. The shareholder list only displays
            // shareholder info.
            if (url.Contains("/qynbjbxx.jsp"))
            {
                // Waits for the user header element before the company-name check reads the page.
                await WaitElementByXpath("//*[contains(@class,\"hub-user\")]", 5d);
                await CheckCompanyNameInFillPage();
                curTabType = 1;
                ShowDialogDelay(curTabType);
            }
            else if(url.Contains("annualReportDC/findQyzczkxx.action"))
            {
                curTabType = 2;
                ShowDialogDelay(curTabType);
            }
            else if(url.Contains("annualReportDC/getQydjxx.action"))
            {
                curTabType = 3;
                ShowDialogDelay(curTabType);
            }
            else if(url.Contains("annualReportDC/findSbxx.action"))
            {
                curTabType = 5;
                ShowDialogDelay(curTabType);
            }else if(url.Contains("annualReportDC/findTzsbxx.action"))
            {
                curTabType = 4;
                ShowDialogDelay(curTabType);
            }
            else if(url.Contains("annualReportDC/findGdczxxList.action")) {

                rootForm.DisplayShareholderInfo();
            }else if (url.Contains("annualReportDC/report/jsp/annual/jbxx/gtnbjbxx.jsp"))
            {
                // 个体
                await WaitElementByXpath("//*[contains(@class,\"hub-user\")]", 5d);
                await CheckCompanyNameInFillPage();
                // The individual base page uses tab 8 under the name "基本信息". This robot's
                // dictionary is set so that its tab lookup resolves to 8 from now on.
                individualTabNameDict = new Dictionary<int, string>
                {
                    {8, "基本信息"},
                };
                curTabType = 8;
                ShowDialogDelay(curTabType);
            }
        }
    }
}
