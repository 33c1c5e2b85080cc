/*
 * Persists small string settings in the appSettings section of a settings.config file. The file
 * sits in the configs folder beneath the path FolderPathHelper builds for ApplicationData. The
 * settings include timestamps, a debug flag, two username and password pairs, and company and
 * legal-person names. The typed accessors go through the private Get and Set, which reopen the
 * file on every call, so nothing is cached in memory and each write is saved at once. Errors are
 * printed to the console and swallowed: Set then leaves the file as it was, and Get returns an
 * empty string, which the numeric getters turn into 0. Callers reach it through GetInstance's
 * shared instance.
 */
using System;
using System.Configuration;
using System.IO;

namespace AnnualReport.utils
{
    class SettingManager
    {
        /// <summary>
        /// These are the key names inside appSettings; renaming one leaves any value already saved
        /// under the old name unreachable.
        /// </summary>
        private static string KEY_APP_UPDATE_TIME = "app_update_time";

        private static string KEY_USERNAME = "user";
        private static string KEY_PASSWORD = "password";

        /// <summary>
        /// The _pro keys keep a second username and password pair apart from the plain pair, so
        /// both can be stored side by side.
        /// </summary>
        private static string KEY_USERNAME_PRO = "user_pro";
        private static string KEY_PASSWORD_PRO = "password_pro";

        private static string KEY_GLOBAL_DEBUG = "global_debug";
        private static string KEY_LOGIN_TOKEN_EXPIRED_TIME = "login_token_expired_time";

        private static string KEY_OTHER_LOGIN_COMPANY_NAME = "other_login_company_name";
        private static string KEY_OTHER_LOGIN_HUMAN_NAME = "other_login_human_name";

        /// <summary>
        /// The holder class has an explicit static constructor, so the shared instance is created
        /// on the first GetInstance call rather than earlier.
        /// </summary>
        private class Singleton
        {
            static Singleton() { }
            internal static readonly SettingManager instance = new SettingManager();
        }
        public static SettingManager GetInstance()
        {
            return Singleton.instance;
        }

        /// <summary>
        /// 获取配置路径
        /// </summary>
        /// <returns></returns>
        private string GetUserConfigPath()
        {
            // Creates the configs folder on demand so Set can save. Get calls this too, so a read
            // may create an empty folder but never the file itself.
            string cachePath = Path.Combine(FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData), "configs");
            if (!Directory.Exists(cachePath))
            {
                Directory.CreateDirectory(cachePath);                
            }
            return Path.Combine(cachePath, "settings.config");
        }

        /// <summary>
        /// 设置局部登录信息过期时间
        /// </summary>
        /// <param name="time"></param>
        public void SetLoginTokenExpiredTime(long time)
        {
            // Stored as the decimal text of the long; UserInfoManager passes its current timestamp
            // plus expire times 1000.
            Set(KEY_LOGIN_TOKEN_EXPIRED_TIME, time.ToString());
        }

        /// <summary>
        /// 获取局部登录信息上次过期时间
        /// </summary>
        /// <returns></returns>
        public long GetLoginTokenExpiredTime()
        {
            // A missing file, a missing key or text that does not parse as a long all yield 0.
            // hasLoginTokenExpired then reports expired for any positive current timestamp.
            string time = Get(KEY_LOGIN_TOKEN_EXPIRED_TIME);
            if (string.IsNullOrEmpty(time))
            {
                return 0;
            }
            try
            {
                return long.Parse(time);
            }
            catch (Exception e)
            {
                Console.WriteLine("GetLastLoginTime error : " + e.Message);
            }
            return 0;
        }

        /// <summary>
        /// 是否打开全局DEBUG
        /// </summary>
        /// <param name="status"></param>
        public void SetGlobalDebug(bool status)
        {
            Set(KEY_GLOBAL_DEBUG, status ? "1" : "0");
        }

        /// <summary>
        /// 获取是否开启全局DEBUG
        /// </summary>
        /// <returns></returns>
        public bool IsGlobalDebug()
        {
            string value = Get(KEY_GLOBAL_DEBUG);
            // Only the exact text 1 counts as on; an empty or missing value reads as off.
            return value == "1";
        }

        /// <summary>
        /// 设置APP更新时间
        /// </summary>
        /// <param name="time"></param>
        public void SetAppUpdateTime(long time)
        {
            Set(KEY_APP_UPDATE_TIME, time.ToString());
        }

