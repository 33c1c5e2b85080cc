/*
 * Starts the WinForms application: logs the version, adds TLS 1.0–1.2 to the enabled protocols,
 * ensures the CefSharp runtime DLL exists, starts checks for other patch files and initialises
 * Chromium with a disk cache and a custom user agent. It then picks the first form: the splash
 * form when there is no saved user or report URL, the city is unsupported, or the login token has
 * expired (which also clears saved user, config and cookies); otherwise the browser form at the
 * user's report URL. Any startup exception is logged, a log is uploaded, an error box shows the
 * log name and an UNKNOW event is reported.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                var appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                LogInstance.GetLogger().Info($"Program Start - Version: {appVersion}");

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                ApiConst.Init();
                FixHttpRequest();
                // Main is not async, so this blocks on the check; if the DLL had to be downloaded,
                // the process restarts inside this call.
                CheckRuntimeExit().GetAwaiter().GetResult();
                // The returned task is not awaited, so patch checks run until their first await
                // and then continue alongside the rest of startup.
                InitOperatingEnvironment();
                // Chromium must be initialised before any browser form is created; on failure
                // InitCef has already logged or shown the error, and Main just returns.
                if (!InitCef())
                {
                    return;
                }
                UserInfo user = UserInfoManager.GetInstance().GetUserInfo();
                if (user == null || string.IsNullOrEmpty(user.annual_report_url))
                {
                    Application.Run(new SplashForm());
                    return;
                }
                if (!ChromeRobotFactory.IsSupport(user.city_name))
                {
                    Application.Run(new SplashForm());
                    return;
                }
                // An expired token wipes the saved session so the splash form starts from a clean
                // login.
                if (UserInfoManager.GetInstance().hasLoginTokenExpired())
                {
                    LogInstance.GetLogger().Info("annual report init, token expired!");
                    UserInfoManager.GetInstance().ClearUserInfo();
                    FillCofigManager.GetInstance().ClearConfigData();
                    // Cookie deletion is started without waiting, so the splash form may open
                    // before it completes.
                    CefSharp.Cef.GetGlobalCookieManager().DeleteCookiesAsync();
                    Application.Run(new SplashForm());
                    return;
                }
                Application.Run(new ChromeForm(false, user.annual_report_url));
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Fatal(ex.ToString());
                var logName = ReportSuccessHelper.GetRandLogName();
                // Blocks on the upload so the log is sent before the message box appears.
                var uploadSucc = ReportSuccessHelper.UploadLog(logName, "未知错误", true).GetAwaiter().GetResult();
                System.Windows.Forms.MessageBox.Show($"发生未知错误，请联系自记账客服。\n错误日志: {logName}", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ReportSuccessHelper.reportEvent(Event.UNKNOW, "");
            }

        }

        static void FixHttpRequest()
        {
            // OR-ing keeps any protocols already enabled and adds TLS 1.0, 1.1 and 1.2 for
            // System.Net requests such as the patch downloads.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// 初始化CefSharp
        /// </summary>
        /// <returns></returns>
        static bool InitCef()
        {
            try
            {
                // The browser cache lives in a CefSharp\Cache folder under the application-data
                // path built by FolderPathHelper.
                var rootPath = System.IO.Path.Combine(FolderPathHelper.ConstructPath(System.Environment.SpecialFolder.ApplicationData), @"CefSharp\Cache");
                var settings = new CefSharp.WinForms.CefSettings()
                {
                    Locale = "zh-CN",//直接设置全局语言
                    CachePath = rootPath
                };
                settings.CefCommandLineArgs.Add("disable-gpu", "");
                var chromeUA = "Mozilla/5.0(Windows NT 10.0; WOW64) AppleWebKit/537.36(KHTML, like Gecko) Chrome/87.0.4280.141 Safari/537.36";

                // 添加自定义标识（不改变 UA 核心，只是追加）
                var appVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                var customIdentifier = $"AnnualReport / {appVersion}";

                settings.CefCommandLineArgs.Add("user-agent", chromeUA + " " + customIdentifier);
                Cef.Initialize(settings, performDependencyCheck: true,
                        browserProcessHandler: null);
                return true;
            }
            catch (Exception ex)
            {
                var cefSharpFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                                    "CefSharp.Core.Runtime.dll");
                LogInstance.GetLogger().Error("工商年报大师初始化失败！详细错误：" + ex.ToString());
                // When the runtime DLL exists yet failed to load (message containing "未能加载"), only
                // a debug entry is written and no alert is shown; all other failures show the
                // alert. Either way false is returned.
                if (ex.Message.Contains("未能加载") && ex.Message.Contains("CefSharp.Core.Runtime") && System.IO.File.Exists(cefSharpFile))
                {
                    LogInstance.GetLogger().Debug("检测到未能加载CefSharp.Core.Runtime.dll但是模块文件存在");
                }
                else
                {
                    ShowErrorAlert(ex.Message);
                }
                return false;
            }
        }

        static async Task CheckRuntimeExit()
        {
            var cefSharpFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                                    "CefSharp.Core.Runtime.dll");
            // Only this one DLL is checked here, before Chromium starts; other patch files are
            // handled by InitOperatingEnvironment.
            if (System.IO.File.Exists(cefSharpFile))
            {
                LogInstance.GetLogger().Info("CefSharp.Core.Runtime.dll检测成功");
            }
            else
            {
                LogInstance.GetLogger().Warn("CefSharp.Core.Runtime.dll文件不存在");
                var patchDownloadUrl = await RpaApiHelper.GetPatchDownloadUrl("CefSharp.Core.Runtime.dll");
                await DownloadPatch("CefSharp.Core.Runtime.dll", patchDownloadUrl);
                if (System.IO.File.Exists(cefSharpFile))
                {
                    // Restart relaunches the app so the downloaded DLL is loaded from the start,
                    // and Exit ends this process at once; if the download failed, startup simply
                    // continues.
                    Application.Restart();
                    Environment.Exit(0);
                }
            }
        }

        static async Task InitOperatingEnvironment()
        {
            var appDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The server supplies the list of patch file names expected beside the executable.
            var patchList = await RpaApiHelper.GetPatchList();
            foreach (var patchName in patchList)
            {
                var filePath = System.IO.Path.Combine(appDir, patchName);
                // These two names are excluded; the runtime DLL is already handled by
                // CheckRuntimeExit.
                if (patchName == "CefSharp.Core.Runtime.dll" || patchName == "VC_redist_2025.02.12.exe")
                {
                    continue;
                }
                if (System.IO.File.Exists(filePath))
                {
                    LogInstance.GetLogger().Info($"{patchName}检测成功");
                }
                else
                {
                    LogInstance.GetLogger().Warn($"{patchName}文件不存在");
                    var patchDownloadUrl = await RpaApiHelper.GetPatchDownloadUrl(patchName);
                    // Each download is started without waiting, so several may run at once and
                    // their failures only reach the log.
                    _ = DownloadPatch(patchName, patchDownloadUrl);
                }
            }
        }

        static async Task DownloadPatch(string patchName, string patchDownloadUrl)
        {
            var appDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            var fileName = patchName;
            var filePath = System.IO.Path.Combine(appDir, fileName);
            try
            {
                using (var client = new HttpClient())
                {
                    LogInstance.GetLogger().Info($"正在下载补丁: {patchName}");
                    // ResponseHeadersRead returns once headers arrive, so the body streams to disk
                    // instead of being buffered in memory.
                    using (var response = await client.GetAsync(patchDownloadUrl, HttpCompletionOption.ResponseHeadersRead))
                    {
                        // A non-success status throws into the catch below, which deletes the
                        // target file.
                        response.EnsureSuccessStatusCode();
                        using (var contentStream = await response.Content.ReadAsStreamAsync())
                        {
                            // FileMode.Create overwrites any existing file at this path.
                            using (var fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                            {
                                await contentStream.CopyToAsync(fileStream);
                            }
                        }
                    }
                }
                LogInstance.GetLogger().Info($"下载补丁成功: {patchName}");
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Error($"下载补丁{patchName}失败: {ex.Message}");
                // 删除下载不完整的文件，避免被当作补丁已存在
                try
                {
                    // A failure of the delete itself is ignored.
                    System.IO.File.Delete(filePath);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 错误提示
        /// </summary>
        static void ShowErrorAlert(string errorInfo)
        {
            // The dialog result is not used; the alert only informs the user before startup stops.
            System.Windows.Forms.DialogResult msgResult = System.Windows.Forms.MessageBox.Show
                (String.Format("工商年报大师初始化失败，请确认当前系统环境满足运行要求, 详细错误: {0}", errorInfo), "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }
}
