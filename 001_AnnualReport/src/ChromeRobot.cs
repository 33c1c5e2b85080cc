/*
 * Base class for robots that drive an embedded Chromium page: they fill its forms from
 * configuration, watch it for changes and report results to a server. Init binds the browser, user
 * and form, and must run before any member that reads them; UnInit drops those references. Page
 * loads and events raised by injected scripts arrive through OnFrameLoadEnd and
 * OnJavascriptEventArrived. These move onto the UI thread and call virtual hooks that subclasses
 * override, while the Exec* helpers decide per tab whether to ask or tell the user before filling
 * from the config section that GetConfigInfoByTab picks. Filling, scraping and waiting all go
 * through the focused frame, and most helpers return false, zero, an empty string or an empty list
 * when no frame is focused. Result checks take a screenshot by one of three methods, upload it
 * with the scraped company name and report list, and retry up to three times; comparison
 * mismatches and failures upload an MHTML copy of the page.
 */
using CefSharp;
using CefSharp.DevTools;
using CefSharp.WinForms;
using AnnualReport.bean;
using Newtonsoft.Json.Linq;
using AnnualReport.extensions;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using AnnualReport.utils;
using System.Text.RegularExpressions;
using static AnnualReport.utils.ReportSuccessHelper;
using System.Diagnostics;
using AnnualReport.Properties;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using PdfiumViewer;
using System.Drawing.Imaging;

namespace AnnualReport
{
    /***
     * 机器人基类
     * 
     * 机器人通常关联一个浏览器组件，由此组件（通常是ChromiumWebBrowser）来挂载界面
     * 
     * 当用户点击启动机器人按钮时，通过Execute函数来开启机器人的操作。
     * 执行期间或执行完成后可通过 OnError方法来捕获错误。
     */
    public abstract class ChromeRobot : BaseRobot
    {
        /// <summary>
        /// Xpaths already given a watcher by InjectElementWatcher or InjectElementClassWatcher in
        /// this session. Both methods share this list, so an xpath watched one way is refused by
        /// the other. Only resetElementWatcher empties it, and the tryInject path through
        /// InjectElementWatcher2 neither reads nor adds to it.
        /// </summary>
        private List<string> injectedElements = new List<string>();

        public LogInstance log = LogInstance.GetLogger();

        public ChromiumWebBrowser webBrowser;
        public ChromeForm rootForm;

        /// <summary>
        /// Last tab passed to ExecConfirmFill or ExecAutoFill, including DTNone, which is also the
        /// starting value.
        /// </summary>
        public int curTabType = (int)RobotTabType.DTNone;
        /// <summary>
        /// Per tab, whether that tab's fill dialog has been shown. It is read and written only
        /// through HasFillInfoDialogShown and SetFillInfoDialogShown, and emptied by ClearStatus.
        /// </summary>
        public Dictionary<int, bool> dialogShownDict = new Dictionary<int, bool>();
        /// <summary>
        /// Keyed by the user's URL, so the login tutorial in OnFrameLoadEnd opens once per URL
        /// until ClearStatus empties it.
        /// </summary>
        public Dictionary<string, bool> firstGuideDialogShownDict = new Dictionary<string, bool>();

        public bool hasSetupEvent = false; // 是否已进入正式网站
        public bool hasLicenseLogin = false;// 是否登录账号密码
        public bool hasStartEdit = false;// 是否已进入在线编辑环节
        public bool hasReportSuccess = false;// 是否申报成功
        public bool hasReportHistory = false;// 是否查看申报记录
        protected bool canRealReload = true;// 是否能够刷新页面
        public bool hasCheckCompanyNameInFillPage = false; // 是否进行填写页面公司名校验
        public bool hasLogindTipsShown = false; // 是否已显示登录提示
        protected bool hadCompareLeftNavBar = false; // 是否比较过左侧导航栏
        /// <summary>
        /// Tabs whose form inputs CompareInputWithTab has already checked. A tab is added only
        /// after a comparison that found inputs and did not throw, and DTNone is never added.
        /// </summary>
        protected Dictionary<int, bool> compareInputDict = new Dictionary<int, bool>(); // 是否比较过该页的输入框

        /// <summary>
        /// Created in Init, so HomePageUploadReport, UploadReportRecord and
        /// CheckCompanyNameInFillPage need Init to have run before they show or hide it.
        /// </summary>
        public AutoMessageBox loadingDialog;

        /// <summary>
        /// A tab missing from dialogShownDict counts as not shown, so a fresh session shows each
        /// tab's dialog once.
        /// </summary>
        protected bool HasFillInfoDialogShown(int tabType)
        {
            if (tabType == (int)RobotTabType.DTNone)
            {
                // false 会导致每次重复弹出提示框
                return false;
            }
            return dialogShownDict.ContainsKey(tabType) && dialogShownDict[tabType];
        }

        /// <summary>
        /// Overwrites any earlier value for the tab; DTNone is ignored, so it can never be marked
        /// as shown.
        /// </summary>
        protected void SetFillInfoDialogShown(int tabType, bool hasShown)
        {
            if (tabType == (int)RobotTabType.DTNone)
            {
                return;
            }
            dialogShownDict[tabType] = hasShown;
        }

        // 初始化
        public void Init(ChromiumWebBrowser browser, UserInfo user, ChromeForm rootForm)
        {
            // Only three of the progress flags are reset here; hasLogindTipsShown and the dialog
            // dictionaries are cleared by ClearStatus instead.
            log.Debug("ChromeRobot Init");
            webBrowser = browser;
            mUser = user;
            this.rootForm = rootForm;
            // Stored once here, though GetConfigInfoByTab and ExecLoginJs read the manager's data
            // afresh on every call.
            mConfigData = GetConfigData();
            hasReportSuccess = false;
            hasReportHistory = false;
            hasCheckCompanyNameInFillPage = false;
            loadingDialog = new AutoMessageBox("提示", "正在执行自动化操作，请勿操作...");
            loadingDialog.Init(browser, rootForm);

            // Subclasses supply URL keywords through GetResponseUrlKeywords, and each is added to
            // the ResponseFilterUrlManager singleton. The base returns null, which skips
            // registration.
            List<string> keywords = GetResponseUrlKeywords();
            if (keywords != null && keywords.Count > 0)
            {
                foreach (var item in keywords)
                {
                    ResponseFilterUrlManager.GetInstance().Add(item);
                }
            }
        }

        public void UnInit()
        {
            // Clears references only: flags, dictionaries, loadingDialog and registered keywords
            // stay as they were. Any later call that reaches webBrowser, mUser or rootForm needs
            // Init to run again first.
            log.Debug("ChromeRobot UnInit");
            webBrowser = null;
            mUser = null;
            rootForm = null;
            mConfigData = null;
        }

        public ConfigData GetConfigData()
        {
            // Returns the singleton's current data each time, not the mConfigData copy taken in
            // Init.
            return FillCofigManager.GetInstance().GetConfigData();
        }


        /// <summary>
        /// The base handles no JavaScript dialog and returns false for every one; subclasses
        /// override this to act on specific messages.
        /// </summary>
        public virtual bool ProcessJsDialog(string originUrl, CefJsDialogType dialogType, string messageText)
        {
            return false;
        }

        public virtual void ProcessJsDialogResult(string originUrl, CefJsDialogType dialogType, string messageText, DialogResult result)
        {

        }

        /// <summary>
        /// Empty hooks in the base; subclasses override the ones their site needs.
        /// </summary>
        public virtual void OnUrlRequest(string url)
        {

        }
        
        /// <summary>
        /// Called from OnFrameLoadEnd on every main-frame load whose URL matches the user's URL,
        /// not just the first. Each call reports OPEN_REAL_PAGE and reruns the login_info script
        /// and fill.
        /// </summary>
        protected virtual void OnRealReportUrlLoad(string url)
        {
            // 进入真实页面
            ReportSuccessHelper.reportEvent(Event.OPEN_REAL_PAGE);
            ExecLoginJs();
        }

        public void OnFrameLoadEnd(IFrame frame, string url)
        {
            Console.WriteLine("ChromeRobot url: {0}", url);
            // Subframe loads and a null frame are ignored, so OnMainFrameLoadEnd and the real-page
            // handling run only for the top document.
            if (frame == null || !frame.IsMain) { return; }

            // The load callback can arrive off the WinForms thread, so the work is moved onto it
            // before any hook touches forms or dialogs.
            rootForm.InvokeOnUiThreadIfRequired(() =>
            {
                OnMainFrameLoadEnd(url);
                // 进入真实页面url
                if (mUser != null && !string.IsNullOrEmpty(mUser.url) && url.Contains(mUser.url.Substring(Math.Max(0, mUser.url.Length - 20))))
                {
                    OnRealReportUrlLoad(url);

                    // 第一次进入真实页面弹窗
                    if (ShouldShowLoginGuideDialog() && !firstGuideDialogShownDict.ContainsKey(mUser.url))
                    {
                        firstGuideDialogShownDict.Add(mUser.url, true);
                        rootForm.DisplayLoginTutorial();
                    }
                }
            });
        }

