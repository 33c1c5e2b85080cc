/*
 * Packages and uploads artefacts from an annual-report run and notifies the backend. Log files are
 * zipped and uploaded with a key under report/. Snapshots are saved as JPEG in the
 * application-data folder and uploaded under annual_report/, and MHTML pages go under
 * annual_report/html/. Each upload returns the storage key from the Qiniu response, or an empty
 * string. The reporting methods then sign their parameters with ParamsHelper and post success,
 * stage events or page data to the API, turning a 200 response code into true.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Threading.Tasks;
using AnnualReport.extensions;

namespace AnnualReport.utils
{
    class ReportSuccessHelper
    {
        /// <summary>
        /// 压缩logs目录下.log文件
        /// </summary>
        /// <returns></returns>
        public static string GetLogsZip()
        {
            string logsDir = System.IO.Path.Combine(FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData), "logs");
            // The archive is written inside the logs folder itself; only *.log files are
            // collected, so the .zip is never added to itself.
            string ZipFilePath = System.IO.Path.Combine(FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData), "logs\\" +"logs.zip");

            try
            {
                if (!System.IO.Directory.Exists(logsDir))
                {
                    return "";
                }
                if (string.IsNullOrEmpty(ZipFilePath))
                {
                    throw new ArgumentException($"ZIP文件路径不能为空");
                }

                // 确保ZIP文件不存在，避免覆盖错误
                if (System.IO.File.Exists(ZipFilePath))
                {
                    System.IO.File.Delete(ZipFilePath);
                }

                // 创建ZIP文件并压缩目录内容
                using (var zip = ZipFile.Open(ZipFilePath, ZipArchiveMode.Create))
                {
                    // Subdirectories are searched too. Each entry is named by its path relative to
                    // logsDir, so logs\a\b.log becomes a\b.log.
                    foreach (var filePath in System.IO.Directory.GetFiles(logsDir, "*.log", System.IO.SearchOption.AllDirectories))
                    {
                        // 计算相对路径作为ZIP内的条目名称
                        string entryName = filePath.Substring(logsDir.Length + 1);
               
                        // 添加文件到ZIP
                        zip.CreateEntryFromFile(filePath, entryName);
                    }
                }

                return ZipFilePath;

            }
            catch (Exception ex)
            {
                // Any failure is logged and reported to callers as an empty path, the same value
                // returned when the logs folder is missing.
                LogInstance.GetLogger().Error("压缩日志文件错误："+ex.Message);
            }
            return "";
        }

        public static async Task<bool> UploadLog(string fileName = "", string errType = "", bool autoUpload = true)
        {

            if (fileName == "")
            {
               // The default name has the form yyyyMMddHHmmss_NNNN, from GetRandLogName.
               fileName = GetRandLogName();
            }

            string targetFilePath = GetLogsZip();
            if (string.IsNullOrEmpty(targetFilePath))
            {
                return false;
            }

            var user = UserInfoManager.GetInstance().GetUserInfo();
            string social_credit_code = user != null ? user.social_credit_code : "";
            // Logged-in users with a social credit code get their own folder; otherwise the
            // archive goes under report/unlogin/.
            string key = social_credit_code != "" ? $"report/{social_credit_code}/{fileName}.zip" : $"report/unlogin/{fileName}.zip";
            Qiniu.Http.HttpResult res = await FileUpLoadHelper.Put(targetFilePath, key, true);

            if (res != null && res.Code == 200 && !string.IsNullOrEmpty(res.Text))
            {
                QiniuRet ret = JsonExtends.ToEntity<QiniuRet>(res.Text);
                if (ret != null && !string.IsNullOrEmpty(ret.key))
                {
                    // 调用api接口上报
                    await RpaApiHelper.UploadLogFile(fileName, errType, ret.key, autoUpload);
                    // True is returned once the API call finishes; that call's own result is not
                    // checked here.
                    return true;
                }
            }


            return false;
        }


        public static string GetRandLogName()
        {
            string time = DateTime.Now.ToString("yyyyMMddHHmmss");
            // Random.Next's upper bound is exclusive, so the suffix is a four-digit number from
            // 1000 to 9999.
            int rand = new Random().Next(1000, 10000);
            return String.Format("{0}_{1}", time, rand);
        }

        public static async Task<bool> UploadAndReport(Bitmap snapshot)
        {
            // The success report is sent even when the upload fails, in which case it carries an
            // empty image key.
            string imgUrl = await UploadSnapshot(snapshot);
            return await reportSuccess(imgUrl);
        }


        public static async Task<string> UploadSnapshot(Bitmap snapshot)
        {
     
            string imgUrl = "";
            string fileName = GetFileName("snapshot", "jpg");
            string path = SaveToCache(snapshot, fileName);
            if (!string.IsNullOrEmpty(path))
            {
                // The object key is the annual_report/ prefix plus the generated name, e.g.
                // annual_report/snapshot_<code>_<timestamp>_3.jpg.
                string key = QiniuFileNameRef + fileName;
                Qiniu.Http.HttpResult res = await FileUpLoadHelper.Put(path, key, false);

                if (res != null && res.Code == 200 && !string.IsNullOrEmpty(res.Text))
                {
                    QiniuRet ret = JsonExtends.ToEntity<QiniuRet>(res.Text);
                    if (ret != null && !string.IsNullOrEmpty(ret.key))
                    {
                        imgUrl = ret.key;
                    }
                }
            }

            LogInstance.GetLogger().Debug("UploadSnapshot："+imgUrl);
            return imgUrl;

        }


        public static async Task<string> UploadHTML(string htmlPath)
        {
            // MHTML统一上传
            string htmlUrl = "";
            string fileName = GetFileName("html", "mhtml");
            // An empty htmlPath skips the upload and yields an empty string.
            if (!string.IsNullOrEmpty(htmlPath))
            {
                string qiniuPath = QiniuFileNameRef + "html/" + fileName;
                Qiniu.Http.HttpResult res = await FileUpLoadHelper.Put(htmlPath, qiniuPath, false);

                if (res != null && res.Code == 200 && !string.IsNullOrEmpty(res.Text))
                {
                    QiniuRet ret = JsonExtends.ToEntity<QiniuRet>(res.Text);
                    if (ret != null && !string.IsNullOrEmpty(ret.key))
                    {
                        htmlUrl = ret.key;
                    }
                }
            }

            LogInstance.GetLogger().Debug("UploadHTML：" + htmlUrl);
            return htmlUrl;
        }


        private static string GetFileName(string fileName,  string fileSuffix)
        {
            string social_credit_code = "";
            bean.UserInfo user = UserInfoManager.GetInstance().GetUserInfo();
            if(user != null)
            {
                social_credit_code = user.social_credit_code;
            }

            long timestamp = CommonHelper.GetTimeStamp();
            // Next(1, 9) yields 1 to 8. With no logged-in user the credit-code part is empty,
            // giving names like snapshot__<timestamp>_5.jpg.
            int rand = new Random().Next(1, 9);
            return $"{fileName}_{social_credit_code}_{timestamp}_{rand}.{fileSuffix}";
        }

        public static string SaveToCache(Bitmap snapshot, string fileName)
        {
            if (snapshot == null)
            {
                return "";
            }

            string configPath = FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData);
            // The file sits directly in the application-data folder, named "snapshot" followed by
            // the generated name.
            string targetFilePath = System.IO.Path.Combine(configPath,  "snapshot" + fileName);
 

            try
            {

                if (!System.IO.Directory.Exists(configPath))
                {
                    System.IO.Directory.CreateDirectory(configPath);
                }

                // The image is saved as JPEG whatever the bitmap's original format; failures are
                // logged and yield an empty path.
                snapshot.Save(targetFilePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                return targetFilePath;
            }
            catch (Exception e) 
            {
                LogInstance.GetLogger().Error("SaveToCache error targetFilePath: " + targetFilePath + ", error : " + e.Message);
            }

            return "";
        }

        /// <summary>
        /// 年报成功后上报接口
        /// </summary>
        public static async Task<bool> reportSuccess(string imgUrl)
        {

            // createClient() defaults to sending the token header. Any exception, including
            // network errors, is swallowed and reported as false.
            var client = RestClientHelper.createClient();
            try
            {
                ParamsHelper paramsHelper = new ParamsHelper();
                paramsHelper.Add("success_img_url", imgUrl);

                var paramsData = paramsHelper.GetParams();
                var resp = await client.PostRequest("api/client/annual-report/success")
                    .AddFormParameters(paramsData)
                    .ExecuteAsync<ReportSuccessBean>();

                if (resp.code == 200)
                {
                    return true;
                }
            } catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// 上报各阶段事件接口
        /// </summary>
        public static async Task<bool> reportEvent(int state, string eventName = "")
        {
            // State 111 keeps the caller's eventName, and any other state listed in
            // Event.StateDict takes its name from there. An empty name ends the call with false
            // before any request is made.
            if (state != 111 && Event.StateDict.ContainsKey(state))
            {
                eventName = Event.StateDict[state];
            }

            if (string.IsNullOrEmpty(eventName))
            {
                return false;
            }

            var client = RestClientHelper.createClient(true);
            try
            {
                // The reported year is the previous calendar year, taken from the local clock.
                int year = DateTime.Now.Year - 1;
                ParamsHelper paramsHelper = new ParamsHelper();
                paramsHelper.Add("year", year.ToString());
                paramsHelper.Add("state", state.ToString());
                paramsHelper.Add("event", eventName);

                var paramsData = paramsHelper.GetParams();
                var resp = await client.PostRequest("api/client/annual-report/event")
                    .AddFormParameters(paramsData)
                    .ExecuteAsync<ReportSuccessBean>();

                if (resp.code == 200)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Common object-key prefix for snapshot and HTML uploads.
        /// </summary>
        private static readonly string QiniuFileNameRef = "annual_report/";

        public static async Task<bool> ReportData(string companyId, string clientVersion, string responseBody)
        {
         
            ParamsHelper paramsHelper = new ParamsHelper();
            var paramsData = paramsHelper.GetParams();
            var client = RestClientHelper.createClient();

            // GetParams returns its inner dictionary, so these entries go into the same query
            // string. They are added after the signature was computed, however, and are not part
            // of it.
            paramsData.Add("response_body", responseBody);
            paramsData.Add("client_version", clientVersion);
            paramsData.Add("company_id", companyId);

            // Unlike the other report calls, this one does not catch exceptions, so they reach the
            // caller.
            var resp = await client.PutRequest(ApiConst.PAGE_REPORT_DATA)
                .AddQueryParameters(paramsData)
                .ExecuteAsync<bean.ReportBean>();

            if (resp.code == 200 && resp.data != null)
            {
                return true;
            }

            return false;
      
        }

    }
}
