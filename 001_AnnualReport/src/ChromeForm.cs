/*
 * Hosts a CefSharp ChromiumWebBrowser inside a toolbar chrome, and forwards the browser's
 * callbacks to a ChromeRobot whenever one exists. The mode is chosen in the constructor. In
 * auto-fill mode, Start builds a robot for the user's city and executes it. Otherwise Start hides
 * the robot buttons and loads the company list so the user can switch companies. curRobot is
 * assigned only in Start, so every forwarding handler checks it for null first. Pages call back
 * through a bridge URL whose query part is base64 JSON, which OnJsBridge dispatches by action
 * type. An expired login or a failed config load clears stored state and restarts the application
 * through SwitchToLogin.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.handler;
using AnnualReport.utils;
using AnnualReport.Widget;
using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tiny.RestClient;

namespace AnnualReport
{
    public partial class ChromeForm : Form
    {
        /// <summary>
        /// Created once in the constructor and never replaced; every navigation, zoom and script
        /// call goes through this instance.
        /// </summary>
        private readonly ChromiumWebBrowser browser;
        /// <summary>
        /// Start page, used only when the constructor receives an empty or null url.
        /// </summary>
        private string initUrl = "https://www.dalrinex.com";
        /// <summary>
        /// Replaced only when the server returns at least one company; two or more entries enable
        /// company switching in updateCompanyLabelStatus.
        /// </summary>
        private List<Company> companyList = new List<Company>();
        /// <summary>
        /// Stays null outside auto-fill mode, or when Start returns early on a login problem, so
        /// every forwarding handler tests it first.
        /// </summary>
        private ChromeRobot curRobot;
        /// <summary>
        /// Limits the form to one shareholder window; set after Show and cleared by that window's
        /// FormClosed handler.
        /// </summary>
        private bool isShareholderInfoDisplayed = false;

        /// <summary>
        /// Shared by the browser's keyboard handling and the zoom buttons, so both act on the same
        /// handler instance.
        /// </summary>
        private readonly CustomKeyboardHandler keyboardHandler = new CustomKeyboardHandler();
        /// <summary>
        /// Shown by WndProc in place of the default system menu.
        /// </summary>
        private IconContextMenu iconContextMenu = new IconContextMenu();

        /// <summary>
        /// Decides the label styling, the address box visibility, whether Start creates a robot and
        /// whether CloseChrome shuts down CEF.
        /// </summary>
        public bool isAutoFillMode = false;

        /// <summary>
        /// Keeps CompanyLabel_Click from being subscribed twice; without it, each successful
        /// company reload could add another handler and open the selector repeatedly.
        /// </summary>
        private bool hasClickEventConfiged = false;

        /// <summary>
        ///  程序调试模式
        /// </summary>
        public ChromeForm() : this(false, "")
        {

        }

        /// <summary>
        /// 程序自动填报模式
        /// </summary>
        public ChromeForm(bool isAutoFillMode, string url)
        {
            // Must run first, because the lines below restyle the progress labels and add the
            // browser to webPagePanel, and both are created here.
            InitializeComponent();
            this.isAutoFillMode = isAutoFillMode;
            if (!string.IsNullOrEmpty(url))
            {
                this.initUrl = url;
            }

            // The step being shown is bolded: step 2 in auto-fill mode, and step 1 otherwise, with
            // step 2 drawn in a lighter blue.
            if (isAutoFillMode)
            {
                progressLabel1.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                progressLabel1.ForeColor = Color.White;
                progressLabel2.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                progressLabel2.ForeColor = Color.White;
            }
            else
            {
                progressLabel1.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                progressLabel1.ForeColor = Color.White;
                progressLabel2.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                progressLabel2.ForeColor = Color.FromArgb(191, 226, 255);
            }

            // Create a browser component
            browser = new ChromiumWebBrowser(initUrl);
            // Add it to the web page panel.
            webPagePanel.Controls.Add(browser);
            // CefSharp raises these events on its own threads, which is why the handlers that
            // touch controls wrap their work in InvokeOnUiThreadIfRequired.
            browser.IsBrowserInitializedChanged += OnIsBrowserInitializedChanged;
            browser.LoadingStateChanged += OnLoadingStateChanged;
            browser.ConsoleMessage += OnBrowserConsoleMessage;
            browser.StatusMessage += OnBrowserStatusMessage;
            browser.TitleChanged += OnBrowserTitleChanged;
            browser.AddressChanged += OnBrowserAddressChanged;

            // Popup decisions are delegated to BeforePopupHandler, which lets the robot, when
            // there is one, decide on each popup URL.
            var lifeSpanHandler = new BrowserLifeSpanHandler();
            lifeSpanHandler.BeforePopupHandler = BeforePopupHandler;
            browser.LifeSpanHandler = lifeSpanHandler;

            // A single request handler carries three callbacks: bridge URLs, outgoing request URLs
            // and response bodies. Each is forwarded on the UI thread.
            var jsBridgeRequestHandler = new JSBridgeRequestHandler();
            jsBridgeRequestHandler.JsBridgeHandler = JsBridgeHandler;
            jsBridgeRequestHandler.UrlRequestHandler = UrlRequestHandler;
            jsBridgeRequestHandler.ResponseHandler = UrlResponseHandler;
            browser.RequestHandler = jsBridgeRequestHandler;

            // The JS dialog handler asks ProcessJsDialog whether a page alert is handled, and
            // reports the user's choice through ProcessJsDialogResult.
            var innerJsDialogHandler = new JsDialogHandler();
            innerJsDialogHandler.externalHandler = ProcessJsDialog;
            innerJsDialogHandler.externalResultHandler = ProcessJsDialogResult;

            //DownloadHandler 用于监听Chrome浏览器下载文件
            var innerDownloadHandler = new InnerDownloadHandler();
            
            browser.DownloadHandler = innerDownloadHandler;
            browser.JsDialogHandler = innerJsDialogHandler;
            browser.FrameLoadEnd += OnFrameLoadEnd;

            // The bound object is registered synchronously under the name boundEvent. Its events
            // reach the robot through OnJavascriptEventArrived.
            var scriptedMethods = new ScriptedMethodsBoundObject();
            scriptedMethods.EventArrived += OnJavascriptEventArrived;
            browser.JavascriptObjectRepository.Register("boundEvent", scriptedMethods, isAsync: false, options: BindingOptions.DefaultBinder);
            // Pages reach the binding API through a global object named MyCefSharp instead of
            // CefSharp's default name, so page scripts must use that name.
            browser.JavascriptObjectRepository.Settings.JavascriptBindingApiGlobalObjectName = "MyCefSharp";

            browser.KeyboardHandler = keyboardHandler;

            // Runs inside the constructor, before the form is shown. A missing or expired login
            // therefore prompts and restarts the application before this window ever appears.
            Start();
        }

        /// <summary>
        /// When no robot exists, this answers false; otherwise the robot's OnBeforePopup decides
        /// for the given URL.
        /// </summary>
        private bool BeforePopupHandler(string url)
        {
            if (curRobot == null)
            {
                return false;
            }

            return curRobot.OnBeforePopup(url);
        }


        /// <summary>
        /// The robot check happens inside the marshalled lambda, so it sees the value of curRobot
        /// at the moment the UI thread actually runs the callback.
        /// </summary>
        private void UrlResponseHandler(string url, byte[] data)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (curRobot != null)
                {
                    curRobot.OnUrlResponse(url, data);
                }
            });
        }


        private void UrlRequestHandler(string url)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (curRobot != null)
                {
                    curRobot.OnUrlRequest(url);
                }
            });
        }


        /// <summary>
        /// Bridge URLs are decoded and acted on the UI thread, because several actions show dialogs
        /// or open windows.
        /// </summary>
        private void JsBridgeHandler(string url)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                OnJsBridge(url);
            });
        }

        /// <summary>
        /// async void because it is called fire-and-forget from OnJsBridge. It hides this window
        /// and shows a new auto-fill ChromeForm modally; ShowDialog blocks until that form closes.
        /// The finally block always disposes the child, shows this window again and reports the
        /// close event, even after an error.
        /// </summary>
        private async void GotoRealReport()
        {
            var form = new ChromeForm(true, "");
            try
            {
                this.Visible = false;
                form.ShowDialog(this);
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Fatal(e.ToString());
                // On a failure, the log is uploaded under a random name, and that name is shown in
                // the error box so the user can quote it.
                string fileName = ReportSuccessHelper.GetRandLogName();
                await ReportSuccessHelper.UploadLog(fileName, "未知错误", true);
                MessageBox.Show("发生未知错误，请联系自记账客服。\n错误日志: " + fileName, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReportSuccessHelper.reportEvent(Event.UNKNOW, "");
            }
            finally
            {
                form.Dispose();
                this.Visible = true;
                ReportSuccessHelper.reportEvent(Event.CLOSE_REAL_REPORT, "");
            }
        }


        /// <summary>
        /// Expects URLs of the form scheme?payload, where the payload is base64 JSON for a
        /// JSBridgeAction, for example one with type 3 and extra "12". Any step that yields nothing
        /// stops processing without an error.
        /// </summary>
        private void OnJsBridge(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            // shc://shc?bridge_action
            if (!url.Contains("?"))
            {
                return;
            }

            // The payload is everything after the first question mark, so any later question marks
            // stay inside the base64 text.
            int index = url.IndexOf("?") + 1;
            string base64Url = url.Substring(index);
            string actionJson = Base64String.Base64Decode(base64Url);

            if (string.IsNullOrEmpty(actionJson))
            {
                return;
            }

            var action = actionJson.ToEntity<JSBridgeAction>();

            if (action == null)
            {
                return;
            }

            // Type 1 opens the auto-fill window, type 2 handles an expired login, type 3 reports a
            // numbered event, and type 4 opens a web link. Any other type is ignored.
            switch (action.type)
            {
                case 1:
                    GotoRealReport();
                    break;


                case 2:
                    processTokenError();
                    break;

                case 3:
                    if (!string.IsNullOrEmpty(action.extra))
                    {
                        // The value starts at -1, so a parse failure, or an extra of "0" or a
                        // negative number, skips the report; "12" reports event 12.
                        int eventId = -1;
                        try
                        {
                            eventId = int.Parse(action.extra);
                        }
                        catch (Exception e)
                        {
                            LogInstance.GetLogger().Error("JSBridgeAction.TYPE_EVENT error: " + e.Message);
                        }

                        if (eventId > 0)
                        {
                            ReportSuccessHelper.reportEvent(eventId, "");
                        }
                    }
                    break;

                case 4:
                    // Only absolute http or https links are handed to Process.Start; anything else
                    // in extra is dropped.
                    if (!string.IsNullOrEmpty(action.extra) && IsWebUrl(action.extra))
                    {
                        System.Diagnostics.Process.Start(action.extra);
                    }
                    break;
            }          
        }


        private static bool IsWebUrl(string value)
        {
            Uri uri;
            return Uri.TryCreate(value, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }


        /// <summary>
        /// The title is the app name plus the assembly version. MaximizedBounds is set to the
        /// working area of the current screen so that maximizing leaves the taskbar visible.
        /// </summary>
        private void ChromeForm_Load(object sender, EventArgs e)
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            Text = Properties.Resources.app_name + " " + version;
            Icon = Properties.Resources.round_logo;
            MaximizedBounds = Screen.FromHandle(Handle).WorkingArea;
            WindowState = FormWindowState.Maximized;          

            // In global debug mode, the help button gains a right-click menu of developer tools.
            if (SettingManager.GetInstance().IsGlobalDebug())
            {
                ContextMenu menu = new ContextMenu();
                menu.MenuItems.Add("关于", new EventHandler(this.aboutToolStripMenuItem1_Click));
                menu.MenuItems.Add("DevTools", new EventHandler(this.devToolToolStripMenuItem_Click));
                menu.MenuItems.Add("脚本调试工具", new EventHandler(this.scriptTestToolStripMenuItem_Click));
                menu.MenuItems.Add("清楚弹框状态", new EventHandler(this.ClearStatus_Click));
                menu.MenuItems.Add("直接打开正式申报", new EventHandler(this.StartRealReportPage_Click));
                helpButton.ContextMenu = menu;
            }

            // The address box is shown only in auto-fill mode. OnBrowserAddressChanged updates it
            // only while it is visible.
            SetAddressTextBoxVisible(isAutoFillMode);
        }


        /// <summary>
        /// 获取当前web页面的截图
        /// </summary>
        /// <returns></returns>
        public Bitmap GetWebSnapshotByWindowsForms()
        {
            // Returns null instead of snapshotting a form that is being torn down.
            if (this.Disposing || this.IsDisposed)
            {
                return null;
            }

            if (webPagePanel != null)
            {
                return webPagePanel.Snapshot();
            }

            return null;
        }


        private void OnFrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            if (curRobot != null)
            {
                curRobot.OnFrameLoadEnd(e.Frame, e.Url);
            }
        }


        private void OnJavascriptEventArrived(string eventName, object eventData)
        {
            if (curRobot != null)
            {
                curRobot.OnJavascriptEventArrived(eventName, eventData);
            }
        }

        /// <summary>
        /// With only an OK button, the expected answer is OK, which leads to SwitchToLogin and an
        /// application restart.
        /// </summary>
        private void processTokenError()
        {
            DialogResult result = MessageBox.Show("登录信息已过期，请重新登录", "提示", MessageBoxButtons.OK);
            if (result == DialogResult.OK)
            {
                SwitchToLogin();
            }
        }

        /// <summary>
        /// Reports the assembly version as a custom event, then checks the stored login. A missing
        /// user or an expired token ends in processTokenError. After that the method branches on
        /// mode: one branch hides the robot tools and loads the company list, the other starts the
        /// robot.
        /// </summary>
        private void Start()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName asmName = asm.GetName();
            ReportSuccessHelper.reportEvent(Event.CUSTOM_EVENT, "版本号: " + asmName.Version.ToString());

            var user_info = UserInfoManager.GetInstance().GetUserInfo();
            if (user_info == null)
            {
                processTokenError();
                return;
            }

            if (UserInfoManager.GetInstance().hasLoginTokenExpired())
            {
                processTokenError();
                return;
            }

            companyNameLabel.Text = user_info.company_name;

            if (!isAutoFillMode)
            {
                SetAutoFillButtonVisible(false);
                SetDisplayShareholderInfoButtonVisible(false);
                SetDisplayLoginTutorialButtonVisible(false);
                reloadCompanyList(user_info.user_id);
                return;
            }


            // Not awaited: the config update runs alongside the robot, and its failures are
            // handled later in UpdateFillConfig's continuation.
            UpdateFillConfig();

            // The robot type is chosen from the user's city. Init receives the browser, the user
            // and this form before Execute starts the automation.
            curRobot = ChromeRobotFactory.CreateRobot(user_info.city_name);
            curRobot.Init(browser, user_info, this);

            // Robot messages go to ShowMsg, whose body is empty, so they are not displayed.
            curRobot.mEvent = ShowMsg;

            curRobot.Execute();
        }


        /// <summary>
        /// Public, like the setters below, so code outside the form can toggle these toolbar items.
        /// </summary>
        public void SetAutoFillButtonVisible(bool visible)
        {
            autoFillButton.Visible = visible;
        }

        public void SetDisplayShareholderInfoButtonVisible(bool visible)
        {
            this.displayShareholderInfo.Visible = visible;
        }

        public void SetDisplayLoginTutorialButtonVisible(bool visible)
        {
            this.displayLoginTutorial.Visible = visible;
        }

        public void SetAddressTextBoxVisible(bool visible)
        {
            addressTextBox.Visible = visible;
        }


        /// <summary>
        /// The continuation runs on a pool thread and then marshals to the UI thread. A null or
        /// empty result leaves the previous companyList in place.
        /// </summary>
        private void reloadCompanyList(string uid)
        {
            RequestCompanyList(uid)
                .ContinueWith(task =>
                {
                    this.InvokeOnUiThreadIfRequired(() =>
                    {
                        var company_list = task.Result;

                        if ((company_list != null) && (company_list.Count > 0))
                        {
                            companyList = company_list;
                            updateCompanyLabelStatus();
                        }
                    });
                });
        }

        /// <summary>
        /// Runs at most once per form. With one company nothing changes; with three, the name label
        /// becomes clickable and the dropdown arrow appears.
        /// </summary>
        private void updateCompanyLabelStatus()
        {
            if (hasClickEventConfiged)
            {
                return;
            }

            if (companyList != null && companyList.Count >= 2)
            {
                hasClickEventConfiged = true;
                companyNameLabel.Click += CompanyLabel_Click;
                switchCompanyPictureBox.Visible = true;
            }
        }

        private void CompanyLabel_Click(object sender, EventArgs e)
        {
            ShowSwitchCompanyForm();
        }


        /// <summary>
        /// Re-checks the stored login before asking the server. On success, the returned user is
        /// saved, the label is renamed and the browser loads that user's annual_report_url. A null
        /// result changes nothing.
        /// </summary>
        private void SwitchCompany(string targetCompanyId)
        {
            var user_info = UserInfoManager.GetInstance().GetUserInfo();

            if (user_info == null)
            {
                processTokenError();
                return;
            }

            if (UserInfoManager.GetInstance().hasLoginTokenExpired())
            {
                processTokenError();
                return;
            }

            string uid = user_info.user_id;

            RequestSwitchCompany(uid, targetCompanyId)
                .ContinueWith(task =>
                {
                    this.InvokeOnUiThreadIfRequired(() =>
                    {
                        var switched_user_info = task.Result;
                        if (switched_user_info != null)
                        {
                            UserInfo user = switched_user_info as UserInfo;
                            UserInfoManager.GetInstance().SaveUserInfo(user);
                            companyNameLabel.Text = user.company_name;
                            if (browser != null)
                            {
                                browser.Load(user.annual_report_url);
                            }
                        }
                    });
                });
        }


        /// <summary>
        /// Posts uid and company_id as form fields. A code of 200 with data must pass
        /// CheckUserInfo, and the city must be supported by ChromeRobotFactory, before the user is
        /// saved and LOGINED is reported. Any other outcome returns null.
        /// </summary>
        private async Task<UserInfo> RequestSwitchCompany(string uid, string targetCompanyId)
        {
            var httpClient = RestClientHelper.createClient(true);

            try
            {
                var paramsHelper = new ParamsHelper();
                paramsHelper.Add("uid", uid);
                paramsHelper.Add("company_id", targetCompanyId);

                var httpRequest = httpClient.PostRequest("api/client/switch_company")
                .AddFormParameters(paramsHelper.GetParams());

                var response = await httpRequest.ExecuteAsync<UserInfoBean>();

                if (SettingManager.GetInstance().IsGlobalDebug())
                {
                    LogInstance.GetLogger().Debug("api/client/login response: code=" + response.code + ", msg=" + response.msg);
                }


                if (response.code == 200 && response.data != null)
                {
                    if (!UserInfoManager.CheckUserInfo(response.data))
                    {
                        // Validation and server failures are raised as LoginException, so the
                        // catch below shows their message as a warning before returning null.
                        throw new LoginException(2, "返回的登录信息不合法，请联系客服。");
                    }

                    if (!ChromeRobotFactory.IsSupport(response.data.city_name))
                    {
                        throw new LoginException(3, "当前版本过低，暂不支持您公司所在地区的年报申报，请升级至最新版本或联系客服了解。");
                    }

                    UserInfoManager.GetInstance().SaveUserInfo(response.data);
                    ReportSuccessHelper.reportEvent(Event.LOGINED, "");
                    return response.data;
                }
                else
                {
                    //处理登录错误
                    throw new LoginException(2, response.msg);
                }
            }
            catch (LoginException re)
            {
                MessageBox.Show(re.Message, Properties.Resources.dialog_title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// A GET request with uid as a query parameter. A code of 200 returns data as it is, which
        /// may be null and is handled by the caller. Other codes and exceptions return an empty
        /// list.
        /// </summary>
        private async Task<List<Company>> RequestCompanyList(string uid)
        {
            var httpClient = RestClientHelper.createClient(true);

            try
            {
                var paramsHelper = new ParamsHelper();
                paramsHelper.Add("uid", uid);

                var httpRequest = httpClient
                    .GetRequest("api/client/my_company")
                    .AddQueryParameters(paramsHelper.GetParams());

                var response = await httpRequest.ExecuteAsync<CompanyListBean>();

                Console.WriteLine("RequestCompanyList -- response: " + response.ToJson());

                if (response.code == 200)
                {
                    return response.data;
                }
                else
                {
                    return new List<Company>();
                }

            }
            catch (Exception e)
            {
                return new List<Company>();
            }
        }

        /// <summary>
        /// Only a FillConfigException of type 1 or 2 prompts and sends the user back to login.
        /// Every other failure, and every success, is ignored here.
        /// </summary>
        private void UpdateFillConfig()
        {
            FillCofigManager.GetInstance()
                .UpdateFillConfig()
                .ContinueWith(task =>
                {
                    this.InvokeOnUiThreadIfRequired(() =>
                    {
                        if (task.Exception != null && task.Exception.InnerException is FillConfigException)
                        {
                            // task.Exception is an AggregateException, so the specific exception
                            // is read from its InnerException.
                            var fillConfigException = (FillConfigException)task.Exception.InnerException;
                            if (fillConfigException.type == 1 ||
                                fillConfigException.type == 2)
                            {
                                DialogResult r = MessageBox.Show(fillConfigException.Message, "提示", MessageBoxButtons.OK);
                                if (r == DialogResult.OK)
                                {
                                    SwitchToLogin();
                                }
                            }
                        }
                    });
                });
        }

        private void ProcessJsDialogResult(string originUrl, CefSharp.CefJsDialogType dialogType, string messageText,
            DialogResult result)
        {
            if (curRobot != null)
            {
                curRobot.ProcessJsDialogResult(originUrl, dialogType, messageText, result);
            }
        }


        /// <summary>
        /// Returns false when no robot exists. Otherwise the robot's answer is passed back to the
        /// JS dialog handler.
        /// </summary>
        private bool ProcessJsDialog(string originUrl, CefSharp.CefJsDialogType dialogType, string messageText)
        {
            if (curRobot != null)
            {
                return curRobot.ProcessJsDialog(originUrl, dialogType, messageText);
            }

            return false;
        }

        /// <summary>
        /// Runs on the UI thread, because it writes to the address box before telling the robot
        /// about the new address.
        /// </summary>
        private void OnBrowserAddressChanged(object sender, AddressChangedEventArgs e)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (addressTextBox.Visible)
                {
                    addressTextBox.Text = e.Address;
                }

                if (curRobot != null)
                {
                    curRobot.OnBrowserAddressChanged(e.Address);
                }
            });
        }

        /// <summary>
        /// Subscribed in the constructor. This handler and the two that follow have empty bodies,
        /// so these browser events have no effect.
        /// </summary>
        private void OnBrowserTitleChanged(object sender, TitleChangedEventArgs e)
        {
        }


        private void OnBrowserStatusMessage(object sender, StatusMessageEventArgs e)
        {
        }

        private void OnBrowserConsoleMessage(object sender, ConsoleMessageEventArgs e)
        {
        }


        /// <summary>
        /// Only the back state matters here: SetCanGoForward has an empty body, and the toolbar has
        /// no forward button.
        /// </summary>
        private void OnLoadingStateChanged(object sender, LoadingStateChangedEventArgs args)
        {
            SetCanGoBack(args.CanGoBack);
            SetCanGoForward(args.CanGoForward);
        }


        /// <summary>
        /// The browser takes keyboard focus once it is initialized; the call is marshalled because
        /// the event arrives off the UI thread.
        /// </summary>
        private void OnIsBrowserInitializedChanged(object sender, EventArgs e)
        {
            var b = ((ChromiumWebBrowser)sender);

            this.InvokeOnUiThreadIfRequired(() => b.Focus());
        }

        /// <summary>
        /// Disabling the button also swaps its image, because a flat button with an image would
        /// otherwise look the same when disabled.
        /// </summary>
        private void SetCanGoBack(bool canGoBack)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                //头部返回按钮
                this.backButton.Enabled = canGoBack;
                this.backButton.Image = canGoBack ? Properties.Resources.back_normal : Properties.Resources.back_disabled;
            });
        }

        private void SetCanGoForward(bool canGoForward)
        {
        }


        private void backButton_Click(object sender, EventArgs e)
        {
            browser.Back();
        }

        private void forwardButton_Click(object sender, EventArgs e)
        {
            browser.Forward();
        }


        private void devToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            browser.ShowDevTools();
        }


        /// <summary>
        /// The browser is disposed before Cef.Shutdown, as CefSharp expects all browsers to be
        /// closed before shutdown.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            browser.Dispose();
            Cef.Shutdown();
            Close();
        }


        /// <summary>
        /// Each dialog event runs a frame script extension. Its continuation runs off the UI
        /// thread, so results and failure messages are written back to the dialog through
        /// BeginInvoke.
        /// </summary>
        private void getElementByIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dialog = new ScriptTestInputBox();
            dialog.Title = "Find an element with an ID";

             dialog.OnSetElementValueByName += (object senderDlg, EventArgs eDlg) =>
            {
                var elementName = dialog.ElementName;
                var elementValue = dialog.ElementValue;

                var task = browser.GetFocusedFrame().SetElementValueWithName(elementName, elementValue);
                task.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        var response = t.Result;
                        this.BeginInvoke(new Action(() =>
                        {
                            dialog.Result = response.ToString();
                        }));
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            dialog.Result = string.Format("Script evaluation failed. {0}", t.Exception.Message);
                        }));
                    }
                });
            };

            dialog.OnGetElementInfo += (object senderDlg, EventArgs eDlg) =>
            {
                var elementId = dialog.ElementId;

                var task = browser.GetFocusedFrame().GetElementWithId(elementId);
                task.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        var response = t.Result;
                        this.BeginInvoke(new Action(() =>
                        {
                            if (response == null)
                            {
                                dialog.ElementInfo = "task.Result is null.";
                            }
                            else
                            {
                                dialog.ElementInfo = response.ToString();
                            }

                        }));
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            dialog.ElementInfo = string.Format("Script evaluation failed. {0}", t.Exception.Message);
                        }));
                    }
                });
            };

            dialog.OnSetElementValue += (object senderDlg, EventArgs eDlg) =>
            {
                var elementId = dialog.ElementId;
                var elementValue = dialog.ElementValue;

                var task = browser.GetFocusedFrame().SetElementValueWithId(elementId, elementValue);
                task.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        var response = t.Result;
                        this.BeginInvoke(new Action(() =>
                        {
                            dialog.Result = response.ToString();
                        }));
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            dialog.Result = string.Format("Script evaluation failed. {0}", t.Exception.Message);
                        }));
                    }
                });
            };

            dialog.OnEvaluate += (object senderDlg, EventArgs eDlg) =>
            {
                var elementId = dialog.ElementId;

                var task = browser.GetFocusedFrame().ElementWithIdExists(elementId);
                task.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        var response = t.Result;
                        this.BeginInvoke(new Action(() =>
                        {
                            dialog.Result = response.ToString();
                        }));
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            dialog.Result = string.Format("Script evaluation failed. {0}", t.Exception.Message);
                        }));
                    }
                });
            };

            dialog.Show(this);
        }

        private void reloadPageBtn_Click(object sender, EventArgs e)
        {
            reloadPage();
        }

        /// <summary>
        /// The robot gets the first chance to handle a refresh. If ProcessRefreshPage returns true,
        /// only its element watcher is reset and the browser is not reloaded.
        /// </summary>
        private void reloadPage()
        {
            if (curRobot != null)
            {
                if (curRobot.ProcessRefreshPage())
                {
                    curRobot.resetElementWatcher();
                    return;
                }
            }

            browser.Reload();
            // Outside auto-fill mode, a reload also retries fetching the company list if none has
            // arrived yet.
            if (!this.isAutoFillMode && this.companyList.Count <= 0)
            {
                var user_info = UserInfoManager.GetInstance().GetUserInfo();
                if (user_info != null)
                {
                    reloadCompanyList(user_info.user_id);
                }
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // 0xA4 and 0xA1 are WM_NCRBUTTONDOWN and WM_NCLBUTTONDOWN, and a WParam of 3 is
            // HTSYSMENU, the window icon. Clicks there show iconContextMenu at the frame border
            // offset instead.
            if (m.Msg == 0xA4 || m.Msg == 0xA1)
            {
                if ((int)(IntPtr)m.WParam == 3)
                {
                    Point pt = new Point(
                        SystemInformation.FrameBorderSize.Width,
                        SystemInformation.FrameBorderSize.Height);

                    iconContextMenu.Show(this, pt);

                    // Returning without calling base.WndProc keeps Windows from opening its own
                    // system menu as well.
                    return;
                }
            }
            base.WndProc(ref m);
        }

        private void ClearStatus_Click(object sender, EventArgs e)
        {
            if (curRobot != null)
            {
                curRobot.ClearStatus();
            }
        }

        /// <summary>
        /// A debug shortcut. Unlike GotoRealReport, it keeps this window visible and reports no
        /// events.
        /// </summary>
        private void StartRealReportPage_Click(object sender, EventArgs e)
        {
            ChromeForm form = new ChromeForm(true, "");
            form.ShowDialog(this);
        }


        private void scriptTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dialog = new ChromeScriptTest();

            dialog.OnRunEvaluate += (object senderDlg, EventArgs eDlg) =>
            {
                browser.GetFocusedFrame().ExecuteJavaScriptAsync(dialog.ScriptValue);
            };

            dialog.Show(this);
        }

       private void reRunScriptToolStripButton_Click(object sender, EventArgs e)
       {
            if (curRobot != null)
            {
                curRobot.ReSetupEvent();
            }
       }

        /// <summary>
        /// Assigned to the robot's mEvent in Start; the body is empty, so messages are dropped.
        /// </summary>
        private void ShowMsg(string msg)
        {
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var dialog = new AboutForm();
            dialog.Show(this);
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToLogin();
        }


        /// <summary>
        /// Passes the current company id, or an empty string when no user is stored, to the
        /// selector. The OK handler closes the dialog before switching, so the selector is gone
        /// before the network request starts.
        /// </summary>
        private void ShowSwitchCompanyForm()
        {
            var userInfo = UserInfoManager.GetInstance().GetUserInfo();
            string current_company_id = "";
            if (userInfo != null)
            {
                current_company_id = userInfo.company_id;
            }

            var dialog = new CompanySelectorForms(this.companyList, current_company_id);

            dialog.OnOkEvent += (object senderDlg, EventArgs eDlg) =>
            {
                var selectedCompany = dialog.SelectedCompany;

                dialog.Close();

                if (selectedCompany != null)
                {
                    SwitchCompany(selectedCompany.company_id);
                }
            };

            dialog.StartPosition = FormStartPosition.CenterParent;

            dialog.ShowDialog(this);
        }

        public void DisplayShareholderInfo()
        {
            // A second click while the window is open returns here without opening another window.
            if (isShareholderInfoDisplayed)
            {
                //重复点击不重复唤起界面
                return;
            }

            var configData = FillCofigManager.GetInstance().GetConfigData();

            if (configData == null)
            {
                MessageBox.Show("获取工商年报配置失败", Properties.Resources.dialog_title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A null config was reported above. This separates the case of a config without
            // shareholder data, which gets a "no data" message instead.
            var shareholder_items = configData?.shareholder_info?.user_shareholder_info;
            if (shareholder_items == null)
            {
                MessageBox.Show("暂无数据，请自行填写", Properties.Resources.dialog_title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var dialog = new ShareholderForm(shareholder_items);

            // Manual placement at (0, 0) puts the modeless shareholder window at the top-left
            // corner of the screen, where it stays visible beside the report page.
            dialog.StartPosition = FormStartPosition.Manual;

            var left = 0;
            var top = 0;
            dialog.Location = new Point(left, top);

            dialog.FormClosed += (object s, FormClosedEventArgs e) =>
            {
                isShareholderInfoDisplayed = false;
            };

            // The flag is set after Show. It is cleared again by the FormClosed handler attached
            // above.
            dialog.Show(this);
            isShareholderInfoDisplayed = true;
        }


        public void DisplayLoginTutorial()
        {
            // The company name is read from curRobot.mUser three times, so this needs a robot. The
            // button is hidden on the non-auto-fill path, where no robot exists.
            var dialog = new HtmlDialog(@"
            <h3 style=""color:#008DE3;""><strong>如何使用电子营业执照登录?</strong></h3>

            <div  style=""font-size: 16px;line-height: 2;"">
            <p>
            1、请打开""微信""或""支付宝""，搜索并进入<span style=""color:#D2803C"">""电子营业执照""</span>小程序<br>
            2、在小程序内，点击<span style=""color:#D2803C"">""查看已下载执照""</span>，确认执照列表是否有<span style=""color:#D2803C"">""" + curRobot.mUser.company_name + @"""</span><br>
            3、若无执照，返回首页点击<span style=""color:#D2803C"">""下载执照""</span>，完成实名认证，选择企业登记地，在""可下载记录中""，点击<span style=""color:#D2803C"">""" + curRobot.mUser.company_name + @"""</span> 进行下载<br>
            4、执照已存在或下载完成后，返回首页点击 <span style=""color:#D2803C"">""扫一扫""</span>，扫描工商年报大师正式申报页的二维码，选择<span style=""color:#D2803C"">""" + curRobot.mUser.company_name + @"""</span>，输入执照密码 (默认是123456）登录
            </p>

            <a href=""https://www.dalrinex.com/help_details/183"">点击查看图文教程</a>
            </div>
            ", "提示", "我知道了");
            dialog.Show();
        }

        /// <summary>
        /// Clears the stored user and fill config and deletes all CEF cookies, since null url and
        /// name match every cookie. It then restarts the application.
        /// </summary>
        public void SwitchToLogin()
        {
            UserInfoManager.GetInstance().ClearUserInfo();
            FillCofigManager.GetInstance().ClearConfigData();

            Cef.GetGlobalCookieManager(null)
                .DeleteCookiesAsync(null, null);

            var currentProcess = Process.GetCurrentProcess();

            // Process.Close only releases this Process object's handle. Application.Restart then
            // closes the forms and starts a new instance.
            currentProcess.Close();
            Application.Restart();
        }


        /// <summary>
        /// Detaches the robot and disposes the browser. Cef.Shutdown is process-wide, so it is
        /// skipped in auto-fill mode, because those windows run as dialogs of a parent ChromeForm
        /// whose browser is still alive.
        /// </summary>
        private void CloseChrome()
        {
            if (curRobot != null)
            {
                curRobot.UnInit();
                curRobot = null;
            }

            browser.Dispose();

            if (!isAutoFillMode)
            {
                Cef.Shutdown();
            }

            this.Dispose();
            Close();
        }


        private void ChromeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region ---------窗体移动和ICO动作---------

        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Releasing the mouse capture and sending WM_SYSCOMMAND (0x0112) with SC_MOVE plus
        /// HTCAPTION (0xF012) makes Windows run a caption drag, so dragging the top panel moves the
        /// window.
        /// </summary>
        private void topPanel_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.browser.Dispose();
            this.Close();
        }



        /// <summary>
        /// Toggles between a borderless maximized window and a sizable normal one.
        /// </summary>
        private void maxButton_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void minButton_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        #endregion

        private void autoFillButton_Click_1(object sender, EventArgs e)
        {
            // Without a robot there is nothing to fill, so the user is told to log in to the
            // regional system first.
            if (curRobot == null)
            {
                MessageBox.Show(this, "您还未登录到公司所在地区的企业信用信息公示系统，请先登录后重试", "提示",MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result = MessageBox.Show(
               this,
               "是否使用自记账填充当前页面表格? (注:当前表格已填写数据也会被覆盖)",
               "提示",
               MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            // curRobot is checked again because it is read after the modal confirmation box, which
            // the user confirms only after warning that existing entries are overwritten.
            if (result == DialogResult.OK && curRobot != null)
            {
                curRobot.ProcessFillInfoManual();
            }
        }

        private void contactButton_Click(object sender, EventArgs e)
        {
            CustomQRCodeForm dialog = new CustomQRCodeForm();
            dialog.ShowDialog(this);
        }


        /// <summary>
        /// Fetches the tutorial URL for the user's city and opens doc_url. A null user throws
        /// inside the try at the city lookup, so, like a network error, it only reaches the trace
        /// log and nothing is shown.
        /// </summary>
        private async void helpButton_Click(object sender, EventArgs e)
        {
            var userInfo = UserInfoManager.GetInstance().GetUserInfo();
            var httpClient = RestClientHelper.createClient(true);

            try
            {
                var queryParams = new ParamsHelper().GetParams();
                queryParams.Add("city_name", userInfo.city_name);

                var httpRequest = httpClient
                    .GetRequest("api/client/tutorial_url")
                    .AddQueryParameters(queryParams);

                var response = await httpRequest.ExecuteAsync<HelpBean>();

                if (response.code == 200 && response.data != null)
                {
                    System.Diagnostics.Process.Start(response.data.doc_url);
                }
                else
                {
                    Console.WriteLine("code: {0}, msg: {1}", response.code, response.msg);
                }
            }
            catch (Exception re)
            {
                LogInstance.GetLogger().Trace(re);
            }
        }

        private void contactButton_MouseEnter(object sender, EventArgs e)
        {
        }

        private void contactButton_MouseLeave(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Zooming goes through the shared keyboardHandler, so the buttons follow the same zoom
        /// steps as keyboard zooming.
        /// </summary>
        private void zoomOutButton_Click(object sender, EventArgs e)
        {
            keyboardHandler.ZoomOutButton(browser);
        }

        private void zoomInButton_Click(object sender, EventArgs e)
        {
            keyboardHandler.ZoomInButton(browser);
        }

        private void switchCompanyPictureBox_Click(object sender, EventArgs e)
        {
            ShowSwitchCompanyForm();
        }

        private void displayShareholderInfo_Click(object sender, EventArgs e)
        {
            DisplayShareholderInfo();
        }

        private void displayLoginTutorial_Click(object sender, EventArgs e)
        {
            DisplayLoginTutorial();
        }


        /// <summary>
        /// Download handler that offers the user's Downloads folder as the save location, then
        /// offers to reveal the finished file in Explorer.
        /// </summary>
        private class InnerDownloadHandler : IDownloadHandler
        {
            #region IDownloadHandler members

            void IDownloadHandler.OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
            {
                // With no item, the callback is never continued, so the download does not proceed.
                if (downloadItem == null)
                {
                    System.Windows.Forms.MessageBox.Show("无法正常下载，请刷新页面后重试","提示");
                    return;
                }

                // 指定文件保存的位置
                string path = System.IO.Path.Combine(Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\Downloads\\"), downloadItem.SuggestedFileName);
                Console.WriteLine("OnBeforeDownload -- filePath: " + path);
                downloadItem.FullPath = path;
                // Passing true to Continue shows the save dialog with this path pre-filled, so the
                // user may choose another location.
                callback.Continue(path, true);
            }

            /// <summary>
            /// Called repeatedly as the download progresses; only the completed state prompts the
            /// user.
            /// </summary>
            void IDownloadHandler.OnDownloadUpdated(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
            {
                if (downloadItem.IsComplete)
                {
                    var current_ret = System.Windows.Forms.MessageBox.Show("下载成功，是否立即打开？", "提示",System.Windows.Forms.MessageBoxButtons.OKCancel);

                    if (current_ret == System.Windows.Forms.DialogResult.OK)
                    {
                        try {
                            string cmdParams = "/select,\"" + downloadItem.FullPath + "\"";
                            Process.Start("explorer.exe", cmdParams);
                        } catch (Exception e) 
                        {
                            // If Explorer cannot be started, the full path is shown so the user
                            // can locate the file by hand.
                            MessageBox.Show("无法找到该文件，请确认文件是否存在，完整路径："+downloadItem.FullPath,"提示");
                        }
                       
                    }
                }
            }

            #endregion IDownloadHandler members
        }

    }
}