        protected virtual bool ShouldShowLoginGuideDialog()
        {
            return true;
        }

        public virtual void OnMainFrameLoadEnd(string url)
        {

            // The base only logs; overrides run on the UI thread because OnFrameLoadEnd marshals
            // the call.
            log.Debug("ChromeRobot -- OnFrameLoadEnd -- url：" + url);

        }

        public virtual void OnClickEventArrived(string eventName, object eventData)
        {

        }

        public virtual void OnElementWatcherEventArrived(string eventName, object eventData)
        {

        }

        public virtual void OnElementClassWatcherEventArrived(string eventName, object eventData)
        {

        }

        /// <summary>
        /// Dispatches events raised by injected page scripts by name, and drops null data and
        /// unknown names. Each handler is queued through Task.Run and then marshalled back to the
        /// UI thread, so it runs after the current call returns rather than inline. The
        /// elementWatcher and elementClassWatcher names match those the injected watcher scripts
        /// raise.
        /// </summary>
        public void OnJavascriptEventArrived(string eventName, object eventData)
        {
            if (eventData == null) { return; }
            switch (eventName)
            {
                case "click":
                    {
                        Task.Run(() =>
                        {
                            rootForm.InvokeOnUiThreadIfRequired(() =>
                            {
                                OnClickEventArrived(eventName, eventData);
                            });
                        });
                    }
                    break;
                case "elementWatcher":
                    Task.Run(() =>
                    {
                        rootForm.InvokeOnUiThreadIfRequired(() =>
                        {
                            OnElementWatcherEventArrived(eventName, eventData);
                        });
                    });
                    break;
                case "elementClassWatcher":
                    Task.Run(() =>
                    {
                        rootForm.InvokeOnUiThreadIfRequired(() =>
                        {
                            OnElementClassWatcherEventArrived(eventName, eventData);
                        });
                    });
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Starts the robot by loading the user's URL; everything after that follows from load and
        /// script events. mUser must already be set by Init.
        /// </summary>
        public override void Execute()
        {
            OpenUrl(mUser.url);
        }

        public override bool Login(string url)
        {
            // The base login step does nothing and reports success.
            return true;
        }

        public override void OnError(string error)
        {

        }

        /**
         打开指定网页
             */
        public void OpenUrl(string url)
        {
            // OpenUrl and NavigateToUrl both only start a load in the browser; neither waits for
            // the page.
            webBrowser.Load(url);
        }

        public void NavigateToUrl(string url)
        {
            webBrowser.Load(url);
        }

        /**
         设置输入框元素的值 idOrName包含name或id
        */
        public async Task<bool> SetElementValueWithIdOrName(string idOrName, string value)
        {
            // An empty key or no focused frame gives false without touching the page; otherwise
            // the frame extension decides the result.
            if (string.IsNullOrEmpty(idOrName))
            {
                return false;
            }
            var frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return false;
            }
            return await frame.SetElementValueWithIdOrName(idOrName, value);
        }

        private string FormatValueIfNeed(string value, string extra)
        {
            // Without extra JSON the value passes through unchanged.
            if (string.IsNullOrEmpty(extra))
            {
                return value;
            }

            string newValue = value;

            // extra is parsed as ExtraInfo JSON. Action 1 converts the value with FenToWanString,
            // action 2 with FenToYuanString, and any other action leaves it as is. A parse or
            // conversion error is logged and the unconverted value is returned, so a bad extra
            // never stops a fill.
            try
            {
                ExtraInfo extraInfo = extra.ToEntity<ExtraInfo>();
                if (extraInfo != null)
                {
                    switch (extraInfo.action)
                    {
                        case 1:
                            newValue = newValue.FenToWanString();
                            break;
                        case 2:
                            newValue = newValue.FenToYuanString();
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Info("FormatValueIfNeed failed, extra: " + extra + "msg : " + e.Message);
            }

            return newValue;
        }

        /**
         设置输入框元素的值 idOrName包含name或id
        */
        public async Task<bool> SetElementValue(FillConfig info)
        {

            // Entries without idOrName are refused here; StartFillInfo sends those to the script
            // path instead.
            if (info == null || string.IsNullOrEmpty(info.idOrName))
            {
                return false;
            }
            string newValue = FormatValueIfNeed(info.value, info.extra);
            return await SetElementValueWithIdOrName(info.idOrName, newValue);
        }

        /**
          执行js脚本填充配置信息的值
        */
        public async Task<bool> ExecuteScriptFillValue(FillConfig info)
        {
            // Applies the same value formatting as SetElementValue, but the value is substituted
            // into the entry's script instead of being set by key.
            if (info == null || string.IsNullOrEmpty(info.js))
            {
                return false;
            }
            string newValue = FormatValueIfNeed(info.value, info.extra);
            return await ExecuteScriptFillValue(info.js, newValue);
        }

        /** 
         执行js脚本填充配置信息的值
         为了避免js语法冲突，最好在外包装一次js函数
         function(){有效的js脚本}()
         $$("input[value$='##VALUE##']").value = '##VALUE##';
        */
        public async Task<bool> ExecuteScriptFillValue(string js, string value)
        {
            if (string.IsNullOrEmpty(js))
            {
                return false;
            }
            IFrame frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return false;
            }
            // The script is wrapped in an immediately invoked function, so it may use return and
            // its local names stay out of the page. Every ##VALUE## marker is then replaced with
            // the value: for js "el.value='##VALUE##'; return true;" and value 12, the page runs
            // el.value='12'.
            string toExcuteScript = "(function () {\r\n" +
                "                    " + js + "\r\n" +
                "                })();";
            //将##VALUE##替换成真正要填写的文本
            toExcuteScript = Regex.Replace(toExcuteScript, "##VALUE##", value);
            var _taskResult = await frame.EvaluateScriptAsync(toExcuteScript);
            // A failed evaluation throws with the page's message, and the result is unboxed to
            // bool, so the script must return true or false. StartFillInfo catches both cases and
            // counts the entry as failed.
            if (!_taskResult.Success)
            {
                throw new Exception(_taskResult.Message);
            }
            return (bool)_taskResult.Result;
        }

        /**
        执行js脚本
        */
        public void executeScript(string script)
        {
            // Fire-and-forget: the script is queued in the focused frame and no result or error
            // comes back. Nothing runs when no frame is focused.
            IFrame frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }
            frame.ExecuteJavaScriptAsync(script);
        }

        public virtual void ReSetupEvent()
        {

        }

        /**
        地址栏发生变化
        */
        public virtual void OnBrowserAddressChanged(string url)
        {

        }

        protected void RunProcessJS(ConfigInfo configInfo)
        {
            // A section without preprocess_js is skipped; otherwise the script is queued through
            // executeScript and not awaited.
            if (configInfo == null || string.IsNullOrEmpty(configInfo.preprocess_js))
            {
                return;
            }
            executeScript(configInfo.preprocess_js);
        }

        protected void RunProcessJSByTab(int tab)
        {
            // Looks up the tab's section and runs its preprocess script; an unknown tab gives
            // null, which RunProcessJS ignores.
            ConfigInfo configInfo = GetConfigInfoByTab(tab);
            RunProcessJS(configInfo);
        }

        /// <summary>
        /// 比较当前页的表单控件
        /// </summary>
        protected async void CompareInputWithTab(int tab)
        {
            // 比较过的页面不再比较
            if (compareInputDict.TryGetValue(tab, out bool hasCompared) && hasCompared)
            {
                return;
            }

            // Waits up to 5 seconds for a visible input and reads the page's field labels with the
            // extraAction "表单输入框" script. The page is uploaded when any label is missing from the
            // tab's configured names; the wait's result is ignored, so a timeout still goes on to
            // read whatever inputs exist. Errors are logged and a log upload is made instead.
            try
            {
                // 等待 input 元素渲染出来, 不需要 catch
                await WaitElementByXpath("//input[not(@hidden)]", 5);

                // 获取表单输入框，做匹配对比
                var filterConfig = GetConfigInfoByTab((int)RobotTabType.extraAction)?.GetFillConfigByName("表单输入框");
                // 获取网页上实际的字段
                var formInput = await GetFormInput(filterConfig?.js);
                // No inputs, including when no script is configured, returns before the tab is
                // marked, so the next call compares again.
                if (formInput.Count == 0)
                {
                    return;
                }

                // 获取已适配的字段
                List<string> dialogInputText = GetAdaptedFormInputTextByTab(tab);

                // Except is a set difference, so each unmatched label appears once even when the
                // page repeats it.
                List<string> unmatched = formInput.Except(dialogInputText).ToList();

                // 不匹配的上传到服务器
                if (unmatched.Count > 0)
                {
                    // The file name lists the tab and the unmatched labels: for tab 3 with
                    // unmatched A and B it is "[3]-A-B".
                    string fileName = $"[{tab}]-" + string.Join("-", unmatched);
                    await UploadPageHTML("formInput", fileName);
                }

                // 比较结束打标签
                if (tab != (int)RobotTabType.DTNone)
                {
                    // DTNone is never marked, so pages without a recognised tab are compared on
                    // every call.
                    compareInputDict[tab] = true;
                }
            }
            catch (Exception e)
            {
                log.Error($"比较当前页面的所有表单输入框时出错：tab={tab} error={e}");
                await UploadLog("", $"比较表单页出错{tab}");
            }
        }

        /// <summary>
        /// Builds the names a tab's config covers: each entry's name, replaced by ExtraInfo.label
        /// when its extra JSON has a non-empty label. A tab without a section yields an empty list,
        /// so every page label then counts as unmatched.
        /// </summary>
        protected List<string> GetAdaptedFormInputTextByTab(int tab)
        {
            var formInputList = GetConfigInfoByTab(tab)?.config;

            if (formInputList == null)
            {
                return new List<string>();
            }

            var retList = new List<string>();

            foreach (var input in formInputList)
            {
                string inputName = input.name;
                if (!string.IsNullOrEmpty(input.extra))
                {
                    ExtraInfo extraInfo = input.extra.ToEntity<ExtraInfo>();
                    if (!string.IsNullOrEmpty(extraInfo?.label))
                    {
                        inputName = extraInfo.label;
                    }
                }
                retList.Add(inputName);
            }
            return retList;
        }

        /// <summary>
        /// Maps a tab code to its section of the current config data. Unknown codes and missing
        /// data give null; subclasses may override the mapping.
        /// </summary>
        protected virtual ConfigInfo GetConfigInfoByTab(int tab)
        {
            ConfigData data = GetConfigData();
            if (data == null)
            {
                return null;
            }
            switch (tab)
            {
                case (int)RobotTabType.jbXXXG:
                    {
                        return data.base_info;
                    }
                case (int)RobotTabType.zcXXXG:
                    {
                        return data.asset_info;
                    }
                case (int)RobotTabType.gddhqk:
                    {
                        return data.shareholder_info;
                    }
                case (int)RobotTabType.teshugk:
                    {
                        return data.special_info;
                    }
                case (int)RobotTabType.shbzxd:
                    {
                        return data.social_info;
                    }
                case (int)RobotTabType.zzbnry:
                    {
                        return data.party_info;
                    }
                case (int)RobotTabType.qtxx:
                    {
                        return data.other_info;
                    }
                case (int)RobotTabType.zSaiD:
                    {
                        return data.individual_info;
                    }
                case (int)RobotTabType.zsxxgx:
                    {
                        return data.individual_base_info;
                    }
                case (int)RobotTabType.zszccjqk:
                    {
                        return data.individual_asset_info;
                    }
                case (int)RobotTabType.zszzbnryxx:
                    {
                        return data.individual_party_info;
                    }
                case (int)RobotTabType.sydwndbg:
                    {
                        return data.homepage_info;
                    }
                case (int)RobotTabType.gddw:
                    {
                        return data.publicity_info_preview;
                    }
                case (int)RobotTabType.jyctxx:
                    {
                        return data.business_info;
                    }
                case (int)RobotTabType.tjxx:
                    {
                        return data.statistical_matters;
                    }
                case (int)RobotTabType.yscyqj:
                    {
                        return data.home_upload;
                    }
                case (int)RobotTabType.verifyCompanyName:
                    {
                        return data.verify_company_name;
                    }
                case (int)RobotTabType.extraAction:
                    {
                        return data.extra_action;
                    }
                default:
                    {
                        return null;
                    }

            }
        }

        /**
         按照配置来自动填写预加载的值
        * singleConfigInfo是单个菜单(页面)配置
        */
        protected void StartFillInfoByTab(int tab)
        {
            // StartFillInfo returns at once when the tab has no section.
            ConfigInfo configInfo = GetConfigInfoByTab(tab);
            StartFillInfo(configInfo);
        }

        // 借助Windows Forms截屏
        protected Bitmap? GetWebSnapshotByWindowsForms()
        {
            // Delegates to rootForm's window screenshot, which the DevTools and PDF methods also
            // return when they fail.
            return rootForm.GetWebSnapshotByWindowsForms();
        }

        protected async Task<Bitmap> GetWebSnapshot(int screenshotMethod = 1, int scaleFactor = 70)
        {
            // Method 1 captures the full page through DevTools, 2 prints to PDF at scaleFactor and
            // converts it, and 3 takes the window screenshot; any other number gives null.
            switch (screenshotMethod)
            {
            case 1:
                return await GetWebFullSnapshotByDevTools();
            case 2:
                return await GetWebFullSnapshotByPdfPrint(scaleFactor);
            case 3:
                return GetWebSnapshotByWindowsForms();
            }
            return null;
        }

        protected async Task<Bitmap?> GetWebFullSnapshotByDevTools() 
        {
            // Measures the page, then enlarges the emulated viewport to that size so the whole
            // content is laid out. It waits 500 ms, captures a PNG clipped to the same size at
            // scale 1, and then clears the override. A page measuring 1200 by 5000 gets a
            // 1200-by-5000 viewport and clip.
            var context = webBrowser.GetDevToolsClient();
            try
            {
                int pageWidth = await GetWebWidth();
                int pageHeight = await GetWebHeight();
                
                // 先设置视口大小以匹配内容高度
                await context.ExecuteDevToolsMethodAsync(
                    "Emulation.setDeviceMetricsOverride",
                    new Dictionary<string, object>
                    {
                        ["width"] = pageWidth,
                        ["height"] = pageHeight,
                        ["deviceScaleFactor"] = 0,
                        ["mobile"] = false,
                        ["fitWindow"] = false
                    });
                
                // 等待页面重新布局
                await Task.Delay(500);
                
                // 截取当前全部内容（从顶部开始到底部）
                var captureResponse = await context.ExecuteDevToolsMethodAsync(
                    "Page.captureScreenshot",
                    new Dictionary<string, object>
                    {
                        ["format"] = "png",
                        ["clip"] = new Dictionary<string, object>
                        {
                            ["x"] = 0,
                            ["y"] = 0,
                            ["width"] = pageWidth,
                            ["height"] = pageHeight,
                            ["scale"] = 1
                        }
                    });
                
                // The response data is a base64 PNG. The decoded bitmap is copied into a new
                // Bitmap because a GDI+ bitmap loaded from a stream needs that stream for its
                // whole life, and both the stream and the decoded image are disposed when the
                // block ends.
                if (captureResponse.Success && !string.IsNullOrEmpty(captureResponse.ResponseAsJsonString))
                {
                    var jobject = JObject.Parse(captureResponse.ResponseAsJsonString);
                    if (jobject["data"] != null)
                    {
                        byte[] imageBytes = Convert.FromBase64String(jobject["data"].ToString());
                        using var ms = new MemoryStream(imageBytes);
                        using var decoded = new Bitmap(ms);
                        var bitmap = new Bitmap(decoded);
                        
                        // 恢复原始视口设置
                        await context.ExecuteDevToolsMethodAsync(
                            "Emulation.clearDeviceMetricsOverride",
                            null);
                        
                        return bitmap;
                    }
                }
            }
            catch (Exception e)
            {
                log.Debug("获取长截图失败: " + e.Message);
                await UploadLog("", "获取长截图错误");
            }
            
            // 出错时也要恢复原始视口设置
            await context.ExecuteDevToolsMethodAsync(
                    "Emulation.clearDeviceMetricsOverride",
                    null);
            return GetWebSnapshotByWindowsForms();
        }

        protected async Task<Bitmap> GetWebFullSnapshotByPdfPrint(int scaleFactor = 70)
        {
            
            // The PDF and its PNG are written under the application data folder that
            // FolderPathHelper builds.
            var path0 = FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData);
            
            // 最多执行三次操作
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    // 获取PDF文件名和路径
                    string fileName = GetRandFileName("snapshot", "pdf");
                    string pdfCachePath = Path.Combine(path0, fileName);
                    
                    // 设置PDF打印选项
                    var printSettings = new CefSharp.PdfPrintSettings
                    {
                        Landscape = false,              // 纵向打印
                        BackgroundsEnabled = true,      // 包含背景色和图像
                        ScaleFactor = scaleFactor
                    };
                    
                    // After printing with backgrounds at scaleFactor, the code waits until the PDF
                    // can be opened before converting it, and waits for the PNG the same way
                    // before loading it.
                    await webBrowser.PrintToPdfAsync(pdfCachePath, printSettings);

                    await CommonHelper.WaitFileAvailable(pdfCachePath);

                    var pngCachePath = ConvertPdfToPng(pdfCachePath);

                    await CommonHelper.WaitFileAvailable(pngCachePath);
                    
                    // 删除PDF缓存
                    if (File.Exists(pdfCachePath))
                    {
                        // Only the PDF is removed here; the PNG stays in the folder.
                        File.Delete(pdfCachePath);
                    }
                    
                    // Image.FromFile keeps the file locked while the image lives, so a copy is
                    // returned and the loaded image is disposed by the using.
                    using (var image = Image.FromFile(pngCachePath))
                    {
                        return new Bitmap(image);
                    }
                }
                catch (Exception e) when (i < 2)
                {
                    log.Debug(e.Message);
                    await Task.Delay(1500);
                }
                catch (Exception ex)
                {
                    log.Debug("获取长截图失败: " + ex.Message);
                    await UploadLog("", "获取长截图错误");
                }
            }
            
