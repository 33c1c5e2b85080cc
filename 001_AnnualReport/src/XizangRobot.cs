/*
 * Handles a site whose report sections load through loadPage requests. Frame loads cover the
 * report list, which uploads data once per login or after a success, login redirects that go on to
 * the homepage, and the login page that clears the flags. Responses map each loadPage section to a
 * tab code and prompt filling once inputs appear, while the basic-info section reads the selected
 * tab from the page. The save response records success and returns to the homepage, and the entry
 * page with no query, or with loadPage=yl, uploads the preview snapshot.
 */
using CefSharp;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using AnnualReport.utils;
using AnnualReport.extensions;

namespace AnnualReport
{
    class XizangRobot : ChromeRobot
    {
        // 自定义类型名和界面对应关系集合 （重写父类）
        protected override Dictionary<int, string> GetTabNameDict()
        {
            // Copies the shared base dictionary before setting key 8, leaving the base map
            // unchanged.
            var tabNameDict = new Dictionary<int, string>(SimpleEventHelper.TAB_NAME_DICT) { [8] = "个体基本信息" };
            return tabNameDict;
        }


        public override async void OnMainFrameLoadEnd(string url)
        {
            base.OnMainFrameLoadEnd(url);
            if (url.Contains("yearReport/index.jspx"))
            {   // 申报主页
                // Flags are cleared before the wait, so a reload of this page skips the block
                // until a new success or login.
                if (hasReportSuccess || !hasReportHistory)
                {
                    var withNotice = hasReportSuccess;
                    hasReportSuccess = false;
                    hasReportHistory = true;
                    hasLicenseLogin = true;
                    ExecLoginedTips();
                    await WaitElementByXpath("//*[@id=\"yearreportTable\"]//tr[./td]");
                    //显示GetReport
                    await HomePageUploadReport(withNotice, 1);
                }
            }
            else if (url.Contains("qrloginForward.jspx") || url.Contains("checkLogin.jspx"))
            {
                OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("login.jspx"))
            {
                // 注销重登 将account 和 report 置为null
                hasReportSuccess = false;
                hasReportHistory = false;
            }
        }

        /// <summary>
        /// The empty body means base OnUrlRequest does not run for this site.
        /// </summary>
        public override void OnUrlRequest(string url)
        {
        }
        public override async void OnUrlResponse(string url, byte[] data)
        {
            base.OnUrlResponse(url, data);
            #region 企业信息提取
            if (url.Contains("loadPage=jbxx"))
            {   // 基本信息页面
                // The company name is checked once the span after headEntName exists. The tab code
                // then comes from the highlighted menu element, not from a fixed value.
                await WaitElementByXpath("//*[@id=\"headEntName\"]/following-sibling::span[1]");
                await CheckCompanyNameInFillPage();

                var frame = webBrowser.GetFocusedFrame();
                var selector = GetSelectedTabSel();
                var tabMap = GetTabNameDict();

                await frame.GetSelectedTab(selector, tabMap)
                   .ContinueWith(task =>
                   {
                       // Only a task that did not fault continues, and it runs on the UI thread.
                       if (task.Exception == null)
                       {
                           rootForm.InvokeOnUiThreadIfRequired(() =>
                           {
                               int tabIndex = task.Result;
                               ShowDialogDelay(tabIndex);
                           });
                       }
                   });


            }
            else if (url.Contains("loadPage=tzsbxx"))
            {    // 特种设备 对应lastTabIndex = 4 企业ajax加载页面
                ShowDialogDelay(4);
            }
            else if (url.Contains("loadPage=zczk"))
            {   // loadPage=zczk 企业ajax加载页面 资产状况
                ShowDialogDelay(2);
            }
            else if (url.Contains("loadPage=dj"))
            {    // 党建 企业ajax加载页面 对应 lastTabIndex = 3
                ShowDialogDelay(3);
            }
            else if (url.Contains("loadPage=sb"))
            {    // 社保 企业ajax加载页面 对应 lastTabIndex = 5
                ShowDialogDelay(5);
            }
            else if (url.Contains("loadPage=gdjcz"))
            {
                rootForm.DisplayShareholderInfo();
            }
            else if (url.Contains("YearExame/YearCompleteSave.jspx"))
            {    // 申报成功
                // 需要保存申报结果
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
                loadingDialog.Show();
                UploadSnapshotAndReport();
                // 申报成功了
                hasReportSuccess = true;
                // One second after hasReportSuccess is set, the homepage opens so the list branch
                // can upload with a notice.
                await Task.Delay(1000);
                OpenUrl(mUser.homepage_url);
            }
            else if (url.Contains("YearExame/yearEntry.jspx"))
            {
                // A bare entry URL or the loadPage=yl variant is the preview page; other yearEntry
                // responses are ignored.
                if (!url.Contains("?") || url.Contains("loadPage=yl"))
                {
                    await WaitElementByXpath("//*[@id=\"save\" and contains(text(),\"提交并公示\")]");
                    await UploadPreviewSnapshot();
                }
            }
            #endregion
        }


        private async void ShowDialogDelay(int tabType)
        {
            // Waits for any named input, so the prompt opens after the section renders.
            await WaitElementByXpath("//input[@name]");
            ExecConfirmFill(tabType);
        }

        // 自定义获取选择的Tab名称的css  （重写父类方法）
        protected override string GetSelectedTabSel()
        {
            // Matches only the spaced spelling of the highlight style.
            return "document.querySelector('div[style=\"background-color: rgb(175, 29, 29);\"]')";
        }
    }
}
