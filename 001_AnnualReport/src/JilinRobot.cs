/*
 * Drives the Jilin annual-report site by watching main-frame loads, intercepted responses and a
 * dialog watcher. The report-management page uploads report history once per login stage and
 * stores its URL as the home page. API responses for each report section pick the tab number
 * passed to ExecConfirmFill once inputs appear. The preview response uploads a snapshot and
 * installs a watcher on layer dialogs. Their success text uploads the final report, sets
 * hasReportSuccess and reopens the stored home page, so the next management-page load sends the
 * notice.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Threading.Tasks;
using AnnualReport.api;
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using Newtonsoft.Json.Linq;
using QRCoder;

namespace AnnualReport
{
    class JilinRobot : ChromeRobot
    {
        /// <summary>
        /// Copies the shared tab-name dictionary and adds tab 8 under the individual-base-info
        /// label to the copy only, leaving the shared dictionary unchanged.
        /// </summary>
        protected override Dictionary<int, string> GetTabNameDict()
        {
            return new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT)
            {
                {8, "个体基本信息"}
            };
        }

        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("InfoReporting/AnnualReportManage"))
            {
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    // The management page address becomes homepage_url; the success handling below
                    // navigates back to it.
                    mUser.homepage_url = url;
                    await WaitElementByXpath("//*[@id=\"anManagerList\"]/tbody/tr", 5d);
                    await HomePageUploadReport(sendNotice, 1, 70);
                    webBrowser.Reload();
                }
            }else if (url.Contains("EntLogin.html"))
            {
                //这个页面出现时，任何时候都是第一个阶段的登录
                hasReportSuccess = false;
                // Clearing both flags on the login page makes the next management-page load upload
                // history again.
                hasReportHistory = false;
            }
        }

        public override void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
        }

        protected override string GetSelectedTabSel()
        {
            return "document.querySelector('a.infoActive')";
        }

        protected override List<string> GetResponseUrlKeywords()
        {
            // The publish API path is the single response keyword this robot supplies.
            return new List<string>{"api/EntAnNew/PubAnnual"};
        }
        
        public override async void OnUrlResponse(string url, byte[] data)
        {
            // Each section API maps to a tab: BaseInfo 1, AssetInfo 2, PartyInfo 3,
            // SocialInsuranceInfo 5, SpeEquInfo 4 and the fill-directory BaseInfo 8. The
            // shareholder list only displays shareholder info and gets no fill dialog.
            if (url.Contains("api/EntAnNew/BaseInfo"))
            {
                // Waits for the company-name field so CheckCompanyNameInFillPage has something to
                // read.
                await WaitElementByXpath("//*[@id=\"txtEntName\"]", 5d);
                await CheckCompanyNameInFillPage();
                ShowDialogDelay(1);
            }
            else if(url.Contains("api/EntAnNew/AssetInfo"))
            {
                ShowDialogDelay(2);

            }
            else if(url.Contains("api/EntAnNew/PartyInfo"))
            {
                ShowDialogDelay(3);
            }
            else if(url.Contains("api/EntAnNew/SocialInsuranceInfo"))
            {
                ShowDialogDelay(5);
            }
            else if(url.Contains("api/WsVaLic/SpeEquInfo"))
            {
                ShowDialogDelay(4);
            }
            else if(url.Contains("api/EntAnNew/InvInfos")) {

                rootForm.DisplayShareholderInfo();
            }else if (url.Contains("/api/PbAn/BaseInfo"))
            {
                // 从填报目录进来的基本信息
                await WaitElementByXpath("//*[@id=\"txtEntName\"]", 5d);
                await CheckCompanyNameInFillPage();
                ShowDialogDelay(8);
            }
            else if (url.Contains("Preview.html?pripid="))
            {
                // 预览
                await WaitElementByXpath("//*[@id=\"previewTJGS\"]", 5d);
                // Waits until the bound company-name text is non-empty, so the snapshot is not
                // taken before the data is bound.
                await WaitElementByXpath("//*[@data-bind=\"text: entName\" and normalize-space(text()) != \"\"]", 5d);
                await UploadPreviewSnapshot(1, 70);
                // Watches layer dialogs so the publish result message reaches
                // OnElementWatcherEventArrived.
                InjectElementWatcher("//*[contains(@class,\"layui-layer-dialog\")]");
            }
        }

        public override async void OnElementWatcherEventArrived(string eventName, object eventData)
        {
            base.OnElementWatcherEventArrived(eventName, eventData);
            // eventData must be a dictionary with a string 'text' entry. Any other shape throws
            // here, before the success check.
            var text = (string)(eventData as Dictionary<string, object>)["text"];
            if (text.Contains("公示成功"))
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                hasReportSuccess = true;
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
            }
        }

        /// <summary>
        /// Callers do not await this helper. It waits for a named input, then opens the
        /// confirm-fill dialog for the given tab.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input[@name]", 5d);
            ExecConfirmFill(tabType);
        }
    }
}