        /// <summary>
        /// 获取App更新时间
        /// </summary>
        /// <returns></returns>
        public long GetAppUpdateTime()
        {
            // Falls back to 0 in the same cases as GetLoginTokenExpiredTime.
            string time = Get(KEY_APP_UPDATE_TIME);
            if (string.IsNullOrEmpty(time))
            {
                return 0;
            }
            try
            {
                return long.Parse(time);
            }
            catch (Exception e)
            {
                Console.WriteLine("GetAppUpdateTime error : " + e.Message);
            }
            return 0;
        }

        /// <summary>
        /// 保存填写的新公司名称
        /// </summary>
        /// <param name="value"></param>
        public void SetOtherCompanyName(string value)
        {
            Set(KEY_OTHER_LOGIN_COMPANY_NAME, value);
        }

        /// <summary>
        /// 获取填写的新公司名称
        /// </summary>
        /// <returns></returns>
        public string GetOtherCompanyName()
        {
            // Returns an empty string, not null, when no name has been saved.
            return Get(KEY_OTHER_LOGIN_COMPANY_NAME);
        }

        /// <summary>
        /// 保存填写新法人名称
        /// </summary>
        /// <param name="value"></param>
        public void SetOtherHumanName(string value)
        {
            Set(KEY_OTHER_LOGIN_HUMAN_NAME, value);
        }

        /// <summary>
        /// 获取新填写的法人名称
        /// </summary>
        /// <returns></returns>
        public string GetOtherHumanName()
        {
            return Get(KEY_OTHER_LOGIN_HUMAN_NAME);
        }

        /// <summary>
        /// 保存密码
        /// </summary>
        /// <param name="user"></param>
        public void SetPassword(string user) { }

        /// <summary>
        /// 获取密码
        /// </summary>
        /// <returns></returns>
        public string GetPassword()
        {
            return Get(KEY_PASSWORD);
        }

        /// <summary>
        /// 保存账号
        /// </summary>
        /// <param name="user"></param>
        public void SetUserName(string user)
        {
            Set(KEY_USERNAME, user);
        }

        /// <summary>
        /// 获取账号
        /// </summary>
        /// <returns></returns>
        public string GetUserName()
        {
            return Get(KEY_USERNAME);
        }

        /// <summary>
        /// 保存密码
        /// </summary>
        /// <param name="user"></param>
        public void SetPasswordPro(string user)
        {
            Set(KEY_PASSWORD_PRO, user);
        }

        /// <summary>
        /// 获取密码
        /// </summary>
        /// <returns></returns>
        public string GetPasswordPro()
        {
            return Get(KEY_PASSWORD_PRO);
        }

        /// <summary>
        /// 保存账号
        /// </summary>
        /// <param name="user"></param>
        public void SetUserNamePro(string user)
        {
            Set(KEY_USERNAME_PRO, user);
        }

        /// <summary>
        /// 获取账号
        /// </summary>
        /// <returns></returns>
        public string GetUserNamePro()
        {
            return Get(KEY_USERNAME_PRO);
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private void Set(String key, String value)
        {
            try
            {
                string configPath = GetUserConfigPath();
                ExeConfigurationFileMap configFile = new ExeConfigurationFileMap();
                // Points the configuration system at the per-user settings.config instead of the
                // application's own config file.
                configFile.ExeConfigFilename = configPath;

                //获得 Configuration对象
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);

                // Updates the value in place when the key exists, and adds it only when it is new.
                if (config.AppSettings.Settings[key] == null)
                {
                    config.AppSettings.Settings.Add(key, value);
                }
                else
                {
                    config.AppSettings.Settings[key].Value = value;
                }
                config.Save();
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch(Exception e)
            {
                // Failures such as an unwritable file are only printed, and the caller gets no
                // signal that the value was not saved.
                Console.WriteLine("Set configuration error: " + e.Message);
            }
        }

        /// <summary>
        ///  获取
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string Get(String key)
        {
            try
            {
                string configPath = GetUserConfigPath();
                // Returns early without opening anything when the file has not been written yet.
                if (!File.Exists(configPath))
                {
                    return "";
                }

                ExeConfigurationFileMap configFile = new ExeConfigurationFileMap();
                configFile.ExeConfigFilename = configPath;
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);

                // A missing key returns an empty string, the same as a missing file or an error,
                // so callers cannot tell these cases apart.
                if(config.AppSettings.Settings[key] == null)
                {
                    return "";
                }
                return config.AppSettings.Settings[key].Value;
            }
            catch(Exception e)
            {
                Console.WriteLine("Get configuration error: "+ e.Message);
                return "";
            }
        }
    }
}
