/*
 * Wraps the backend HTTP endpoints the annual-report client calls. Each public static method
 * builds a client with the header token through RestClientHelper, packs its arguments into form or
 * query parameters with ParamsHelper, sends one request, logs the raw body and deserializes it
 * with Json.NET into a response bean. Eight of the ten methods return only the bean's data field
 * and ignore its code: UploadReportRecord returns the whole bean, and UploadPreviewSnapshot
 * returns the code. Inside the try, any failure (transport, parsing or a null response) is traced
 * in the log and replaced by one generic network-error exception, so callers see only that
 * message. UploadPreviewSnapshot is the only method that retries.
 */
using AnnualReport.bean;
using AnnualReport.extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Tiny.RestClient;
using AnnualReport.utils;

namespace AnnualReport.utils
{ 
    public class RpaApiHelper
    {
        /// <summary>
        /// Shared logger for every request method: Debug for request data and raw response bodies,
        /// Trace for the exception before it is replaced by the generic one.
        /// </summary>
        private static LogInstance log = LogInstance.GetLogger();

        /// <summary>
        /// 年报数据采集上传
        /// </summary>
        /// <param name="reportUploadData"></param>
        /// <returns></returns>
        public static async Task<UploadResponseBean> UploadReportRecord(ReportRecordUploadBean reportUploadData)
        {
            // A fresh client is built on each call, outside the try block, so an exception thrown
            // by createClient itself reaches the caller unwrapped rather than as the generic
            // network error.
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);
            try
            {                
                log.Debug(string.Format("UploadReportRecord Data: {0}", reportUploadData.ToString()));
                // reportList travels as a single JSON string inside one form field, and sendNotice
                // as its lower-cased text form (True becomes true), so every value the server
                // receives is a string.
                var paramsDict = new ParamsHelper()
                    .Add("uid", reportUploadData.uid)
                    .Add("companyName", reportUploadData.companyName)
                    .Add("successUrl", reportUploadData.successUrl)
                    .Add("sendNotice", reportUploadData.sendNotice.ToString().ToLower())
                    .Add("reportList", JsonConvert.SerializeObject(reportUploadData.reportList))
                    .GetParams();
                string responseContent = await tinyClient
                    .PostRequest("api/client/upload_report_history")
                    .AddFormParameters(paramsDict)
                    .ExecuteAsStringAsync();
                log.Debug("UploadReportRecord Response: " + responseContent);
                // An empty body makes DeserializeObject return null, and reading code on the next
                // line then throws; the catch turns that into the generic error.
                UploadResponseBean responseData = JsonConvert.DeserializeObject<UploadResponseBean>(responseContent);
                // The response code is passed to ReportSuccessHelper.reportEvent before the whole
                // bean is returned, so the caller still gets code together with the other fields.
                ReportSuccessHelper.reportEvent(responseData.code, "");
                return responseData;
            }
            catch (Exception e)
            {
                log.Trace(e);
                // The original exception survives only in the trace log; the caller receives a
                // fixed message and loses the cause.
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

        /// <summary>
        /// 获取账号密码信息
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static async Task<AccountBean> GetLoginAccount(string uid)
        {
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);
            try
            {
                var paramsDict = new ParamsHelper()
                    .Add("uid", uid)
                    .GetParams();

                // GET with uid as a query parameter; SetLoginAccount uses the same path with POST
                // to store the account.
                string responseContent = await tinyClient
                    .GetRequest("api/client/annual-report/login")
                    .AddQueryParameters(paramsDict)
                    .ExecuteAsStringAsync();
                // Unlike the other methods, this one logs only that a response arrived, not its
                // body.
                log.Debug("GetLoginAccount Response received");
                AccountResponseBean<AccountBean> responseData = JsonConvert.DeserializeObject<AccountResponseBean<AccountBean>>(responseContent);

                // A missing data field yields an empty AccountBean instead of null, so callers can
                // read its properties without a null check. A null responseData still throws and
                // is wrapped by the catch.
                return responseData.data ?? new AccountBean();
            }
            catch (Exception e)
            {
                log.Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

        /// <summary>
        /// 设置登录账号
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static async Task<Boolean> SetLoginAccount(string uid, string password)
        {
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);
            try
            {
                var paramsDict = new ParamsHelper()
                  .Add("uid", uid)
                  .Add("password", password)
                  .GetParams();

                // The password is sent as a plain form field to the same path that GetLoginAccount
                // reads with GET.
                string responseContent = await tinyClient
                    .PostRequest("api/client/annual-report/login")
                    .AddFormParameters(paramsDict)
                    .ExecuteAsStringAsync();
                log.Debug("SetLoginAccount Response: " + responseContent);
                AccountResponseBean<bool> responseData = JsonConvert.DeserializeObject<AccountResponseBean<bool>>(responseContent);
                return responseData.data;
            }
            catch (Exception e)
            {
                log.Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

        /// <summary>
        /// 上传申报页面快照
        /// </summary>
        /// <param name="previewSnapshot"></param>
        /// <returns></returns>
        public static async Task<int> UploadPreviewSnapshot(PreviewSnapshotBean previewSnapshot)
        {            
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);
            // Counts attempts. Trace: attempt 0 fails, the filter sees 0 < 2, waits 1.5 s and the
            // index becomes 1. Attempt 1 fails the same way and the index becomes 2. When attempt
            // 2 fails, the filter is false, so the second catch logs and throws the generic error.
            // At most three requests go out, with about 3 s of waiting.
            int executeIndex = 0;
            while (executeIndex < 3)
            {
                try
                {
                    log.Debug("UploadPreviewSnapshot Data: " + previewSnapshot.ToString());
                    var paramsDict = new ParamsHelper()
                      .Add("uid", previewSnapshot.uid)
                      .Add("reportYear", previewSnapshot.reportYear.ToString())
                      .Add("imgUrl", previewSnapshot.imgUrl)                  
                      .GetParams();

                    string responseContent = await tinyClient
                        .PostRequest("api/client/annual-report/declaredData")
                        .AddFormParameters(paramsDict)
                        .ExecuteAsStringAsync();
                    log.Debug("UploadPreviewSnapshot Response: " + responseContent);
                    ReportSuccessBean responseData = JsonConvert.DeserializeObject<ReportSuccessBean>(responseContent);
                    // Returns the server's code rather than a data field; the caller interprets
                    // its meaning.
                    return responseData.code;
                }
                catch (Exception e) when (executeIndex < 2)
                {
                    // The when filter is checked before this handler runs, so only the first two
                    // failures land here, and only their messages are logged before the pause.
                    log.Debug(e.Message);
                    await Task.Delay(1500);                    
                }
                catch (Exception e)
                {
                    log.Trace(e);
                    throw new Exception("当前网络异常，请稍后重试");
                }

                executeIndex++;
            }            

            return 0;
        }

        /// <summary>
        /// 获取patch列表
        /// </summary>
        public static async Task<List<String>> GetPatchList()
        {
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);
            try
            {
                // The dictionary is empty, so this GET adds no query parameters of its own.
                var paramsDict = new ParamsHelper().GetParams();
                string responseContent = await tinyClient
                    .GetRequest("api/client/annual-report/patch-list")
                    .AddQueryParameters(paramsDict)
                    .ExecuteAsStringAsync();

                log.Debug("GetPatchList Response: " + responseContent);
                PatchListResponse patchListResponse = JsonConvert.DeserializeObject<PatchListResponse>(responseContent);
                // Returned as is; the list is null when the server omits data, because
                // PatchListResponse sets no initial value.
                return patchListResponse.data;
            }
            catch (Exception e)
            {
                log.Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

        /// <summary>
        /// Response shape for the patch list; msg and code are parsed, but GetPatchList reads only
        /// data.
        /// </summary>
        public class PatchListResponse
        {
            public string msg { get; set; }
            public int code { get; set; }
            public List<String> data { get; set; }
        }

        /// <summary>
        /// 获取补丁下载链接
        /// </summary>
        /// <param name="patchName"></param>
        /// <returns></returns>
        public static async Task<string> GetPatchDownloadUrl(string patchName)
        {
            log.Debug("GetPatchDownloadUrl Data: " + patchName);
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);
            try
            {
                var paramsDict = new ParamsHelper()
                 .Add("patchName", patchName)
                 .GetParams();

                string responseContent = await tinyClient
                    .GetRequest("api/client/annual-report/patch")
                    .AddQueryParameters(paramsDict)
                    .ExecuteAsStringAsync();
                log.Debug("GetPatchDownloadUrl Response: " + responseContent);
                // data holds the download URL as a plain string and is null when absent from the
                // body.
                PatchDownloadUrlResponse downloadUrlResponse = JsonConvert.DeserializeObject<PatchDownloadUrlResponse>(responseContent);
                return downloadUrlResponse.data;
            }
            catch (Exception e)
            {
                log.Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

        /// <summary>
        /// Same msg and code shape as PatchListResponse, with data as a single string.
        /// </summary>
        public class PatchDownloadUrlResponse
        {
            public string msg { get; set; }
            public int code { get; set; }
            public string data { get; set; }
        }

        /// <summary>
        /// 公司名称检测
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="companyName"></param>
        /// <returns></returns>
        public static async Task<bool> CheckCompanyName(string uid, string companyName)
        {
            // Logged before the client is built, so the input is recorded even if createClient
            // fails.
            log.Debug(string.Format("CheckCompanyName Data: [uid={0}, companyName={1}]", uid, companyName));
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);
            try
            {
                var paramsDict = new ParamsHelper()
                  .Add("uid", uid)
                  .Add("companyName", companyName)
                  .GetParams();

                string responseContent = await tinyClient
                    .PostRequest("api/client/check_cpy_name")
                    .AddFormParameters(paramsDict)
                    .ExecuteAsStringAsync();
                log.Debug("CheckCompanyName Response: " + responseContent);
                CommonResponse response = JsonConvert.DeserializeObject<CommonResponse>(responseContent);
                // Returns the bool straight from data; a body without data gives false, the bool
                // default, since CommonResponse sets no initial value.
                return response.data;
            }
            catch (Exception e)
            {
                log.Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

        /// <summary>
        /// Shared response shape for CheckCompanyName, UploadLogFile, UploadHtmlFile and
        /// SZUploadCompanyInfo, whose data field is a bool.
        /// </summary>
        public class CommonResponse
        {
            public string msg { get; set; }
            public int code { get; set; }
            public bool data { get; set; }
        }

        /// <summary>
        /// 错误日志上传
        /// </summary>
        /// <param name="logfileName"></param>
        /// <param name="errType"></param>
        /// <param name="logFileUrl"></param>
        /// <param name="autoUpload"></param>
        /// <returns></returns>
        public static async Task<bool> UploadLogFile(String logfileName, String errType, String logFileUrl, Boolean autoUpload)
        {
            UserInfo userInfo = UserInfoManager.GetInstance().GetUserInfo();
            // With no saved user, companyCode is sent as an empty string rather than being left
            // out.
            string social_credit_code = userInfo != null ? userInfo.social_credit_code : "";
            log.Debug(string.Format("UploadLogFile Data: [flagName={0}, errType={1}, companyCode={2}, logfileUrl={3}], autoUpload={4}]", logfileName, errType, social_credit_code, logFileUrl, autoUpload));
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);

            try
            {
                // logfileName goes out under the key flagName, and autoUpload is encoded as 1 or 0
                // instead of true or false.
                var paramsDict = new ParamsHelper()
                 .Add("flagName", logfileName)
                 .Add("errType", errType)
                 .Add("companyCode", social_credit_code)
                 .Add("logfileUrl", logFileUrl)
                 .Add("autoUpload", autoUpload ? "1" : "0")
                 .GetParams();
                string responseContent = await tinyClient
                   .PostRequest("api/client/annual-report/cli_log")
                   .AddFormParameters(paramsDict)
                   .ExecuteAsStringAsync();
                log.Debug("UploadLogFile Response: " + responseContent);
                CommonResponse response = JsonConvert.DeserializeObject<CommonResponse>(responseContent);
                return response.data;
            }
            catch (Exception e)
            {
                log.Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

        /// <summary>
        /// 错误页面HTML文件上传
        /// </summary>
        /// <param name="htmlfileUrl"></param>
        /// <param name="htmlType"></param>
        /// <param name="errType"></param>
        /// <returns></returns>
        public static async Task<bool> UploadHtmlFile(String htmlfileUrl, String htmlType, String errType = "")
        {
            UserInfo userInfo = UserInfoManager.GetInstance().GetUserInfo();
            // companyId falls back to an empty string when no user info is stored.
            string companyId = userInfo != null ? userInfo.company_id : "";
            log.Debug(string.Format("UploadHtmlFile Data: [companyId={0}, errType={1}, htmlfileUrl={2}]", companyId, errType, htmlfileUrl));
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);

            try
            {
                // The parameter errType is sent under the key errorType, and htmlType under
                // html_type; the request keys differ from the parameter names.
                var paramsDict = new ParamsHelper()
                 .Add("companyId", companyId)
                 .Add("errorType", errType)
                 .Add("html_type", htmlType)
                 .Add("htmlfileUrl", htmlfileUrl)             
                 .GetParams();
                string responseContent = await tinyClient
                   .PostRequest("/api/client/annual-report/htmlfile")
                   .AddFormParameters(paramsDict)
                   .ExecuteAsStringAsync();
                log.Debug("UploadHtmlFile Response: " + responseContent);
                CommonResponse response = JsonConvert.DeserializeObject<CommonResponse>(responseContent);
                return response.data;
            }
            catch(Exception e)
            {
                log.Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }

        /// <summary>
        /// 深圳地方企业上传
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="companyType"></param>
        /// <param name="reportType"></param>
        /// <returns></returns>
        public static async Task<bool> SZUploadCompanyInfo(string uid, String companyType, String reportType)
        {
            UserInfo userInfo = UserInfoManager.GetInstance().GetUserInfo();
            string social_credit_code = userInfo != null ? userInfo.social_credit_code : "";
            log.Debug(string.Format("SZUploadCompanyInfo Data: [uid={0}, companyType={1}, attribute={2}]", uid, companyType, reportType));
            TinyRestClient tinyClient = RestClientHelper.createClient(needHeaderToken: true);
            try
            {
                // reportType is sent to the server under the key attribute.
                var paramsDict = new ParamsHelper()
                  .Add("uid", uid)
                  .Add("companyType", companyType)
                  .Add("attribute", reportType)
                  .GetParams();

                string responseContent = await tinyClient
                    .PostRequest("/api/client/tag_attribute")
                    .AddFormParameters(paramsDict)
                    .ExecuteAsStringAsync();
                log.Debug("SZUploadCompanyInfo Response: " + responseContent);
                CommonResponse response = JsonConvert.DeserializeObject<CommonResponse>(responseContent);
                return response.data;
            }
            catch (Exception e)
            {
                log.Trace(e);
                throw new Exception("当前网络异常，请稍后重试");
            }
        }
    }
}
