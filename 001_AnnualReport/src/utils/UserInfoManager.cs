/*
 * Keeps the logged-in user's info as JSON in a user_info file under the configs folder, with a
 * copy cached in memory by the single shared instance. GetUserInfo serves the cached copy, or else
 * reads and parses the file and caches the result. SaveUserInfo replaces the cache and the file,
 * and records a token expiry time in SettingManager, while ClearUserInfo drops the cache and
 * deletes the file. hasLoginTokenExpired compares that stored expiry with the current timestamp,
 * and the other getters return fallbacks when no user is found.
 */
using AnnualReport.utils;
using System;
using System.IO;

namespace AnnualReport.utils
{
    public class UserInfoManager
    {
        private const string UserInfoFileName = "user_info";

        /// <summary>
        /// A null value means not loaded yet or cleared, and the next GetUserInfo then reads the
        /// file.
        /// </summary>
        private AnnualReport.bean.UserInfo curUserInfo = null;
        private string CachePath { get; set; }

        private class Nested
        {
            static Nested() { }
            internal static readonly UserInfoManager instance = new UserInfoManager();
        }

        private UserInfoManager()
        {
            // This is the same configs folder SettingManager uses, so user_info sits next to
            // settings.config.
            CachePath = Path.Combine(FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData), "configs");            
        }

        public static UserInfoManager GetInstance()
        {
            return Nested.instance;
        }

        private string GetUserInfoPath()
        {
            return Path.Combine(CachePath, UserInfoFileName);
        }

        /// <summary>
        /// 清除账户信息
        /// </summary>
        public void ClearUserInfo()
        {
            // The cache is cleared first. If deleting the file then fails, the next GetUserInfo
            // reloads the user from the file that remains.
            curUserInfo = null;
            var infoPath = GetUserInfoPath();
            if (!File.Exists(infoPath))
            {
                return;
            }
            try
            {
                File.Delete(infoPath);
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Error("clear info file, target path: " + infoPath + ", error: " + e.Message);
            }
        }

        public string GetUserSocialCreditCode()
        {
            var userInfo = GetUserInfo();
            if (userInfo != null)
            {
                return userInfo.social_credit_code;
            }
            return "";
        }

        public string GetUserToken()
        {
            var userInfo = GetUserInfo();
            if (userInfo != null)
            {
                return userInfo.user_token;
            }
            // Returns null when no user is found, whereas GetUserSocialCreditCode falls back to an
            // empty string.
            return null;
        }

        public bean.UserInfo GetUserInfo()
        {
            if (curUserInfo != null)
            {
                return curUserInfo;
            }

            var infoPath = GetUserInfoPath();
            if (!File.Exists(infoPath))
            {
                return null;
            }
            try
            {
                var savedData = FileHelper.ReadAllText(infoPath);
                if (!string.IsNullOrEmpty(savedData))
                {
                    bean.UserInfo data = JsonExtends.ToEntity<bean.UserInfo>(savedData);
                    // Only a non-null parse result is cached. An empty file or JSON that parses to
                    // null leaves the cache empty, so the file is read again on the next call.
                    if (data != null) 
                    {
                        curUserInfo = data;
                    }
                    return data;
                }
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Error("read user info file, target path: " + infoPath + ", error: " + e.Message);
            }
            return null;
        }

        public bool hasLoginTokenExpired()
        {
            // The token counts as valid only while the stored expiry is strictly later than now;
            // equal times count as expired, and so does a stored 0.
            var earlyTime = SettingManager.GetInstance().GetLoginTokenExpiredTime();
            var curTime = CommonHelper.GetTimeStamp();
            if (earlyTime > curTime)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Valid only when the object exists and both annual_report_url and user_token are
        /// non-empty.
        /// </summary>
        public static bool CheckUserInfo(bean.UserInfo userInfo)
        {
            if (userInfo == null)
            {
                return false;
            }
            if (String.IsNullOrEmpty(userInfo.annual_report_url))
            {
                return false;
            }
            if (string.IsNullOrEmpty(userInfo.user_token))
            {
                return false;
            }
            return true;
        }
        public void SaveUserInfo(bean.UserInfo userInfo)
        {
            if (userInfo == null)
            {
                return;
            }
            var plainTxt = userInfo.ToJson();
            if (string.IsNullOrEmpty(plainTxt))
            {
                return;
            }
            // The cache is updated before the file write, so the new info stays in memory for this
            // session even if the write fails.
            curUserInfo = userInfo;

            var infoPath = GetUserInfoPath();
            try
            {
                if (!Directory.Exists(CachePath))
                {
                    Directory.CreateDirectory(CachePath);
                }
                if (!File.Exists(infoPath))
                {
                    // The new file's handle is closed right away so that FileHelper can open the
                    // file for writing.
                    File.Create(infoPath).Close();
                }
                FileHelper.WriteAllText(infoPath, plainTxt);
                
                // Expiry is the current timestamp plus expire times 1000; for example, expire 7200
                // adds 7,200,000. An exception during the file write skips this step, so the
                // expiry is stored only after a successful write.
                var expiredTime = CommonHelper.GetTimeStamp() + userInfo.expire * 1000L;
                SettingManager.GetInstance().SetLoginTokenExpiredTime(expiredTime);
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Error("save user info file, target path: " + infoPath + ", error: " + e.Message);
            }
        }
    }
}
