/*
 * Checks the server for a newer client build and starts the separate updater when the user
 * accepts. DetectAsync fetches the version record, skips optional prompts within an hour of the
 * last one, compares versions with isNeedUpdate, and passes the download URL to the updater
 * through FormatStartParam. HandleSelfUpdate swaps in an updater copy left in the working
 * directory with a bak suffix. Failures are logged or written to the console and do not reach the
 * caller.
 */
using AnnualReport.bean;
using AnnualReport.utils;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Tiny.RestClient;
using System.Collections.Generic;
using AnnualReport.extensions;

namespace AnnualReport
{
    class AppUpdate
    {
        public static string APP_MAIN_NAME = "AnnualReport.exe";
        public static string APP_UPDATE_NAME = "AppUpdate.exe";

        /// <summary>
        /// 判断是否需要升级
        /// </summary>
        /// <param name="server">服务端</param>
        /// <returns></returns>
        public static bool isNeedUpdate(string server)
        {
            var versionInfo = Assembly.GetExecutingAssembly().GetName();
            //比较版本：返回值大于0则需要升级 否则不需要升级

            var res = new Version(server).CompareTo(new Version(versionInfo.Version.ToString()));
            // Uses System.Version, so "1.10.0" counts as newer than "1.9.0" and an equal version
            // returns false; a server string that is not a valid version throws.
            return res > 0;


        }

        /// <summary>
        /// 检测更新版本
        /// DetectAsync
        /// </summary>
        public async void DetectAsync()
        {
            // Being async void, this method cannot be awaited, so errors are handled by the catch
            // below instead of reaching the caller.
            LogInstance.GetLogger().Debug("Detect start");
            TinyRestClient client = RestClientHelper.createClient(false);
            try
            {

                ParamsHelper paramsHelper = new ParamsHelper();
                var pamras = paramsHelper.GetParams();
                VersionBean result = await client.GetRequest(ApiConst.UPGRADE).AddQueryParameters(pamras).ExecuteAsync<VersionBean>();
                if (result.code == 200 && result.data != null)
                {

                    // The throttle treats timestamps as milliseconds, so 1000*60*60 is one hour;
                    // forced updates bypass it and are checked on every call.
                    if (result.data.force != 1 && CommonHelper.GetTimeStamp() - SettingManager.GetInstance().GetAppUpdateTime() < 1000 * 60 * 60)
                    {
                        LogInstance.GetLogger().Debug("刚检查过升级...");
                        return;
                    }

                    if (isNeedUpdate(result.data.ver))
                    {
                        string title = "提示";
                        string message = $"检测到有新版本，请升级最新版本？";
                        // Forced updates get a single-button alert, while optional updates get a
                        // confirm box with a cancel button.
                        DialogResult dialogResult = result.data.force == 1 ? AlertMessageBox.Show(title, message, "确认") : ConfirmMessageBox.Show(title, message, "确认", "取消");

                        if (result.data.force == 1)
                        {
                            if (dialogResult == DialogResult.OK)
                            {
                                CommonHelper.LaunchUpdateApp(FormatStartParam(result.data.url));

                            }
                            else if (dialogResult == DialogResult.Abort)
                            {
                                // When the user aborts a forced update, the application exits
                                // instead of continuing on the old version.
                                Application.Exit();
                            }
                        }
                        else
                        {
                            // Only optional prompts record the time, so the next hour of checks
                            // stays silent whether the user accepted or cancelled.
                            SettingManager.GetInstance().SetAppUpdateTime(CommonHelper.GetTimeStamp());
                            if (dialogResult == DialogResult.OK)
                            {
                                CommonHelper.LaunchUpdateApp(FormatStartParam(result.data.url));
                            }
                        }



                    }
                }
                else
                {
                    Console.WriteLine("code: {0}, msg: {1}", result.code, result.msg);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ex msg: {0}", ex.Message);
            }

        }


        /// <summary>
        /// 格式化启动参数
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string FormatStartParam(string url)
        {
            // For example, url=U produces "url=U name=AnnualReport.exe start=1", with the values
            // separated by spaces and not quoted.
            return string.Format("url={0} name={1} start={2}", url, APP_MAIN_NAME, "1");
        }

        /// <summary>
        /// 自我更新
        /// </summary>
        public void HandleSelfUpdate()
        {
            try
            {
                // A pending updater sits in the working directory as AppUpdate.exebak; it
                // overwrites AppUpdate.exe and is then deleted, so the swap happens once per file.
                string p1 = $"{Directory.GetCurrentDirectory()}\\{APP_UPDATE_NAME}" + "bak";
                string p2 = $"{Directory.GetCurrentDirectory()}\\{APP_UPDATE_NAME}";
                FileInfo f = new FileInfo(p1);
                if (f.Exists)
                {
                    f.CopyTo(p2, true);
                    f.Delete();
                }
            }
            catch (Exception ex)
            {
                // Copy or delete failures, for example a locked updater file, are only logged, and
                // the bak file is then left in place for the next call.
                LogInstance.GetLogger().Debug(ex.Message);
            }
        }
    }
}
