/*
 * Obtains and caches upload tokens for Qiniu storage. The QiniuAuth singleton keeps one token in
 * memory and mirrors it to a JSON file under the application-data configs folder: GetToken prefers
 * memory and then the file, and SaveToken updates both. GetLocalQiniuToken reads that cache and
 * returns the token only while its expiry lies ahead of the current timestamp, whereas
 * GetQiniuToken always requests a fresh token from the API through GetNetToken. Server refusals
 * surface as QiniuTokenException, and other failures become a generic network exception.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace AnnualReport.utils
{
    /// <summary>
    /// Shape of the cached file: the token plus an absolute expiry that is compared against
    /// CommonHelper.GetTimeStamp.
    /// </summary>
    public class QiniuTokenCache
    {
        /**
         * token 缓存内容
         */
        public QiniuToken token_info { set; get; }

        /**
         * token过期时间
         */
        public long  expired_time { set; get; }
   
    }

    public class QiniuAuth
    {
        private class Nested
        {
            /// <summary>
            /// The instance is created once, by the nested class's static initialiser, and every
            /// GetInstance call shares it.
            /// </summary>
            internal static readonly QiniuAuth instance = new QiniuAuth();
        }

        private const string EnvConfigFileName = "qiniu_config";
        private string CachePath { get; set; }
        static public QiniuAuth GetInstance()
        {
            return Nested.instance;
        }


        private QiniuTokenCache curToken;

        private QiniuAuth()
        {
            CachePath = System.IO.Path.Combine(FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData), "configs");
        }

        private string GetConfigPath()
        {
            return System.IO.Path.Combine(CachePath, EnvConfigFileName);
        }

        public QiniuTokenCache GetToken()
        {
            // The in-memory copy is returned without checking expiry; callers such as
            // GetLocalQiniuToken compare expired_time themselves.
            if (curToken != null)
            {
                return curToken;
            }

            string configPath = GetConfigPath();
            if (!System.IO.File.Exists(configPath))
            {
                // 异常情况
                return null;
            }

            try
            {
                var text = FileHelper.ReadAllText(configPath);
                if (string.IsNullOrEmpty(text))
                {
                    return null;
                }

                QiniuTokenCache qiniuTokenCache = JsonExtends.ToEntity<QiniuTokenCache>(text);
                if (qiniuTokenCache != null)
                {
                    // A successfully parsed file is kept in memory, so later calls skip the disk
                    // read.
                    this.curToken = qiniuTokenCache;
                }
                return qiniuTokenCache;

            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Error("GetToken failed, target path: "+ configPath+", error: "+ e.Message);
            }

            return null;
        }

        public void SaveToken(QiniuTokenCache qiniuToken)
        {
            if (qiniuToken == null)
            {
                return;
            }

            var text = JsonExtends.ToJson(qiniuToken, Formatting.None);
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            // Memory is updated before the write, so the in-memory token stays current even if
            // writing the file fails and only a log entry records it.
            this.curToken = qiniuToken;
            string configPath = GetConfigPath();
            try
            {

                if (!System.IO.Directory.Exists(CachePath))
                {
                    System.IO.Directory.CreateDirectory(CachePath);
                }

                if (!System.IO.File.Exists(configPath))
                {
                    // Creates an empty file and closes its stream at once, so the handle is
                    // released before WriteAllText opens the path.
                    System.IO.File.Create(configPath).Close();
                }
                FileHelper.WriteAllText(configPath, text);

            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Error("SaveToken failed, target path: " + configPath   + ", error: " + e.Message);
            }
        }


        /// <summary>
        /// 读取本地上传文件所需token
        /// </summary>      
        public static Task<QiniuToken> GetLocalQiniuToken()
        {
            return Task.Run(() => {
                QiniuTokenCache  qiniuTokenCache = GetInstance().GetToken();
                if (qiniuTokenCache != null && qiniuTokenCache.token_info != null)
                {
                    long timestamp = CommonHelper.GetTimeStamp();
                    if (qiniuTokenCache.expired_time > timestamp)
                    {
                        return qiniuTokenCache.token_info;
                    }
                }
                return null;
            });
        }


        /// <summary>
        /// 读取上传文件token
        /// </summary>
        /// <param name="tempToken">是否是获取临时上传token</param>
        public static async Task<QiniuToken> GetQiniuToken(bool tempToken)
        {
            return await GetNetToken(tempToken);
        }

        /// <summary>
        /// 请求网络上传token
        /// </summary>
        /// <param name="tempToken"></param>
        public static async Task<QiniuToken> GetNetToken(bool tempToken)
        {
            var client = RestClientHelper.createClient(true);
            try
            {
                ParamsHelper paramsHelper = new ParamsHelper();
                var paramsData = paramsHelper.GetParams();
                // tempToken selects the log-upload token endpoint instead of the normal one; the
                // signed parameters go in the query string.
                var resp = await client.GetRequest(tempToken ? "/api/client/qiniu/log/token" : "/api/client/qiniu/token")
                    .AddQueryParameters(paramsData)
                    .ExecuteAsync<QiniuTokenBean>();

                if (resp.code == 200 && resp.data != null)
                {   
                    QiniuTokenCache qiniuTokenCache = new QiniuTokenCache();
                    qiniuTokenCache.token_info = resp.data;
                    long timestamp = CommonHelper.GetTimeStamp();
                    // Expiry is the current timestamp plus the returned expired value times 1000;
                    // for expired = 3600 that adds 3,600,000.
                    qiniuTokenCache.expired_time = timestamp + resp.data.expired * 1000;
               
                    return resp.data;
                }
                else
                {
                    throw new QiniuTokenException(resp.msg);
                }
            }
            catch (QiniuTokenException e)
            {
                // Server-side refusals keep their own message, whereas any other exception is
                // traced and replaced by a generic network-error message for the user.
                throw e;
            }
            catch (Exception e)
            {
                LogInstance.GetLogger().Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

    }


    public class QiniuTokenException: Exception
    {
        public QiniuTokenException(string message):base(message)
        {

        }

    }
}
