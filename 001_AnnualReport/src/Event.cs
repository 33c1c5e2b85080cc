/*
 * Numeric codes for login, form-filling and report-upload progress steps, plus a table that maps
 * each code to a Chinese label for display or logging. The class sits in the global namespace.
 */
using AnnualReport;
using System.Collections.Generic;

public class Event
{
     /// <summary>
     /// The codes are grouped by hundreds per stage. SocialInfo is 605 and SpecialInfo is 604, and
     /// 606 is unused. The 50001–50005 codes share their values with Constants.UploadReportStatus.
     /// </summary>
     public const int // 通用事件
        LOGINED = 100,//登录成功
        ADMIN_LOGINED = 101,//超级登录成功

        // 预填页面
        OPEN_PRE_PAGE = 200,//打开预填页面

        //开始填写 
        START_PRE_PAGE = 300,
        //预填页面填写 
        PRE_PAGE_1 = 301,
        PRE_PAGE_2 = 302,
        PRE_PAGE_3 = 303,
        PRE_PAGE_4 = 304,
        PRE_PAGE_5 = 305,
        PRE_PAGE_6 = 306,
        PRE_PAGE_7 = 307,
        PRE_PAGE_8 = 308,
        //打开真实申报
        OPEN_REAL_PAGE = 400,
        REAL_LOGINED = 500,//登录成功

        //开始真实申报
        START_REAL_PAGE = 600,
        //真实申报页面 
        REAL_PAGE_BaseInfo = 601,
        REAL_PAGE_AssetInfo = 602,
        REAL_PAGE_PartyInfo = 603,
        REAL_PAGE_SocialInfo = 605,
        REAL_PAGE_SpecialInfo = 604,
        REAL_PAGE_OtherInfo = 607,
        REAL_PAGE_IndividualInfo = 608,


        UPLOAD_PREVIEW_SNAPSHOT = 700, //开始上传申报预览截图
        UPLOAD_PREVIEW_SNAPSHOT_SUCCESS = 701, // 上传申报预览截图成功

        REAL_REPORT_SUCCESS = 800,// 申报成功

        OLD_REPORT_API_START = 40000, // 开始上传旧申报接口
        UNKNOW = -1, // 未知错误
        NEW_REPORT_API_START = 50000, // 开始上传新申报接口
        NoCompanyName = 50001,
        EmptyParams = 50002,
        IncorrectCompanyName = 50003,
        NoReportYear = 50004,
        NoDeclared = 50005,
        NEW_REPORT_API_SUCCESS = 50006,

        CLOSE_REAL_REPORT = -10000,// 关闭正式申报窗口


        CUSTOM_EVENT = 111;
    /// <summary>
    /// Holds one entry per constant above. CUSTOM_EVENT maps to an empty label. A lookup of any
    /// other code through the indexer throws KeyNotFoundException.
    /// </summary>
    public static Dictionary<int, string> StateDict = new Dictionary<int, string>()
    {
        {LOGINED, "登录成功"},
        {ADMIN_LOGINED, "超级登录成功"},
        {OPEN_PRE_PAGE, "打开预填页面"},
        {START_PRE_PAGE, "开始预填信息填写"},
        {PRE_PAGE_1, "预填信息填写-1"},
        {PRE_PAGE_2, "预填信息填写-2"},
        {PRE_PAGE_3, "预填信息填写-3"},
        {PRE_PAGE_4, "预填信息填写-4"},
        {PRE_PAGE_5, "预填信息填写-5"},
        {PRE_PAGE_6, "预填信息填写-6"},
        {PRE_PAGE_7, "预填信息填写-7"},
        {PRE_PAGE_8, "预填信息填写-8"},
        
        {OPEN_REAL_PAGE, "打开正式申报页面"},
        {REAL_LOGINED, "正式申报登录成功"},
        {START_REAL_PAGE, "开始正式填写"},
        {REAL_PAGE_BaseInfo, "企业基本信息"},
        {REAL_PAGE_AssetInfo, "资产状况信息"},
        {REAL_PAGE_PartyInfo, "党建信息"},
        {REAL_PAGE_SocialInfo, "社保信息"},
        {REAL_PAGE_SpecialInfo, "特种设备信息"}, // 特种设备信息
        {REAL_PAGE_OtherInfo, "其他情况"}, // 其他情况
        {REAL_PAGE_IndividualInfo, "个体基本信息"}, // 个体
        {UPLOAD_PREVIEW_SNAPSHOT, "上传预览页截图"}, 
        {UPLOAD_PREVIEW_SNAPSHOT_SUCCESS, "上传预览页截图成功"},
        {REAL_REPORT_SUCCESS, "申报成功"},
        {OLD_REPORT_API_START, "开始上传旧申报接口"},
        {UNKNOW, "未知错误"},
        {NEW_REPORT_API_START, "开始上传新申报接口"},
        {NoCompanyName, "公司名为空"},
        {EmptyParams, "uid错误"},
        {IncorrectCompanyName, "公司名错误"},
        {NoReportYear, "未查询到申报年份"},
        {NoDeclared, "本年未公示"},
        {NEW_REPORT_API_SUCCESS, "上传新申报接口成功"},
        {CLOSE_REAL_REPORT, "关闭正式申报窗口"},
        {CUSTOM_EVENT, ""},
    };

    public Event() { }
}
