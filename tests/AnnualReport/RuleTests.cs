using AnnualReport;
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using CefSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace Tests.AnnualReport
{
    [Collection("AnnualReport")]
    public class RuleTests
    {
        /// <summary>A page frame whose scripts all answer the given result.</summary>
        private class PageFrame : IFrame
        {
            private readonly JavascriptResponse response;
            /// <summary>
            /// Every script evaluation answers with this same response, whatever the script is.
            /// </summary>
            public PageFrame(bool success, object result) { response = new JavascriptResponse { Success = success, Result = result }; }
            public bool IsMain => true;
            public string Url => "http://127.0.0.1/";
            public void ExecuteJavaScriptAsync(string code, string scriptUrl = "about:blank", int startLine = 1) { }
            public Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1, TimeSpan? timeout = null, bool useImmediatelyInvokedFuncExpression = false)
                => Task.FromResult(response);
        }

        /// <summary>
        /// Lower-cased because the keys made by ParamsHelper are compared in lower case.
        /// </summary>
        private static string Md5(string text) => StringHelper.CreateHash(text).ToLower();

        [Fact]
        public void ParamsHelper_SignsSortedNonEmptyParams_WithTheUserToken()
        {
            UserInfoManager.GetInstance().ClearUserInfo();
            // The empty "b" is dropped and the names are sorted: r, c, b, a becomes
            // "a=1&c=3&r=123". With no saved user, no token is added.
            var anonymous = new ParamsHelper().Add("r", "123").Add("c", "3").Add("b", "").Add("a", "1").GetParams();
            Assert.Equal(Md5("a=1&c=3&r=123"), anonymous["key"]);

            UserInfoManager.GetInstance().SaveUserInfo(new UserInfo { user_token = "tok", expire = 3600 });
            try
            {
                var signed = new ParamsHelper().Add("r", "123").Add("a", "1").GetParams();
                // With a saved user, its token joins the signed text as "token=tok", here after
                // the sorted parameters.
                Assert.Equal(Md5("a=1&r=123&token=tok"), signed["key"]);
            }
            finally
            {
                UserInfoManager.GetInstance().ClearUserInfo();
            }
        }

        [Fact]
        public async Task GetSelectedTab_MapsTheTabTextToItsType()
        {
            var dict = SimpleEventHelper.TAB_NAME_DICT;
            // Spaces around the tab text still match its entry.
            Assert.Equal((int)RobotTabType.zcXXXG, await new PageFrame(true, " 资产状况信息 ").GetSelectedTab("sel", dict));
            Assert.Equal((int)RobotTabType.gddhqk, await new PageFrame(true, "股东及出资信息填写").GetSelectedTab("sel", dict));
            // A copy is used, so the shared TAB_NAME_DICT is not changed for other tests.
            var individual = new Dictionary<int, string>(dict) { [(int)RobotTabType.zSaiD] = "个体年报填写" };
            Assert.Equal((int)RobotTabType.zSaiD, await new PageFrame(true, "个体年报填写").GetSelectedTab("sel", individual));
            Assert.Equal((int)RobotTabType.DTNone, await new PageFrame(true, "首页").GetSelectedTab("sel", dict));
            // A failed script answers DTNone, the same as text that has no entry.
            Assert.Equal((int)RobotTabType.DTNone, await new PageFrame(false, null).GetSelectedTab("sel", dict));
        }

        [Fact]
        public void LoginToken_ExpiresAfterItsLifetime()
        {
            try
            {
                // 30 days: more milliseconds than an int holds.
                UserInfoManager.GetInstance().SaveUserInfo(new UserInfo { user_token = "tok", expire = 30 * 24 * 3600 });
                // 30 × 24 × 3600 × 1000 = 2,592,000,000 ms, which is above int.MaxValue
                // (2,147,483,647). The token must still count as live.
                Assert.False(UserInfoManager.GetInstance().hasLoginTokenExpired());

                // A lifetime of 0 counts as already expired.
                UserInfoManager.GetInstance().SaveUserInfo(new UserInfo { user_token = "tok", expire = 0 });
                Assert.True(UserInfoManager.GetInstance().hasLoginTokenExpired());
            }
            finally
            {
                // Cleared so that later tests start with no saved user.
                UserInfoManager.GetInstance().ClearUserInfo();
            }
        }
    }
}
