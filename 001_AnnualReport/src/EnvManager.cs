/*
 * A process-wide singleton that keeps a debug flag in a JSON file under the AppData config folder.
 * It also turns bursts of quick clicks into hidden debug actions. LogClickOpen and ClickOpen share
 * clickCount, lastClickTime and hasClickDebugOn, so a burst recorded by either method counts
 * toward both. LogClickOpen offers a log upload, and ClickOpen unlocks the debug settings form.
 */
using AnnualReport.extensions;
using AnnualReport.utils;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AnnualReport
{

    internal class EnvBean
    {
        public bool Debug {get; set;}
    }

    internal class EnvManager
    {
        /// <summary>
        /// Clicks farther apart than this many milliseconds start the count over.
        /// </summary>
        private const int MIN_TIMEGAP = 700;
        private const int MIN_CLICK_COUNT_TO_OPEN = 5;
        private int clickCount = 0;
        private long lastClickTime = 0;
        /// <summary>
        /// Once set, it stays true for the process, and every later ClickOpen goes straight to the
        /// settings prompt.
        /// </summary>
        private bool hasClickDebugOn = false;

        private const string EnvConfigFileName = "env_config";
        private string CachePath { get; set; }

        public static EnvManager GetInstance()
        {
            return Nested.instance;
        }

        /// <summary>
        /// The instance is created by the nested class's static initializer the first time
        /// GetInstance touches it.
        /// </summary>
        class Nested
        { 
            static Nested()
            {
            }
           internal static readonly EnvManager  instance = new EnvManager();
        }

        private EnvManager() {
            // This resolves to <AppData>\<Company>\<Title>\configs, the same folder
            // FillCofigManager uses.
            CachePath = Path.Combine(FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData), "configs");
        }


        /// <summary>
        /// The first click after a gap of more than 700 ms sets the count to 0, and each click
        /// within 700 ms adds one. The sixth click of a quick burst reaches 5 and triggers the
        /// upload prompt. For example, clicks at 0, 300, 600, 900, 1200 and 1500 ms count 0, 1, 2,
        /// 3, 4 and 5.
        /// </summary>
        public void LogClickOpen()
        {
            var now = CommonHelper.GetTimeStamp();
            var tagGap = Math.Abs(now - lastClickTime);
            if (tagGap > MIN_TIMEGAP)
            {
                clickCount = 0;
            }
            else
            {
                clickCount += 1;
            }
            if (clickCount >= MIN_CLICK_COUNT_TO_OPEN)
            {
                clickCount = 0;
                hasClickDebugOn = true;
                if (MessageBox.Show($"是否上传日志?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    var fileName = ReportSuccessHelper.GetRandLogName();
                    // The upload runs on the thread pool. Its result box is shown from the
                    // continuation, and task.Result is read only after the upload has completed.
                    Task.Run(() => ReportSuccessHelper.UploadLog(fileName, "手动上传", false).ContinueWith(task =>
                    {
                        if (task.Result)
                        {
                            MessageBox.Show($"上传日志成功\n{fileName}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show($"上传日志失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }));
                    // Returning here skips updating lastClickTime. A Cancel answer falls through
                    // and does record the time.
                    return;
                }
            }
            lastClickTime = now;
        }

        /// <summary>
        /// When debug is already unlocked, either by a burst or by the global setting, a click only
        /// asks whether to open DebugSettingForm. Otherwise it counts clicks the same way
        /// LogClickOpen does, but without resetting the count when it unlocks.
        /// </summary>
        public void ClickOpen()
        {
            if (hasClickDebugOn || SettingManager.GetInstance().IsGlobalDebug())
            {
                var result = MessageBox.Show($"是否前往Debug环境设置?", "提示", MessageBoxButtons.OKCancel);
                if(result == DialogResult.OK)
                {
                    var form = new DebugSettingForm();
                    form.Show();
                }
                return;
            }

            var now = CommonHelper.GetTimeStamp();
            var tagGap = Math.Abs(now - lastClickTime);
            if (tagGap > MIN_TIMEGAP)
            {
                clickCount = 0;
            }
            else
            {
                clickCount += 1;
            }
            if (clickCount >= MIN_CLICK_COUNT_TO_OPEN)
            {
                hasClickDebugOn = true;
                Console.WriteLine($"Click to debug success.");
            }
            lastClickTime = now;
        }

        private string GetConfigPath()
        {
            return Path.Combine(CachePath, EnvConfigFileName);
        }

        /// <summary>
        /// Returns true only when the file exists, is non-empty, parses, and has Debug set. Read or
        /// parse errors are logged and give false.
        /// </summary>
        public bool isDebugEnv()
        {
            var path = GetConfigPath();
            if (!File.Exists(path))
            {
                return false;
            }

            try
            {
                string text = FileHelper.ReadAllText(path);
                if (!string.IsNullOrEmpty(text))
                {
                    var bean = text.ToEntity<EnvBean>();
                    return bean != null && bean.Debug;

                }
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Error("read user info file, target path: " + path + ", error: " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Creates the config folder and file when absent before writing. Failures are only logged,
        /// so the caller gets no signal.
        /// </summary>
        public void SetDebugEnv(bool isDebug)
        {
            var bean = new EnvBean
            {
                Debug = isDebug
            };
            string text = bean.ToJson();
            var path = GetConfigPath();
            try
            {
                if (!Directory.Exists(CachePath))
                {
                    Directory.CreateDirectory(CachePath);
                }
                if (!File.Exists(path))
                {
                    File.Create(path).Close();
                }
                FileHelper.WriteAllText(path, text);
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Error("SetDebugEnv failed, target path: " + path + ", error: " + ex.Message);
            }
        }
    }

}