            return GetWebSnapshotByWindowsForms();
        }

        // 正式环境调用
        protected void UploadSnapshotAndReport()
        {
            // Uses the window screenshot, not a selectable method, and does not wait for the
            // upload result.
            log.Debug("开始上传旧申报接口");
            ReportSuccessHelper.reportEvent(Event.OLD_REPORT_API_START);
            ReportSuccessHelper.UploadAndReport(GetWebSnapshotByWindowsForms());
        }

        // 首页公示信息上传
        protected virtual async Task<int> HomePageUploadReport(bool sendNotice, int screenshotMethod = 1, int scaleFactor = 70)
        {
            // Starts as FAIL, so an exception in UploadReportRecord returns FAIL after logging.
            // The finally hides the loading dialog even though UploadReportRecord also hides it on
            // success.
            int code = (int)UploadReportCode.FAIL;

            // sendNotice changes only the wording here; it is also passed through into the
            // uploaded record.
            if (sendNotice)
            {
                loadingDialog.SetMessage("正在查询申报结果，预计30秒..请稍等");
            }
            else
            {
                loadingDialog.SetMessage("正在查询企业信息，预计30秒..请稍等");
            }
            loadingDialog.Show();
            try
            {
                log.Debug("开始上传申报记录");
                ReportSuccessHelper.reportEvent(Event.NEW_REPORT_API_START);
                code = await UploadReportRecord(sendNotice, screenshotMethod, scaleFactor);
            }
            catch (Exception e)
            {
                log.Debug("上传申报记录失败: " + e.ToString());
                await UploadLog("", "上传申报记录错误");
            }
            finally
            {
                loadingDialog.Hide();
            }
            return code;
        }



        protected async Task<int> UploadReportRecord(bool sendNotice, int screenshotMethod = 1, int scaleFactor = 70)
        {
            // 获取公司名
            ConfigInfo configInfo = GetConfigInfoByTab((int)RobotTabType.yscyqj);
            // The "公司名" entry of the yscyqj section supplies the script that reads the company
            // name; this method assumes that section exists.
            FillConfig companyNameFillConfig = configInfo.GetConfigByExtra("公司名");

            // 配置的年份
            int curYear = DateTime.Now.Year;
            // The expected year is the year before the current one, unless the user's report_year
            // lies in [Y-2, Y) for current year Y. Y-2 and Y-1 are accepted, while Y-3, Y or 0
            // fall back to Y-1.
            int reportYear = curYear - 1;
            if (mUser.report_year >= curYear - 2 && mUser.report_year < curYear) // [curYear - 2, curYear)
            {
                reportYear = mUser.report_year;
            }

            // uid and sendNotice stay fixed across attempts; each attempt overwrites companyName,
            // reportList and successUrl on the same record.
            ReportRecordUploadBean reportRecord = new ReportRecordUploadBean();
            reportRecord.uid = mUser.user_id;
            reportRecord.sendNotice = sendNotice;

            UploadResponseBean result = new UploadResponseBean();
            // Up to three full rounds of scraping, screenshot and upload. The loop stops once the
            // server's data, shown to the user as the year found, reaches the expected year; a
            // value of Y-2 when Y-1 is expected triggers another round.
            for (int i = 0; i < 3; i++)
            {
                result = await RefreshAndUploadReportRecord(reportRecord, companyNameFillConfig, configInfo.preprocess_js, 
                    screenshotMethod, scaleFactor);
                if (result.data >= reportYear)
                {
                    break;
                }
            }
            loadingDialog.Hide();
            log.Debug(Constants.UploadReportStatus.StateDict[result.code]);

            // >= 配置的年份
            if (result.data >= reportYear)
            {
                // 公式环境: 800
                ReportSuccessHelper.reportEvent(Event.REAL_REPORT_SUCCESS);
                // The dialog's second button, "退出登录", maps to Cancel and sends the user back to
                // login through rootForm.SwitchToLogin.
                string content = $"查询{reportRecord.companyName}，{result.data}年工商年报已完成申报";
                ReportSuccessHelper.reportEvent(Event.NEW_REPORT_API_SUCCESS);
                if (ConfirmMessageBox.Show("查询成功", content, "我知道了", "退出登录") == DialogResult.Cancel)
                {
                    rootForm.SwitchToLogin();
                }
            }
            else if (result.code == (int)UploadReportCode.COMPANY_NOT_MATCH)
            {
                // Shows both the prefilled and the scraped company name; any code other than the
                // ones handled here shows nothing and is only returned.
                string content = "当前预填信息是\"" + mUser.company_name +
                    "\"的数据，与正式申报登录的\"" + reportRecord.companyName + "\"信息不一致，请重新登录后再申报。";
                AlertMessageBox.Show("登录提醒", content, "我知道了", new string[] { mUser.company_name, reportRecord.companyName });
            }
            else if (result.code == (int)UploadReportCode.REPORT_RECORD_NOT_FOUND)
            {
                string content = $"{mUser.company_name}，{reportYear}年工商年报未完成申报，请在正式申报页面继续操作";
                AlertMessageBox.Show("查询失败", content, "我知道了");
            }

            return result.code;
        }

        protected async Task<UploadResponseBean> RefreshAndUploadReportRecord(
            ReportRecordUploadBean reportRecord, 
            FillConfig companyNameFillConfig, 
            string preprocessJs, 
            int screenshotMethod, 
            int scaleFactor)
        {
            //// 公司名
            string web_company_name = await GetWebCompanyName(companyNameFillConfig);
            // The scraped name is normalised by CleanCompanyName before upload, so the server sees
            // the cleaned text.
            reportRecord.companyName = CleanCompanyName(web_company_name);

            //// 报送年份和url
            reportRecord.reportList = await GetReportList(preprocessJs);

            //// 成功页面地址(截图上传)
            await Task.Delay(1000);
            // A one-second pause comes before the screenshot, and the uploaded image's URL becomes
            // successUrl.
            Bitmap bitmap = await GetWebSnapshot(screenshotMethod, scaleFactor);
            reportRecord.successUrl = await ReportSuccessHelper.UploadSnapshot(bitmap);
            
            //// 上传
            return await RpaApiHelper.UploadReportRecord(reportRecord);
        }

        protected async Task CompareLeftNavBar()
        {
            // Compares the page's left navigation entries with the adapted tab names once per
            // session. The flag is set only after a run that did not throw, so a failed run is
            // retried on the next call.
            Dictionary<int, string> adaptedLeftNavBar = GetTabNameDict();
            if (hadCompareLeftNavBar)
            {
                return;
            }
            try
            {
                // 获取页面上待填写菜单
                var fillConfig = GetConfigInfoByTab((int)RobotTabType.extraAction)
                    ?.GetFillConfigByName("左侧导航栏");
                // 获取页面上的左侧导航栏
                var leftNavBarString = await GetLeftNavBar(fillConfig?.js);

                List<string> leftNavBarList = adaptedLeftNavBar.Values.ToList();
                // An entry matches when it contains any adapted name as a substring: with adapted
                // name "A", page entries "xA" and "B" leave only "B" unmatched, and that is
                // uploaded as the file name.
                List<string> unmatched = leftNavBarString.Where(item => leftNavBarList.All(listItem => !item.Contains(listItem))).ToList();
                //正式环境会存在同样的未匹配，所以这里再判断下不为0才上传
                if (unmatched.Count != 0)
                {
                    await UploadPageHTML("leftNavBar", string.Join("-", unmatched));
                }
                hadCompareLeftNavBar = true;
            }
            catch (Exception e)
            {
                log.Error($"比较左侧导航栏出错 error: {e}");
                await UploadLog("", "比较左侧导航栏错误");
            }
        }

        /***
         深圳：企业类型
         */
        protected async Task SZUploadCompanyInfo()
        {
            try
            {
                // Reads the company type and report type from the page with two scripts in the
                // yscyqj section and posts them with the user id. The upload is skipped when
                // either script is empty or no frame is focused, and any exception is logged and a
                // log uploaded.
                var configInfo = GetConfigInfoByTab((int)RobotTabType.yscyqj);
                // 公司类型
                var comapanyTypeConfig = configInfo.GetConfigByExtra("公司类型");
                // 报送类型
                var reportTypeFillConfig = configInfo.GetConfigByExtra("年报类型");

                if (string.IsNullOrEmpty(comapanyTypeConfig.js) || string.IsNullOrEmpty(reportTypeFillConfig.js))
                {
                    return;
                }

                var frame = webBrowser.GetFocusedFrame();
                if (frame == null)
                {
                    return;
                }

                var _taskResult = await frame.EvaluateJsAsync(comapanyTypeConfig.js);
                var reportRichText = (string)_taskResult;
                // The full-width colon is normalised first so the prefix can be stripped:
                // "您的企业属于：X" becomes "X".
                string companyType = reportRichText.Replace("：", ":").Replace("您的企业属于:", "");
                string formType = (string)await frame.EvaluateJsAsync(reportTypeFillConfig.js);

                var isSuccess = await RpaApiHelper.SZUploadCompanyInfo(mUser.user_id, companyType, formType);
                log.Debug($"深圳上传公司信息：{isSuccess}");
            }
            catch (Exception e)
            {
                log.Debug("深圳上传公司信息失败: " + e.ToString());
                await UploadLog("", "深圳上传公司信息错误");
            }
        }

        protected virtual async Task CheckCompanyNameInFillPage()
        {
            // Once a check succeeds, later calls return immediately until Init resets the flag.
            if (hasCheckCompanyNameInFillPage) { return; }
            loadingDialog.SetMessage("正在查询企业信息，预计30秒..请稍等");
            loadingDialog.Show();
            try
            {
                log.Debug("开始填写页面校验公司名");
                bool verifyResult = false;
                // The "填写页面" entry of verifyCompanyName supplies the script. An empty script or no
                // focused frame returns early, and the finally still hides the dialog.
                var fillConfig = GetConfigInfoByTab((int)RobotTabType.verifyCompanyName).GetConfigByExtra("填写页面");
                if (string.IsNullOrEmpty(fillConfig.js))
                {
                    return;
                }
                var frame = webBrowser.GetFocusedFrame();
                if (frame == null)
                {
                    return;
                }

                string uid = mUser.user_id;
                string web_company_name = await GetWebCompanyName(fillConfig);
                web_company_name = CleanCompanyName(web_company_name);
                // An empty cleaned name skips the server call, leaving verifyResult false, so it
                // is reported as a mismatch with an empty web name.
                if (web_company_name != "")
                {
                    verifyResult = await RpaApiHelper.CheckCompanyName(uid, web_company_name);
                }
                if (!verifyResult)
                {
                    // 不一致提示
                    string content = "当前预填信息是\"" + mUser.company_name +
                    "\"的数据，与正式申报登录的\"" + web_company_name + "\"信息不一致，请重新登录后再申报。";
                    AlertMessageBox.Show("登录提醒", content, "我知道了", new string[] { mUser.company_name, web_company_name });
                    log.Debug("填写页面校验公司名: fail");
                    return;
                }
                // Set only on a confirmed match; a mismatch or an exception leaves it false, so
                // the next call checks again.
                hasCheckCompanyNameInFillPage = true;
                log.Debug("填写页面校验公司名: success");
            }
            catch (Exception e)
            {
                log.Debug("填写页面校验公司名发生异常: " + e.ToString());
                return;
            }
            finally
            {
                loadingDialog.Hide();
            }
        }

        /**
         按照配置来自动填写预加载的值
        * singleConfigInfo是单个菜单(页面)配置
        */
        protected async void StartFillInfo(ConfigInfo configInfo)
        {
            // Walks the section's entries in order and awaits each one. Entries with idOrName are
            // set directly, others with a script run it, and entries with neither are skipped
            // without counting as failures.
            if (configInfo == null)
            {
                return;
            }

            string faliedLabel = "";

            var config = configInfo.config;
            foreach (var fillConfig in config)
            {
                if (fillConfig == null)
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(fillConfig.idOrName))
                {
                    // 设置输入框填写
                    if (!await SetElementValue(fillConfig))
                    {
                        faliedLabel += fillConfig.name + "-";
                    }
                }
                else if (!string.IsNullOrEmpty(fillConfig.js))
                {
                    bool filled = false;
                    try
                    {
                        filled = await ExecuteScriptFillValue(fillConfig);
                    }
                    catch (Exception e)
                    {
                        log.Debug("执行填写脚本失败: " + fillConfig.name + " " + e.Message);
                    }
                    if (!filled)
                    {
                        faliedLabel += fillConfig.name + "-";
                    }
                }

            }

            // Failed names are joined with "-": if A and B fail, "A-B-" trims to "A-B" and is
            // uploaded as an adaptedFormInput page copy.
            if (!string.IsNullOrEmpty(faliedLabel))
            {
                faliedLabel = faliedLabel.TrimEnd('-');
                await UploadPageHTML("adaptedFormInput", faliedLabel);
            }

        }

        public void OnJsBridge(JSBridgeAction jSBridgeAction)
        {

        }

        public virtual void OnUrlResponse(string url, byte[] data)
        {

        }

        /// <summary>
        /// 将响应的 byte[] 解析为 JObject, 失败返回 null
        /// </summary>
        protected JObject? ParseResponseJson(byte[] data)
        {
            // The body is decoded as UTF-8. Null or empty data and any parse error both give null
            // after logging, so callers must check the result.
            if (data == null || data.Length == 0)
            {
                log.Warn("响应 data 为空，无法解析 JSON");
                return null;
            }
            try
            {
                return JObject.Parse(Encoding.UTF8.GetString(data));
            }
            catch (Exception e)
            {
                log.Error("解析响应 JSON 失败: " + e.Message);
                return null;
            }
        }

        public virtual bool ProcessRefreshPage()
        {
            // The reload runs inside the page. EvaluateScriptAsync is not awaited, so true means
            // only that the request was issued; the catch sees only errors thrown before the call
            // returns, and then shows a warning and returns false.
            string toExcuteScript = "(async function () {\r\n" +
                "                    console.log('reload page start...');\r\n" +
                "                    location.reload();\r\n" +
                "                })();";
            try
            {
                webBrowser.EvaluateScriptAsync(toExcuteScript);
                return true;
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Error("location.reload()刷新失败！详细错误：" + e.Message);
                MessageBox.Show("当前页面无需刷新或刷新失败，请退出重试"
                    , "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return false;
        }

        public virtual bool ProcessFillInfoManual()
        {
            // Finds the selected tab asynchronously from the subclass selector and tab names. The
            // continuation fills that tab and runs its script, or shows a message on the UI thread
            // when the lookup faulted or gave DTNone. The method returns true at once, before the
            // lookup finishes.
            IFrame? focusedFrame = webBrowser.GetFocusedFrame();
            var selSelector = GetSelectedTabSel();
            var tabNameDict = GetTabNameDict();
            focusedFrame.GetSelectedTab(selSelector, tabNameDict).ContinueWith(task =>
            {
                if (task.Exception == null && task.Result != (int)RobotTabType.DTNone)
                {
                    var tabType = task.Result;
                    // For users whose city_name is "浙江", a jyctxx page is filled from the zcXXXG
                    // section instead.
                    if (tabType == (int)RobotTabType.jyctxx && mUser.city_name == "浙江")
                    {
                        // 浙江企业需求，股权变更 ==> 资产信息, tabNameDict需要显示为【股权变更】
                        tabType = (int)RobotTabType.zcXXXG;
                    }
                    var tabName = SimpleEventHelper.GetTabName(tabType, GetTabNameDict());
                    log.Debug("自动填写 -- " + tabName);
                    StartFillInfoByTab(tabType);
                    RunProcessJSByTab(tabType);
                }
                else
                {
                    rootForm.InvokeOnUiThreadIfRequired(() =>
                    {
                        MessageBox.Show(rootForm, "当前页面无需填充或填充失败，请刷新页面后重试", "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    });
                }
            });
            return true;
        }

        protected virtual string GetSelectedTabSel()
        {
            // The base has no selector; subclasses return the one that identifies their selected
            // tab.
            return "";
        }

        protected virtual Dictionary<int, string> GetTabNameDict()
        {
            // Shared tab names used for dialog labels, tab lookup and the left navigation
            // comparison; subclasses may supply their own.
            return SimpleEventHelper.TAB_NAME_DICT;
        }

        public virtual bool OnBeforePopup(string url)
        {
            return false;
        }

        protected virtual List<string> GetResponseUrlKeywords()
        {
            // Null makes Init skip keyword registration.
            return null;
        }

    public void ClearStatus()
        {
            // Resets only dialog tracking: the login tips flag and both dialog dictionaries.
            // Progress flags, comparison state and the injected watcher list are left alone.
            hasLogindTipsShown = false;
            dialogShownDict.Clear();
            firstGuideDialogShownDict.Clear();
        }

        // 第一个页面弹窗
        protected void ShowQRLoginGuideDialog()
        {
            // 弹窗
            MessageBox.Show(rootForm,
                Resources.first_open_dialog_message,
                Resources.dialog_title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 进入真实页面执行脚本
        protected void ExecLoginJs()
        {
            // The login_info preprocess script is queued before its fill, the reverse of tab
            // fills, which start the fill and then queue the tab script.
            ConfigData? configData = GetConfigData();
            if (configData != null)
            {
                RunProcessJS(configData.login_info);
                StartFillInfo(configData.login_info); // 对应“认证信息”预加载（进入页面按钮）
            }
        }

        // 进入页面弹窗
        protected void ExecLoginedTips()
        {
            // Reported and shown at most once until ClearStatus; the flag is set before the dialog
            // opens.
            if (hasLogindTipsShown)
            {
                return;
            }
            hasLogindTipsShown = true;
            // 公式环境: 500
            ReportSuccessHelper.reportEvent(Event.REAL_LOGINED);
            MessageBox.Show(rootForm,
                Resources.logined_tips,
                Resources.dialog_title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 确认信息弹窗
        protected void ExecConfirmFill(int tabType)
        {
            // The tab is recorded even for DTNone and gddhqk, which then skip both the event and
            // the dialog. The event code is START_REAL_PAGE plus the tab value.
            curTabType = tabType;
            if (tabType == (int)RobotTabType.DTNone || tabType == (int)RobotTabType.gddhqk)
            {
                return;
            }
            // 公式环境: 600 + tabType
            ReportSuccessHelper.reportEvent(Event.START_REAL_PAGE + tabType);
            // 不弹出重复弹窗
            if (HasFillInfoDialogShown(tabType))
            {
                return;
            }
            // Marked as shown before the question, so Cancel also suppresses it for that tab; only
            // OK fills and runs the script.
            SetFillInfoDialogShown(tabType, true);

            string tabName = SimpleEventHelper.GetTabName(tabType, GetTabNameDict());
            string content = string.Format(Resources.confirm_fill_message, tabName);

            if (MessageBox.Show(rootForm, content, Resources.dialog_title,
                   MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                log.Debug("自动填写 -- " + tabName);
                StartFillInfoByTab(tabType);
                RunProcessJSByTab(tabType);
            }
        }

        // 自动填充弹窗
        protected void ExecAutoFill(int tabType)
        {
            // Fills without asking, once per tab until ClearStatus, then tells the user with a
            // message box.
            curTabType = tabType;
            if (tabType == (int)RobotTabType.DTNone)
            {
                return;
            }

            // 不弹出重复弹窗
            if (HasFillInfoDialogShown(tabType))
            {
                return;
            }
            SetFillInfoDialogShown(tabType, true);

            string tabName = SimpleEventHelper.GetTabName(tabType, GetTabNameDict());
            // The fill and script are started first; the message box is queued through Task.Run
            // and then the UI thread, so it opens after this call returns.
            StartFillInfoByTab(tabType);
            RunProcessJSByTab(tabType);
            // 延后弹出提示对话框，保证页面预加载填充执行完成
            Task.Run(() =>
            {
                rootForm.InvokeOnUiThreadIfRequired(() =>
                {
                    string content = string.Format(Resources.auto_fill_message, tabName);
                    MessageBox.Show(rootForm, content, Resources.dialog_title,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                });
            });
        }

        // 正式环境填写数据上报到服务器
        protected void ReportDataToServer(byte[] byteData)
        {
            // Null data or data that decodes to an empty string is skipped. Otherwise the text
            // goes out with the user's company_id and the running assembly's version string, and
            // errors are only logged.
            if (byteData == null) { return; }

            string content = Encoding.UTF8.GetString(byteData);
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string cnid = mUser.company_id;

            try
            {
                ReportSuccessHelper.ReportData(cnid, version, content);
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Error("正式申报页填写数据上报异常：" + e.Message);
            }
        }

        /***
         如果不想引入js文件用这种方式写js，比较难看，也不方便开发调试，
         因为字符串里面的引号等需要加转义字符
         */
        protected async Task<object?> ExecuteJsCode(string script)
        {
            // CefSharp wraps the script in an immediately invoked function, so it can end with
            // return. A failed evaluation returns "", which callers cannot tell apart from a
            // script that returned an empty string.
            var response = await (webBrowser.GetFocusedFrame()).EvaluateScriptAsync(script, useImmediatelyInvokedFuncExpression: true);
            // 不是结果成功，不再执行后续的代码
            if (!response.Success)
            {
                return "";
            }
            return response.Result;
        }


        /***
         按ID滚动到页面元素(滚动动画)
         */
        protected async void ScrollToElementById(string id)
        {
            // Like the element helpers below, this uses the focused frame and does nothing, or
            // returns false, 0 or "", when none is focused; the frame extension methods do the
            // work.
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }
            await frame.ScrollToElementById(id);
        }

        /***
         按Xpath滚动到页面元素(无滚动动画)
         */
        protected async void ScrollToElementByXpath(string xpath)
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }
            await frame.ScrollToElementByXpath(xpath);
        }
        /***
         按Xpath删除页面元素
         */
        protected async void RemoveElementByXpath(string xpath)
        {
            // Declared async void, so callers cannot await the removal.
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }
            await frame.RemoveElementByXpath(xpath);
        }

        /***
         获取页面元素文本值(innerText)
         */
        protected async Task<string> GetElementTextByXpath(string xpath)
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return "";
            }
            return await frame.GetElementTextByXpath(xpath);
        }

        /***
         获取页面下拉元素文本值(title)
         */
        protected async Task<string> GetElementTitleByXpath(string xpath)
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return "";
            }
            return await frame.GetElementTitleByXpath(xpath);
        }

        /***
         按Xpath对页面元素赋值
         */
        protected async Task InputTextByXpath(string xpath, string value)
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }
            await frame.InputTextByXpath(xpath, value);
        }

        /***
         按Xpath获取页面元素数量
         */
        protected async Task<int> GetElementAmountByXpath(string xpath)
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return 0;
            }
            return await frame.GetElementAmountByXpath(xpath);
        }

        /***
         按Xpath模拟点击页面元素
         */
        protected async Task<bool> ClickElementByXpath(string xpath)
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return false;
            }
            return await frame.ClickElementByXpath(xpath);
        }

        /// <summary>
        /// The width and height are 0 without a focused frame; GetWebFullSnapshotByDevTools uses
        /// both for the viewport and clip size.
        /// </summary>
        protected async Task<int> GetWebWidth()
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return 0;
            }
            return await frame.GetWebWidth();
        }

        protected async Task<int> GetWebHeight()
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return 0;
            }
            return await frame.GetWebHeight();
        }

        /// <summary>
        /// Strips whitespace, turns full-width punctuation into ASCII, and then removes colons,
        /// exclamation marks, commas and greetings while keeping parentheses. "您好：ABC（X）" becomes
        /// "您好:ABC(X)", then "您好ABC(X)", and finally "ABC(X)".
        /// </summary>
        protected virtual string CleanCompanyName(string web_company_name)
        {
            // 去掉特殊字符
            web_company_name = Regex.Replace(web_company_name, @"\s", "");
            web_company_name = web_company_name.Replace("\n", "").Replace("\t", "");
            // 统一转换为英文符号
            web_company_name = web_company_name.Replace("：", ":").Replace("！", "!").Replace("，", ",").Replace("（", "(").Replace("）", ")");
            // 去掉特定字符
            web_company_name = web_company_name.Replace(":", "").Replace("!", "").Replace(",", "");
            web_company_name = web_company_name.Replace("您好", "").Replace("你好", "");
            // A literal "null" returned by a page script is removed, so it ends up as an empty
            // name.
            web_company_name = web_company_name.Replace("null", "");

            return web_company_name;
        }

        protected async Task<string> GetWebCompanyName(FillConfig fillConfig)
        {
            // An empty script or no focused frame returns "" without an upload; only an empty
            // result from the script uploads the page as "checkCompanyName".
            if (string.IsNullOrEmpty(fillConfig.js))
            {
                return "";
            }

            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return "";
            }
            var _taskResult = await frame.EvaluateJsAsync(fillConfig.js);
            string companyName = (string)_taskResult;
            if (companyName == "")
            {
                await UploadPageHTML("checkCompanyName", "公司名");
            }
            return companyName;
        }

        /***
         从实际网页中获取报送年份列表,和文件url列表
         */
        protected async Task<List<Report>> GetReportList(string preprocess_js)
        {
            // The section's preprocess script doubles as the report-list reader; without it or a
            // focused frame the list is empty.
            if (string.IsNullOrEmpty(preprocess_js))
            {
                return new List<Report>();
            }
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return new List<Report>();
            }
            return await frame.GetReportList(preprocess_js);
        }

        protected async Task<List<string>> GetLeftNavBar(string js)
        {
            if (string.IsNullOrEmpty(js))
            {
                return new List<string>();
            }
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return new List<string>();
            }
            return await frame.GetLeftNavBar(js);
        }

        /// <summary>
        /// 获取当前页面表单输入列表
        /// </summary>
        protected async Task<List<string>> GetFormInput(string js)
        {
            if (string.IsNullOrEmpty(js))
            {
                return new List<string>();
            }
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return new List<string>();
            }
            return await frame.GetFormInput(js);
        }

        /// <summary>
        /// 按 Xpath 等待页面元素出现
        /// </summary>
        protected async Task<bool> WaitElementByXpath(string xpath, double timeoutInSeconds = 5)
        {
            // The timeout is forwarded in seconds; without a focused frame the wait gives false at
            // once.
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return false;
            }
            return await frame.WaitElementByXpath(xpath, timeoutInSeconds);
        }

        /// <summary>
        /// 按 Xpath 等待页面元素消失
        /// </summary>
        protected async Task<bool> WaitElementDisappearByXpath(string xpath, int timeoutInSeconds = 5)
        {
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return false;
            }
            return await frame.WaitElementDisappearByXpath(xpath, timeoutInSeconds);
        }

        // 重置元素监听
        public void resetElementWatcher()
        {
            // Lets the same xpaths be injected again, for example after a reload has replaced the
            // document and its observers.
            injectedElements.Clear();
        }

        /// <summary>
        /// 注入元素监听器
        /// </summary>
        protected void InjectElementWatcher(string xpath)
        {
            // When the user's extra_info has tryInject set to true, the page-side variant is used,
            // which tracks duplicates in the page instead of in injectedElements.
            if (mUser.extra_info != null && 
                mUser.extra_info.TryGetValue("tryInject", out object value) && 
                value is bool && (bool)value)
            {
                InjectElementWatcher2(xpath);
                return;    
            }
            log.Debug("InjectElementWatcher: " + xpath);
            // A repeat xpath is refused for the whole session, even after a reload, until
            // resetElementWatcher runs.
            if (injectedElements.Contains(xpath))
            {
                log.Debug("Inject Error: 该元素已注入");
                return;
            }
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }
            // The script binds boundEvent, then on every DOM change under body re-queries the
            // xpath and raises elementWatcher with the trimmed text once for each element it has
            // not seen. Elements already present are reported only after the next mutation. The
            // xpath sits inside single quotes, so it must use double quotes for its own literals.
            string toExcuteScript = @"(async function () {
                    await MyCefSharp.BindObjectAsync('boundEvent');
                    var targetXPath = '##XPATH##';
                    function getElementByXPath(xpath) {
                        var result = document.evaluate(xpath, document, null, XPathResult.ORDERED_NODE_SNAPSHOT_TYPE, null);
                        return result;
                    }
                    var processedElements = new Set();
                    var observer = new MutationObserver(function () {
                        var targetElement = getElementByXPath(targetXPath);
                        for (let i = 0; i < targetElement.snapshotLength; i++) {
                            var element = targetElement.snapshotItem(i);
                            if (!processedElements.has(element)) {
                                processedElements.add(element);
                                if (!window.boundEvent) {
                                    continue;
                                }
                                var elementText = element.textContent.trim();
                                window.boundEvent.raiseEvent('##EVENT##', {text: elementText});
                            }
                        }
                    });
                    // 开始监听 DOM 变化
                    observer.observe(document.body, {
                        childList: true,
                        subtree: true
                    });
                    window.addEventListener('beforeunload', () => {
                        observer.disconnect();
                    });
                })();";
            toExcuteScript = Regex.Replace(toExcuteScript, "##XPATH##", xpath);
            // The event name is fixed to elementWatcher, matching the case that routes to
            // OnElementWatcherEventArrived.
            toExcuteScript = Regex.Replace(toExcuteScript, "##EVENT##", "elementWatcher");
            frame.ExecuteJavaScriptAsync(toExcuteScript);
            // Recorded as soon as the script is queued; nothing confirms it ran.
            injectedElements.Add(xpath);
        }

        /// <summary>
        /// Avoids duplicates with a window flag named from the xpath, with non-alphanumeric
        /// characters turned into underscores: "//div[1]" gives cef_watcher___div_1_. The flag
        /// lives in the page, so a reload clears it and the watcher can be injected again;
        /// beforeunload disconnects the observer and resets the flag.
        /// </summary>
        private void InjectElementWatcher2(string xpath)
        {
            log.Debug("TryInjectElementWatcher: " + xpath);
            
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }
            
            string toExcuteScript = @"(async function () {
                    await MyCefSharp.BindObjectAsync('boundEvent');
                    var targetXPath = '##XPATH##';
                    var watcherTag = 'cef_watcher_' + targetXPath.replace(/[^a-zA-Z0-9]/g, '_');
                    if (!!window[watcherTag]) {
                        console.log(targetXPath, watcherTag, '已存在');
                        return;
                    }

                    // 标记这个xpath已在监听
                    window[watcherTag] = true;
                    function getElementByXPath(xpath) {
                        var result = document.evaluate(xpath, document, null, XPathResult.ORDERED_NODE_SNAPSHOT_TYPE, null);
                        return result;
                    }
                    var processedElements = new Set();
                    var observer = new MutationObserver(function () {
                        var targetElement = getElementByXPath(targetXPath);
                        for (let i = 0; i < targetElement.snapshotLength; i++) {
                            var element = targetElement.snapshotItem(i);
                            if (!processedElements.has(element)) {
                                processedElements.add(element);
                                if (!window.boundEvent) {
                                    continue;
                                }
                                var elementText = element.textContent.trim();
                                window.boundEvent.raiseEvent('##EVENT##', {text: elementText});
                            }
                        }
                    });

                    // 开始监听 DOM 变化
                    observer.observe(document.body, {
                        childList: true,
                        subtree: true
                    });

                    function cleanUp() {
                        if (window[watcherTag]) {
                            observer.disconnect();
                            window[watcherTag] = false;
                        }
                    }
                    window.addEventListener('beforeunload', cleanUp);
                })();";
            toExcuteScript = Regex.Replace(toExcuteScript, "##XPATH##", xpath);
            toExcuteScript = Regex.Replace(toExcuteScript, "##EVENT##", "elementWatcher");
            frame.ExecuteJavaScriptAsync(toExcuteScript);
        }

        /// <summary>
        /// 注入元素监听器(观察属性变化) 
        /// </summary>
        protected void InjectElementClassWatcher(string xpath)
        {
            log.Debug("InjectElementClassWatcher: " + xpath);
            if (injectedElements.Contains(xpath))
            {
                log.Debug("Inject Error: 该元素已注入");
                return;
            }
            IFrame? frame = webBrowser.GetFocusedFrame();
            if (frame == null)
            {
                return;
            }
            // The script reports each element that matches at injection with its text and class.
            // After that, any child change or class-attribute change re-reports elements whose
            // class differs from the last one seen, forgets elements no longer in the document and
            // reports newly matched ones. All reports use the elementClassWatcher name.
            string toExcuteScript = @"(async function () {
                    await MyCefSharp.BindObjectAsync('boundEvent');
                    var targetXPath = '##XPATH##';
            
                    function getElementByXPath(xpath) {
                        var result = document.evaluate(xpath, document, null, XPathResult.ORDERED_NODE_SNAPSHOT_TYPE, null);
                        return result;
                    }
                    var elementClassMap = new Map();
                    var observer = new MutationObserver(function(mutations) {
                        var targetElement = getElementByXPath(targetXPath);
                        for (let [element, oldClass] of elementClassMap) {
                            if (!document.contains(element)) {
                                elementClassMap.delete(element);
                                continue;
                            }
                            var currentClass = element.className;
                            if (currentClass !== oldClass) {
                                if (window.boundEvent) {
                                    var elementText = element.textContent.trim();
                                    window.boundEvent.raiseEvent('##EVENT##', {
                                        text: elementText,
                                        class: currentClass,
                                    });
                                }
                                elementClassMap.set(element, currentClass);
                            }
                        }
                        for (let i = 0; i < targetElement.snapshotLength; i++) {
                            var element = targetElement.snapshotItem(i);
                            if (!elementClassMap.has(element)) {
                                var currentClass = element.className;
                                elementClassMap.set(element, currentClass);
                                if (window.boundEvent) {
                                    var elementText = element.textContent.trim();
                                    window.boundEvent.raiseEvent('##EVENT##', {
                                        text: elementText,
                                        class: currentClass,
                                    });
                                }
                            }
                        }
                    });
                    var initialElements = getElementByXPath(targetXPath);
                    for (let i = 0; i < initialElements.snapshotLength; i++) {
                        var element = initialElements.snapshotItem(i);
                        var currentClass = element.className;
                        elementClassMap.set(element, currentClass);
                        if (window.boundEvent) {
                            var elementText = element.textContent.trim();
                            window.boundEvent.raiseEvent('##EVENT##', {
                                text: elementText,
                                class: currentClass,
                            });
                        }
                    }
                    // 开始监听DOM变化和属性变化
                    observer.observe(document.body, {
                        childList: true,
                        subtree: true,
                        attributes: true,
                        attributeFilter: ['class']
                    });
                    window.addEventListener('beforeunload', () => {
                        observer.disconnect();
                    });
                })();";
            // Plain string replacement, with the same rule that the xpath must not contain single
            // quotes.
            toExcuteScript = toExcuteScript.Replace("##XPATH##", xpath);
            toExcuteScript = toExcuteScript.Replace("##EVENT##", "elementClassWatcher");
            frame.ExecuteJavaScriptAsync(toExcuteScript);
            injectedElements.Add(xpath);
        }

        /***
         预览截图
         */
        protected async Task UploadPreviewSnapshot(int screenshotMethod = 1, int scaleFactor = 70)
        {
            // Reports UPLOAD_PREVIEW_SNAPSHOT first and the success event only after both uploads.
            // The year sent is always the current year minus one, not the user's report_year. A
            // null bitmap is allowed by using.
            try
            {
                // 公式环境: 700
                ReportSuccessHelper.reportEvent(Event.UPLOAD_PREVIEW_SNAPSHOT);
                using (var bitmap = await GetWebSnapshot(screenshotMethod, scaleFactor))
                {
                    int curYear = DateTime.Now.Year;
                    int reportYear = curYear - 1;
                    string? url = await ReportSuccessHelper.UploadSnapshot(bitmap);
                    // 上传
                    await RpaApiHelper.UploadPreviewSnapshot(new PreviewSnapshotBean(mUser.user_id, reportYear, url));
                    ReportSuccessHelper.reportEvent(Event.UPLOAD_PREVIEW_SNAPSHOT_SUCCESS);
                }
            }
            catch (Exception e)
            {
                log.Debug("上传预览截图失败: " + e.ToString());
                await UploadLog("", "上传预览截图错误");
            }
        }

        /// <summary>
        /// 将PDF转换为PNG
        /// </summary>
        protected string? ConvertPdfToPng(string pdfPath)
        {
            // Copies the PDF, renders each page at 300 DPI, and stacks the pages top to bottom on
            // one white PNG. It returns the PNG path or rethrows, so GetWebFullSnapshotByPdfPrint
            // can retry.
            var pngPath0 = FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData);
            string pngFileName = GetRandFileName("snapshot", "png");
            var pngFilePath = Path.Combine(pngPath0, pngFileName);
            
            // 复制PDF到临时文件，避免源文件被锁定
            string tempPdfPath = Path.GetTempFileName();
            try
            {
                // Rendering works on a temporary copy, so the printed file is not held open by the
                // PDF loader.
                File.Copy(pdfPath, tempPdfPath, true);
                
                using (var pdfDocument = PdfDocument.Load(tempPdfPath))
                {
                    int totalHeight = 0;
                    int maxWidth = 0;
                    var images = new List<Image>();
                    
                    try
                    {
                        // 渲染所有页面并计算总尺寸
                        for (int i = 0; i < pdfDocument.PageCount; i++)
                        {
                            var pageSize = pdfDocument.PageSizes[i];
                            // Page sizes are in points, 72 per inch, and are scaled to 300 DPI: a
                            // 595-by-842 page renders at 2479 by 3508 pixels.
                            int width = (int)(pageSize.Width * 300 / 72);
                            int height = (int)(pageSize.Height * 300 / 72);
                            
                            using (var image = pdfDocument.Render(i, width, height, 300, 300, false))
                            {
                                var bitmap = new Bitmap(image);
                                images.Add(bitmap);
                                totalHeight += height;
                                maxWidth = Math.Max(maxWidth, width);
                            }
                        }
                        
                        // 创建拼接后的图片
                        using (var stitchedImage = new Bitmap(maxWidth, totalHeight))
                        {
                            using (var graphics = Graphics.FromImage(stitchedImage))
                            {
                                graphics.Clear(Color.White);
                                int currentY = 0;
                                foreach (var image in images)
                                {
                                    try
                                    {
                                        graphics.DrawImage(image, 0, currentY);
                                        currentY += image.Height;
                                    }
                                    finally
                                    {
                                        image.Dispose();
                                    }
                                }
                            }
                            
                            // 保存拼接后的图片
                            Directory.CreateDirectory(Path.GetDirectoryName(pngFilePath));
                            // Saves with the installed PNG encoder when one is found, otherwise
                            // through ImageFormat.Png.
                            var encoder = ImageCodecInfo.GetImageEncoders()
                                .FirstOrDefault(c => c.FormatID == ImageFormat.Png.Guid);
                            if (encoder != null)
                            {
                                stitchedImage.Save(pngFilePath, encoder, null);
                            }
                            else
                            {
                                stitchedImage.Save(pngFilePath, ImageFormat.Png);
                            }
                        }
                    }
                    finally
                    {
                        // 确保所有资源都被释放
                        foreach (var image in images)
                        {
                            if (image != null)
                            {
                                image.Dispose();
                            }
                        }
                    }
                }
                
                return pngFilePath;
            }
            catch (Exception e)
            {
                log.Debug("转换PDF到PNG时出错: " + e.ToString());
                // Logs and rethrows; the finally still deletes the temporary copy.
                throw;
            }
            finally
            {
                // 删除临时PDF文件
                try
                {
                    // A failed delete of the temporary copy is only logged.
                    File.Delete(tempPdfPath);
                }
                catch (Exception ex)
                {
                    log.Debug("删除临时PDF文件失败: " + ex.Message);
                }
            }
        }

        /***
         页面html备份(用于异常情况定位问题)
         */
        protected async Task UploadPageHTML(string htmlType, string errorType = "")
        {
            try
            {
                // Saves the page as MHTML, uploads the file, and then posts the returned URL with
                // htmlType and errorType; any failure is logged and a log upload is made.
                var htmlPath = await SavePageAsHTML();
                //// 上传
                await RpaApiHelper.UploadHtmlFile(await ReportSuccessHelper.UploadHTML(htmlPath),
                    htmlType, errorType);
            }
            catch (Exception e)
            {
                log.Error("上传html文件失败: " + e.ToString());
                await UploadLog("", "上传html文件错误");
            }
        }

        /***
         将页面保存为html文件
         */
        protected async Task<string> SavePageAsHTML()
        {
            // Files go in an "htmls" subfolder of the application data path, which is created when
            // missing. An empty path, an unsuccessful capture or an exception returns "".
            string? path0 = FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData);
            if (!String.IsNullOrEmpty(path0))
            {
                path0 = Path.Combine(path0, "htmls");
                if (!Directory.Exists(path0))
                {
                    Directory.CreateDirectory(path0);
                }
                string htmlPath = Path.Combine(path0, GetRandFileName("html", "mhtml"));
                // Live values typed into inputs are copied into value attributes or textarea text
                // first, because the snapshot records DOM markup and would otherwise miss them.
                try
                {
                    // 将 value 的改变填充到DOM节点中
                    await webBrowser.EvaluateScriptAsync("\r\n" +
                        "                                document.querySelectorAll('input, textarea, select').forEach(el => {\r\n" +
                        "                                    if (el.tagName === 'TEXTAREA') {\r\n" +
                        "                                        el.textContent = el.value; // 或者 el.innerText = el.value;\r\n" +
                        "                                    } else {\r\n" +
                        "                                        el.setAttribute('value', el.value);\r\n" +
                        "                                    }\r\n" +
                        "                                });\r\n" +
                        "                            ");
                    var context = webBrowser.GetDevToolsClient();
                    // The DevTools Page.captureSnapshot call returns the MHTML as a string in
                    // data, which is written to the file as text.
                    DevToolsMethodResponse response = await context.ExecuteDevToolsMethodAsync("Page.captureSnapshot",
                        new Dictionary<string, object> { { "format", "mhtml" } });
                    if (response.Success && !String.IsNullOrEmpty(response.ResponseAsJsonString))
                    {
                        var jobject = JObject.Parse(response.ResponseAsJsonString);
                        if (jobject["data"] != null)
                        {
                            string htmlContent = jobject["data"].ToString();
                            File.WriteAllText(htmlPath, htmlContent);
                            return htmlPath;
                        }
                    }
                }
                catch (Exception e)
                {
                    log.Debug("导出HTML错误: " + e.ToString());
                    await UploadLog("", "导出HTML错误");
                }
                return "";
            }
            return "";
        }

        protected static string GetRandFileName(string fileName, string fileSuffix)
        {
            // 时间戳
            long timeStampValue = CommonHelper.GetTimeStamp();

            // 随机数
            Random rnd = new Random();
            // Next(1, 9) excludes its upper bound, so the suffix is a single digit from 1 to 8.
            int randomValue1 = rnd.Next(1, 9);

            // 不等待webBrowser传递正确的用户数据，获取的为""
            string cacheKeyValue = "";
            UserInfo? localUser = UserInfoManager.GetInstance().GetUserInfo();
            if (localUser != null)
            {
                cacheKeyValue = localUser.social_credit_code;
            }

            // Gives names like snapshot_<code>_<timestamp>_3.pdf; without a stored user the code
            // part is empty, as in snapshot__<timestamp>_3.pdf.
            return $"{fileName}_{cacheKeyValue}_{timeStampValue}_{randomValue1}.{fileSuffix}";
        }
    }
}
