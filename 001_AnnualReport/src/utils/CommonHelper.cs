/*
 * Shared helpers: a millisecond timestamp, launching the update program, reading a tab type from
 * event data, the QR-code login calls against the backend, and waiting for a file to become free.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Tiny.RestClient;

namespace AnnualReport.utils
{
    public class CommonHelper
    {
 

        /// <summary>
        /// The key whose value ExtractTabType reads from the event data.
        /// </summary>
        public const string TargetKey = "elementText";
        public const string Default_AppName = "自记账";
 

        /// <summary>
        /// Milliseconds since the 1970 epoch converted to local time. EnvManager uses only
        /// differences between two calls, and SettingManager stores it as the last update time.
        /// </summary>
        public static long GetTimeStamp()
        {
            TimeSpan ts = DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            return (long)ts.TotalMilliseconds;
        }

        public static void LaunchUpdateApp(string param)
        {
            try
            {
                String exeName = "AppUpdate.exe";
                // Resolved against the process's current working directory, not the executable's
                // folder. Any start failure is only logged at Debug level, and the update time is
                // then left unchanged.
                string args = Path.Combine(Directory.GetCurrentDirectory(), exeName);
                System.Diagnostics.Process.Start(args, param);
                SettingManager.GetInstance().SetAppUpdateTime(GetTimeStamp());
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Debug(e.Message);
            }
        }
 

        /// <summary>
        /// Returns -1 when the event carries no elementText value. Otherwise the lookup is
        /// delegated to SimpleEventHelper, with an optional extra table.
        /// </summary>
        public static int ExtractTabType(object eventData, Dictionary<int, string> externalDict = null)
        {
            string targetValue = SimpleEventHelper.extractValue(eventData, TargetKey);
            if (string.IsNullOrEmpty(targetValue))
            {
                return -1;
            }

            return SimpleEventHelper.extractTabType(targetValue, externalDict);
        }


        /// <summary>
        /// The response shape for the login QR request. Only data is handed back to callers.
        /// </summary>
        public class LoginQrResponse
        {
            public string msg { get; set; }

            public int code { get; set; }

            public LoginQrData data { get; set; }
        }

        public class LoginQrData
        {
            public string auth_id { get; set; }
            public long expire_time { get; set; }
        }
        /// <summary>
        /// Makes up to three attempts, 1.5 s apart. An exception from the request or from parsing
        /// triggers a retry, and a null parse result fails on response.data and is retried too.
        /// After the third failure a generic network exception is thrown.
        /// </summary>
        public static async Task<LoginQrData> GetLoginQr()
        {
            var client = RestClientHelper.createClient();
            int retryCount = 0;

            while (retryCount < 3)
            {
                try
                {
                    Dictionary<string, string> @params = new ParamsHelper()
                        .GetParams();
                    var res = await client.PostRequest("api/client/login_qr")
                                    .AddFormParameters(@params)
                                    .ExecuteAsStringAsync();
                    LogInstance.GetLogger().Debug("GetLoginQr Response: " + res);
                    var response = JsonConvert.DeserializeObject<LoginQrResponse>(res);
                    return response.data;
                }
                catch (Exception e)
                {
                    retryCount++;
                    if (retryCount < 3)
                    {
                        LogInstance.GetLogger().Debug(e.Message);
                        await Task.Delay(1500);
                        continue;
                    }
                    LogInstance.GetLogger().Trace(e);
                    throw new Exception("当前网络异常，请稍后重试");
                }
            }
            return null;
        }

        /// <summary>
        /// Makes a single attempt. On failure an alert box is shown and null is returned, so
        /// callers must handle null instead of an exception.
        /// </summary>
        public static async Task<UserInfoBean> CheckQrCodeStatus(string auth_id)
        {
            var client = RestClientHelper.createClient();
            try
            {
                Dictionary<string, string> @params = new ParamsHelper()
                    .Add("auth_id", auth_id)
                    .GetParams();
                var res = await client.PostRequest("auth_jump_check/vue ")
                                .AddFormParameters(@params)
                                .ExecuteAsStringAsync();
                LogInstance.GetLogger().Debug("CheckQrCodeStatus Response: " + res);
                return JsonConvert.DeserializeObject<UserInfoBean>(res);
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Trace(e);
                AlertMessageBox.Show("网络异常", "当前网络异常，请稍后重试", "我知道了");
            }
            return null;
        }

        /// <summary>
        /// Waits until the file can be opened exclusively and is non-empty. Each IOException,
        /// including file-not-found, waits delayMs and tries again. With the defaults of 5 tries
        /// and 500 ms this is about 2.5 s in total. An empty but free file uses up a try with no
        /// delay. When all tries fail, an IOException is thrown.
        /// </summary>
        public static async Task WaitFileAvailable(string filePath, int maxRetries = 5, int delayMs = 500)
        {
            for (int i = 0; i < maxRetries; i++)
            {
                try
                {
                    // 尝试打开文件进行独占访问
                    using (FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        if (fs.Length > 0)
                        {
                            Console.WriteLine($"文件已释放: {filePath}");
                            return;
                        }
                    }
                }
                catch (IOException)
                {
                    // 如果文件被占用，等待一段时间后重试
                    await Task.Delay(delayMs);
                    Console.WriteLine($"等待文件释放: {filePath}");
                }
            }
            throw new IOException($"等待文件释放失败: {filePath}");
        }


    }
}
