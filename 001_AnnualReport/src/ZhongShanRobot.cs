/*
 * Drives the ZhongShan annual-report site, a single-page app in which most steps are triggered by
 * element watchers installed on every main-frame load. OnElementWatcherEventArrived dispatches on
 * the watched element's text. The annual-report menu item uploads report history, tab titles set
 * curTabType and open the fill dialog, and the preview page uploads a snapshot. The confirmation
 * box leads SetupEvent to hook the primary buttons, so that OnClickEventArrived can catch the 确定
 * click and report the submission. Address changes compare inputs against the selected menu entry
 * and clear the report flags on the entry URL.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AnnualReport
{
    class ZhongShanRobot : ChromeRobot
    {
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // A copy of the shared table in which tab 8 is renamed for this site, so the shared
            // table itself is left unchanged.
            var nameDict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT);
            nameDict[8] = "个体基本信息";
            return nameDict;
        }

        public override void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);

            // Each watcher's text arrives in OnElementWatcherEventArrived; the four cover the
            // annual-report menu item, the active menu, message boxes and the publish button.
            InjectElementWatcher("//*[@class=\"menu-item\"]/span[text()=\"年度报告填写\"]");
            InjectElementWatcher("//*[contains(@class,\"active-menus\")]");
            InjectElementWatcher("//*[@class=\"el-message-box\"]");
            InjectElementWatcher("//*[@class=\"preview-publish-btn\"]/div[text()=\"提交并公示\"]");
        }

        public override void OnBrowserAddressChanged(string url)
        {
            base.OnBrowserAddressChanged(url);

            // Only an exact match with the entry URL clears both flags, so the next home visit
            // uploads the history again.
            if (url == mUser.url)
            {
                hasReportSuccess = false;
                hasReportHistory = false;
            }

            var curFrame = webBrowser.GetFocusedFrame();
            if (curFrame == null)
            {
                return;
            }

            var curSel = GetSelectedTabSel();
            // Reads the selected menu text asynchronously. Failures are logged and dropped; empty
            // texts and publish or preview entries are skipped; any other text is mapped to a tab
            // number and compared.
            curFrame.GetSelectedTabText(curSel).ContinueWith(task =>
            {
                if (task.Exception != null)
                {
                    log.Error("获取当前选中的左侧导航栏出错：" + task.Exception?.ToString());
                    return;
                }
                var curTabText = task.Result;
                if (string.IsNullOrEmpty(curTabText) || curTabText.Contains("公示") || curTabText.Contains("预览"))
                {
                    return;
                }
                var nameDict = GetTabNameDict();
                var tabType = SimpleEventHelper.extractTabType(curTabText, nameDict);
                CompareInputWithTab(tabType);
            });
        }

        public override async void OnElementWatcherEventArrived(string eventName, object eventData)
        {
            base.OnElementWatcherEventArrived(eventName, eventData);

            // Expects a dictionary with a string "text" entry; any other shape throws.
            var infoDict = eventData as Dictionary<string, object>;
            var title = (string)infoDict["text"];
            log.Debug("检测到元素文本: " + title);

            if (title.Contains("年度报告填写"))
            {
                // Runs once per login or again after a submission, capturing the success flag as
                // sendNotice before clearing it.
                if (hasReportSuccess || !hasReportHistory)
                {
                    bool sendNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;

                    hasLicenseLogin = true;
                    ExecLoginedTips();

                    if (sendNotice)
                    {
                        // After a submission, it waits for the spinner to disappear (timeout
                        // argument 10) and checks for a table cell equal to the previous year, for
                        // example "2024" in 2025. It tries up to three times, reopening the home
                        // page between tries.
                        int currentYear = DateTime.Now.Year - 1;
                        for (int i = 0; i < 3; i++)
                        {
                            await WaitElementDisappearByXpath("//*[@class=\"el-loading-spinner\"]", 10);
                            await WaitElementByXpath("//*[@class=\"home-annualReport-table\"]//tbody/tr", 5);
                            var queryXpath = string.Format("//*[@class=\"home-annualReport-table\"]//tbody//div[text()=\"{0}\"]", currentYear);
                            var ret = await WaitElementByXpath(queryXpath, 5);
                            if (ret)
                            {
                                break;
                            }
                            OpenUrl(mUser.homepage_url);
                        }
                    }

                    await WaitElementByXpath("//*[@class=\"user-info-data\"]/span", 5);
                    // Waits for the user info, a longer spinner disappearance (timeout argument
                    // 30) and the table rows before uploading.
                    await WaitElementDisappearByXpath("//*[@class=\"el-loading-spinner\"]", 30);
                    await WaitElementByXpath("//*[@class=\"home-annualReport-table\"]//tbody/tr", 5);
                    await HomePageUploadReport(sendNotice);
                }
                return;
            }
            // Matching uses Contains in this fixed order, so a title containing several of these
            // names is handled by the first matching branch.
            if (title.Contains("企业基本信息"))
            {
                await WaitElementByXpath("//*[@class=\"user-info-data\"]/span", 5);

                await CheckCompanyNameInFillPage();
                // Only the enterprise basic-info tab compares the left navigation bar.
                // ShowDialogDelay is not awaited, so the comparison starts while the dialog is
                // still pending.
                curTabType = 1;
                ShowDialogDelay(curTabType);
                await CompareLeftNavBar();
                return;
            }

            if (title.Contains("个体基本信息"))
            {
                await WaitElementByXpath("//*[@class=\"user-info-data\"]/span", 5);

                await CheckCompanyNameInFillPage();
                curTabType = 8;
                ShowDialogDelay(curTabType);
                return;
            }

            if (title.Contains("股东及出资信息"))
            {
                rootForm.DisplayShareholderInfo();
                return;
            }

            if (title.Contains("资产状况信息"))
            {
                curTabType = 2;
                ShowDialogDelay(curTabType);
                return;
            }

            if (title.Contains("社保信息"))
            {
                curTabType = 5;
                ShowDialogDelay(curTabType);
                return;
            }

            if (title.Contains("特种设备信息"))
            {
                curTabType = 4;
                ShowDialogDelay(curTabType);
                return;
            }

            if (title.Contains("党建信息"))
            {
                curTabType = 3;
                ShowDialogDelay(curTabType);
                return;
            }

            if (title.Contains("即将跳转广东省电子税务局"))
            {
                // Dismisses the tax-bureau redirect notice by clicking its 暂不填写 button.
                await ClickElementByXpath("//*[@class=\"el-button\"]/span[text()=\"暂不填写\"]");
                return;
            }

            if (title.Contains("统计事项"))
            {
                curTabType = 16;
                ShowDialogDelay(curTabType);
                return;
            }

            if (title.Contains("提交并公示") || title.Contains("纠错预览"))
            {
                // Waits for the spinner to clear and the publish button to show, uploads the
                // preview snapshot, then re-injects the message-box watcher.
                await WaitElementDisappearByXpath("//*[@class=\"el-loading-spinner\"]", 5);
                await WaitElementByXpath("//*[@class=\"preview-publish-btn\"]/div[contains(text(),\"提交并公示\")]", 5);
                await UploadPreviewSnapshot();
                InjectElementWatcher("//*[@class=\"el-message-box\"]");
                return;
            }

            if (title.Contains("提交后无法修改"))
            {
                // Hooks the primary buttons of the box whose text contains 提交后无法修改.
                SetupEvent();
                return;
            }
        }

        protected override bool ShouldShowLoginGuideDialog()
        {
            return false;
        }

        public override void OnClickEventArrived(string eventName, object eventData)
        {
            base.OnClickEventArrived(eventName, eventData);

            // Expects an "elementText" entry and acts only on text exactly equal to 确定. Unlike the
            // timed paths, it reopens the home page right away, with no one-second delay.
            var infoDict = eventData as Dictionary<string, object>;
            var elementText = (string)infoDict["elementText"];
            if (elementText != "确定")
            {
                return;
            }
            log.Debug("用户点击'确定'提交申报！！！");
            loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
            loadingDialog.Show();
            UploadSnapshotAndReport();
            hasReportSuccess = true;
            OpenUrl(mUser.homepage_url);
            return;
        }

        private async void ShowDialogDelay(int tabType)
        {
            // Waits for the spinner to clear (timeout argument 5). Then, on a pool thread, it
            // waits 500 ms and runs ExecConfirmFill back on the UI thread via
            // InvokeOnUiThreadIfRequired. Callers do not wait for any of this.
            await WaitElementDisappearByXpath("//*[@class=\"el-loading-spinner\"]", 5);
            await Task.Run(async () =>
            {
                await Task.Delay(500);
                rootForm.InvokeOnUiThreadIfRequired(() => ExecConfirmFill(tabType));
            });
        }

        /// <summary>
        /// Adds a click listener to each `.el-button--primary` element present when the script
        /// runs; buttons added afterwards are not hooked. Each listener reports the clicked
        /// element's trimmed text as elementText.
        /// </summary>
        private void SetupEvent()
        {
            var curFrame = webBrowser.GetFocusedFrame();
            if (curFrame == null)
            {
                return;
            }

            var funcScript = @"(async function () {
		            await MyCefSharp.BindObjectAsync('boundEvent')
		            var elements = document.querySelectorAll('.el-button--primary');
		            var length = elements.length;
		            if (length <= 0) {return;}
		            for (var i = 0; i < length; i++) {
                        var element = elements[i];
			            if (element === null || typeof element === 'undefined') {continue;}
			            element.addEventListener('##EVENT##', function(e){
				            if (!window.boundEvent) {
					            console.log('window.boundEvent does not exist.');
					            return;
				            }
				            console.log('##EVENT## fired! ');
                            var targetElement = event.target || event.srcElement;
				            window.boundEvent.raiseEvent('##EVENT##', {id: e.target.id, tagName: e.target.tagName, elementText: targetElement.textContent.trim()});
			            });
		            }
	            })();";
            var eventName = "click";
            funcScript = Regex.Replace(funcScript, "##EVENT##", eventName);
            curFrame.ExecuteJavaScriptAsync(funcScript);
        }

        protected override string GetSelectedTabSel()
        {
            // A JavaScript expression that selects the first `.active-menus` element.
            return "document.querySelector('.active-menus');";
        }
    }
}
