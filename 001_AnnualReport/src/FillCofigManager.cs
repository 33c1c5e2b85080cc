/*
 * Holds the form-option configuration as a lazily loaded singleton with a memory cache backed by a
 * JSON file in the AppData configs folder. UpdateFillConfig fetches fresh data from the
 * annual-report info API for the logged-in user and saves it through SaveConfigData. GetConfigData
 * serves the cache first, then the file. ClearConfigData empties both. Every failure of the fetch
 * surfaces as a FillConfigException whose type tells the caller how to react.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using Tiny.RestClient;

namespace AnnualReport
{
    /// <summary>
    /// The type values distinguish a token or login problem (1, 2) from a network error (3) and a
    /// server-reported fetch failure (4).
    /// </summary>
    public class FillConfigException: Exception
    {
        public const int TYPE_TOKEN_ERROR = 1;
        public const int TYPE_USER_INFO_NOT_VALID = 2;
        public const int TYPE_NETWORK_ERROR = 3;

        public const int TYPE_FILL_CONFIG_FETCH_ERROR = 4;

        public int type { get; set; }

        public FillConfigException(int type, string message) : base(message)
        {
            this.type = type;
        }

    }

    /// <summary>
    /// 表单选项配置
    /// </summary>
    internal class FillCofigManager
    {
        private const string ConfigFileName = "fill_config";
        /// <summary>
        /// The memory copy. Once set, GetConfigData never re-reads the file until ClearConfigData
        /// or SaveConfigData replaces it.
        /// </summary>
        private ConfigData curConfigData;

        private string CachePath { get; set; }

        public static FillCofigManager GetInstance()
        {
            return Nested.instance;
        }

        class Nested
        { 
            static Nested()
            {
            }
           internal static readonly FillCofigManager  instance = new FillCofigManager();
        }

        private FillCofigManager() {
            CachePath = Path.Combine(FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData), "configs");
        }

        /// <summary>
        /// The cache is dropped first, so even a failed delete leaves no stale copy in memory.
        /// </summary>
        public void ClearConfigData()
        {
            this.curConfigData = null;
            var path = GetConfigPath();
            if (!File.Exists(path))
            {
                return;
            }

            try
            {
                File.Delete(path);
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Error("ClearConfigData failed, target path: " + path + ", error: " + ex.Message);
            }
        }

        public ConfigData GetConfigData()
        {
            if(this.curConfigData != null)
            {
                return this.curConfigData;
            }
            var path = GetConfigPath();
            if (!File.Exists(path))
            {
                return null;
            }

            try
            {
                string text = FileHelper.ReadAllText(path);
                if (!string.IsNullOrEmpty(text))
                {
                    var configData = text.ToEntity<ConfigData>();
                    if (configData != null)
                    {
                        this.curConfigData = configData;
                    }
                    // An empty file or a parse error gives null. A result that parses to null is
                    // returned but not cached.
                    return configData;
                }
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Error("GetConfigData failed, target path: " + path + ", error: " + ex.Message);
            }
            return null;
        }

        public void SaveConfigData(ConfigData configData)
        {
            if (configData == null)
            {
                return;
            }
            string text = configData.ToJson();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // The cache is updated before the write, so memory holds the new data even if the file
            // write fails and is only logged.
            curConfigData = configData;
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
            catch (Exception ex) {
                LogInstance.GetLogger().Error("SaveConfigData failed, target path: " + path + ", error: " + ex.Message);
            }
        }

        private string GetConfigPath()
        {
            return Path.Combine(CachePath, ConfigFileName);
        }

        public async Task<ConfigData> UpdateFillConfig()
        {
            // Fails early without a network call when no user is logged in.
            if (UserInfoManager.GetInstance().GetUserInfo() == null)
            {
                throw new FillConfigException(FillConfigException.TYPE_USER_INFO_NOT_VALID, "登录信息已失效，请重新登录");
            }
            var client = RestClientHelper.createClient();
            try
            {
                var paramHelper = new ParamsHelper();
                Dictionary<string, string> @params = paramHelper.GetParams();
                var response = await client.GetRequest("api/client/annual-report/info")
                    .AddQueryParameters(@params)
                    .ExecuteAsync<ConfigInfoBean>();

                // Only code 200 with data is a success. That data is persisted and returned.
                if (response.code == 200 && response.data != null)
                {
                     SaveConfigData(response.data);
                    return response.data;
                }
                else if(response.code == 444) {
                    throw new FillConfigException(FillConfigException.TYPE_TOKEN_ERROR, "登录信息已失效，请重新登录");
                }

                throw new FillConfigException(FillConfigException.TYPE_FILL_CONFIG_FETCH_ERROR, response.msg);

            }
            catch(FillConfigException fillEx)
            {
                throw fillEx;
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Trace(e);
                // Any other failure, including a deserialization error, is reported as a network
                // problem after the exception is logged.
                throw new FillConfigException(FillConfigException.TYPE_NETWORK_ERROR, "当前网络异常，请稍后重试");
            }
        }
    }
}
