/*
 * Holds the server endpoints the client calls, as relative path constants, plus helpers that build
 * absolute URLs from a base host read from the app config. Init should run before BASE_HOST is
 * used, so that IsTestEnv reflects EnvManager's debug flag.
 */
using AnnualReport.utils;

namespace AnnualReport
{
    class ApiConst
    {
        /// <summary>
        /// This defaults to false, so any URL built before Init resolves against the ApiBaseUrl
        /// key.
        /// </summary>
        public static bool IsTestEnv = false;

        public static string PAGE_REPORT_DATA = "api/client/page_report_data";

        public static void Init()
        {
            IsTestEnv = EnvManager.GetInstance().isDebugEnv();
        }

        public static string BASE_HOST()
        {
            // Reads ApiTestBaseUrl or ApiBaseUrl from appSettings. If the key is missing the
            // result is null, and string concatenation then yields just the path.
            return System.Configuration.ConfigurationManager.AppSettings[IsTestEnv ? "ApiTestBaseUrl" : "ApiBaseUrl"];
        }

        public static string API_UPGRADE()
        {
            // Adds the current timestamp as r, so the URL changes on every call.
            return BASE_HOST() + "/api/client/upgrade&r=" + CommonHelper.GetTimeStamp();
        }

        public static string API_LOGIN()
        {
            // LOGIN has no leading slash, unlike UPGRADE, so the joined URL depends on how the
            // configured base ends.
            return BASE_HOST() + LOGIN;
        }

        public const string UPGRADE = "/api/client/upgrade";

        //统一登录接口
        public const string LOGIN = "api/client/login";
        //通过其他方式登录接口
        public const string OTHER_LOGIN = "api/client/login_by_company_name";

        // 管理员登录接口
        public const string SUPER_LOGIN = "api/client/superLogin";

        //年报登录接口
        public const string ANNUAL_REPORT_LOGIN = "api/client/annual-report/login";
        //加载配置信息
        public const string CONFIG_INFO = "api/client/annual-report/info";
        //年报填报
        public const string REPORT_SUCCESS = "api/client/annual-report/success";

        //获取七牛token  POST: token
        public const string QINIU_TOKEN = "/api/client/qiniu/token";
        //获取七牛临时token （日志上传）POST:  token
        public const string QINIU_TEMP_TOKEN = "/api/client/qiniu/log/token";

        //上报事件 POST: code, msg, url(默认)
        public const string EVENT = "api/client/annual-report/event";

        //获取公司信息
        public const string MY_COMPANY = "api/client/my_company";

        //切换公司
        public const string SWITCH_COMPANY = "api/client/switch_company";

        //上传历史记录合集
        public const string UPLOAD_REPORT_HISTORY = "api/client/upload_report_history";

        //上传预览数据的快照
        public const string UPLOAD_PREVIEW_SNAPSHOT = "api/client/annual-report/declaredData";

        //获取补丁列表
        public const string GET_PATCH_LIST = "api/client/annual-report/patch-list";
        //获取补丁下载链接
        public const string GET_PATCH_DOWNLOAD_URL = "api/client/annual-report/patch";

        //检查公司名称是否存在
        public const string CHECK_COMPANY_NAME = "api/client/check_cpy_name";

        //上传日志文件
        public const string UPLOAD_LOG_FILE = "api/client/annual-report/cli_log";

        //深圳版上传公司信息
        public const string SZ_UPLOAD_COMPANY_INFO = "/api/client/tag_attribute";

        //上传报错附件
        public const string UPLOAD_HTML_FILE = "/api/client/annual-report/htmlfile";

        //登录二维码
        public const string LOGIN_QR = "api/client/login_qr";

        public const string CHECK_QR_STATUS = "auth_jump_check/vue ";

        //教程地址
        public const string TUTORIAL_URL = "api/client/tutorial_url";
    }
}
