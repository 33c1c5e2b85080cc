/*
 * Drives the Jiangxi annual-report site through full page loads. OnMainFrameLoadEnd matches the
 * loaded URL against known page paths, and each handled branch returns right after its work. The
 * home page uploads report history once per login or after a submission; when that upload returns
 * 200, it opens last year's report view to upload a preview snapshot. Fill pages open the dialog
 * for their tab number. The individual report page and the non-individual announcement page
 * install a layui dialog watcher, whose text OnElementWatcherEventArrived checks for the
 * publicity-success message.
 */
using AnnualReport.bean;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AnnualReport
{
    class JiangxiRobot : ChromeRobot
    {
        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            if (url.Contains("homePage/index.html"))
            {
                // Runs once per login or again after a submission, with sendNotice capturing the
                // success flag before it is cleared.
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;

                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    // Looks for a row whose second cell contains the previous year, for example
                    // "2024" in 2025. It tries up to three times, reopening the home page between
                    // tries, and runs whether or not a notice is due; it continues even if the row
                    // never appears.
                    int currentYear = DateTime.Now.Year;
                    int reportYear = currentYear - 1;
                    for (int i = 0; i < 3; i++)
                    {
                        await WaitElementByXpath("//*[@id=\"baseinfo\"]/tr/td[5]", 5);
                        var queryXpath = string.Format("//*[@id=\"baseinfo\"]/tr/td[2][contains(text(),\"{0}\")]", reportYear);
                        var ret = await WaitElementByXpath(queryXpath, 5);
                        if (ret)
                        {
                            break;
                        }
                        OpenUrl(mUser.homepage_url);
                    }

                    // Only a 200 result from the history upload leads on to the preview snapshot.
                    var retCode = await HomePageUploadReport(sendNotice);
                    if (retCode == 200)
                    {
                        try
                        {
                            loadingDialog.Show();
                            // Selects the 查看 button in the row whose second cell contains the
                            // report year.
                            var previewXPath = string.Format("//*[@id=\"baseinfo\"]/tr[./td[2][contains(text(),\"{0}\")]]//div[contains(text(),\"查看\")]", reportYear);
                            await ClickElementByXpath(previewXPath);
                            await WaitElementByXpath("//*[@class=\"lipo print\"]/a", 5);
                            await UploadPreviewSnapshot();
                            OpenUrl(mUser.homepage_url);
                            loadingDialog.Hide();
                        }
                        catch (Exception)
                        {
                            LogInstance.GetLogger().Error("江西-查看报表详细错误");
                        }
                    }
                }
                return;
            }

            if (url.Contains("firmInformation/index.html"))
            {
                // Waits for the greeting bar before reading the company name.
                await WaitElementByXpath("//*[contains(@class,\"intro-bar\")]//div[contains(text(),\"您好\")]", 5);

                await CheckCompanyNameInFillPage();
                ShowDialogDelay(1);
                return;
            }

            if (url.Contains("specialEquipmentInformation/index.html"))
            {
                // The special-equipment, social-security, asset and party-building pages open the
                // dialogs for tabs 4, 5, 2 and 3.
                ShowDialogDelay(4);
                return;
            }

            if (url.Contains("socialSecurity/index.html"))
            {
                ShowDialogDelay(5);
                return;
            }

            if (url.Contains("asset/assetInformation.html"))
            {
                ShowDialogDelay(2);
                return;
            }

            if (url.Contains("partyBuilding/partyBuilding.html"))
            {
                ShowDialogDelay(3);
                return;
            }

            //企业生产经营情况
            if (url.Contains("productionManagement/index.html"))
            {
                ShowDialogDelay(15);
                return;
            }

            // The shareholder page shows the shareholder panel instead of a fill dialog.
            if (url.Contains("shareholderContribution/index.html"))
            {
                rootForm.DisplayShareholderInfo();
                return;
            }

            // The individual report page uses tab 8 and also watches for layui dialogs.
            if (url.Contains("individualannualreport/index.html"))
            {
                await WaitElementByXpath("//*[contains(@class,\"intro-bar\")]//div[contains(text(),\"您好\")]", 5);
                await CheckCompanyNameInFillPage();
                ShowDialogDelay(8);
                InjectElementWatcher("//*[contains(@class,\"layui-layer-dialog\")]");
                return;
            }

            if (url.Contains("announcement/index.html"))
            {
                // Uploads the preview snapshot once the TJBGS element appears. Only URLs without
                // "individualannouncement" inject the dialog watcher here.
                await WaitElementByXpath("//*[@id=\"TJBGS\"]", 5);
                await UploadPreviewSnapshot();
                if (!url.Contains("individualannouncement"))
                {
                    InjectElementWatcher("//*[contains(@class,\"layui-layer-dialog\")]");
                    return;
                }
                return;
            }
            
            if (url.Contains("login/index.html"))
            {
                // Clearing both flags makes the next home-page load upload the history again.
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        public override void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
        }

        public override async void OnElementWatcherEventArrived(string eventName, object eventData)
        {
            base.OnElementWatcherEventArrived(eventName, eventData);

            // Expects a dictionary with a string "text" entry; any other shape throws when the
            // text is read.
            var infoDict = eventData as Dictionary<string, object>;
            var text = (string)infoDict["text"];

            // The publicity-success text uploads the snapshot and report and flags success. After
            // one second it reopens the home page, which then uploads the history with sendNotice
            // true.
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

        public override void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);
        }

        /// <summary>
        /// async void, so callers continue at once; it waits for a named input (timeout argument 5)
        /// before opening the dialog.
        /// </summary>
        private async void ShowDialogDelay(int tabType)
        {
            await WaitElementByXpath("//input[@name]", 5);
            ExecConfirmFill(tabType);
        }


        protected override string GetSelectedTabSel()
        {
            // A JavaScript expression that selects the first `li.active` element.
            return "document.querySelector('li.active')";
        }
    }
}
