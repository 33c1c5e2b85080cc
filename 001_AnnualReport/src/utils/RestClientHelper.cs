/*
 * Creates a TinyRestClient against the API base host. Each call uses a new HttpClient, adds curl
 * logging when global debug is on, and optionally adds a header handler that sends the logged-in
 * user's token.
 */
using System.Net.Http;
using System.Threading.Tasks;
using AnnualReport.bean;
using Tiny.RestClient;

namespace AnnualReport.utils
{
    class RestClientHelper
    {
        static public TinyRestClient createClient(bool needHeaderToken = true)
        {
            var client = new TinyRestClient(new HttpClient(), ApiConst.BASE_HOST());
            if (SettingManager.GetInstance().IsGlobalDebug())
            {
                client.Settings.Listeners.AddCurl();
            }

            if (needHeaderToken)
            {   
                // The handler runs per request, so the token is read from UserInfoManager at send
                // time; with no token the header is omitted rather than sent empty.
                client.Settings.CalculateHeadersHandler = async () => {
                    string token = await GetTokenAsync();
                    Headers headers = new Headers();
                    if (!string.IsNullOrEmpty(token))
                    {
                        headers.Add("token", token);
                    }
                    return headers;
                };
            }
            return client;
        }

        static private Task<string> GetTokenAsync()
        {
            return Task.Run(() => {
                UserInfo userInfo = UserInfoManager.GetInstance().GetUserInfo();
                if (userInfo != null && !string.IsNullOrEmpty(userInfo.token))
                {
                    return userInfo.token;
                }
                return "";
            });
        }
    }
}
