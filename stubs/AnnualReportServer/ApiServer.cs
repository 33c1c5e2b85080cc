// Stand-in for the vendor's server of part 001 (see Program.cs), hostable in-process: new ApiServer(dataDir).Start(port).
// Serves the API paths of ApiConst relative to http://127.0.0.1:PORT/, checks each request's "key" as
// ParamsHelper computes it, answers from the Store, and takes Qiniu-style form uploads under /upload/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AnnualReportServer
{
    public class ApiServer
    {
        public class Request
        {
            public string Path;
            public Dictionary<string, string> Params;
            public Session Session;
            public HttpListenerRequest Http;
            public byte[] Body;
            public string this[string k] => Params.TryGetValue(k, out var v) ? v : null;
        }

        // A reply with its own status code (API replies carry theirs in "code", as the client reads it).
        class Refusal : Exception
        {
            public int Code;
            public Refusal(int code, string msg) : base(msg) { Code = code; }
        }

        class Raw
        {
            public int Status = 200;
            public string Type = "application/json; charset=utf-8";
            public byte[] Data;
        }

        class Route
        {
            public bool Signed;
            public object Empty;
            public Func<Request, object> Handle;
        }

        // Fields the client adds after ParamsHelper has signed (ChromeForm.helpButton_Click, ReportSuccessHelper.ReportData).
        static readonly Dictionary<string, string[]> Unsigned = new Dictionary<string, string[]>
        {
            { "api/client/tutorial_url", new[] { "city_name" } },
            { "api/client/page_report_data", new[] { "response_body", "client_version", "company_id" } },
        };

        private HttpListener listener;
        private readonly Dictionary<string, Route> routes = new Dictionary<string, Route>();
        public Store Store { get; }
        public string BaseUrl { get; private set; }

        public ApiServer(string dataDir)
        {
            Store = Store.Open(dataDir);
            Api("GET api/client/annual-report/patch-list", null, PatchList);
            Api("GET api/client/annual-report/patch", null, Patch);
            Api("POST api/client/superLogin", null, SuperLogin);
            Api("POST api/client/login", null, AccountLogin);
            Api("POST api/client/login_by_company_name", null, CompanyNameLogin);
            Api("POST api/client/login_qr", null, LoginQr);
            Api("POST auth_jump_check/vue", null, QrStatus);
            Api("GET api/client/my_company", null, MyCompany);
            Api("POST api/client/switch_company", null, SwitchCompany);
            Api("GET api/client/annual-report/info", null, FillConfig);
            Api("GET api/client/upgrade", null, Upgrade);
            Api("POST api/client/annual-report/event", null, ReportEvent);
            Api("POST api/client/annual-report/success", null, Success);
            Api("POST api/client/upload_report_history", 0, ReportHistory);
            Api("POST api/client/annual-report/declaredData", null, Declared);
            Api("POST api/client/check_cpy_name", false, CheckCompanyName);
            Api("POST api/client/annual-report/cli_log", false, CliLog);
            Api("POST api/client/annual-report/htmlfile", false, HtmlFile);
            Api("POST api/client/tag_attribute", false, TagAttribute);
            Api("GET api/client/qiniu/token", null, r => UploadTokenFor(r, false));
            Api("GET api/client/qiniu/log/token", null, r => UploadTokenFor(r, true));
            Api("PUT api/client/page_report_data", null, PageReportData);
            Api("GET api/client/tutorial_url", null, TutorialUrl);
            Api("GET api/client/annual-report/login", null, GetPortalAccount);
            Api("POST api/client/annual-report/login", false, SetPortalAccount);
            routes["POST api/app/confirm_qr"] = new Route { Handle = ConfirmQr, Empty = false };
            routes["GET annual-report/prefill"] = new Route { Handle = Prefill };
            routes["POST upload"] = new Route { Handle = Upload };
        }

        void Api(string route, object empty, Func<Request, object> handle)
        {
            routes[route] = new Route { Signed = true, Empty = empty, Handle = handle };
        }

        public void Start(int port = 5090)
        {
            BaseUrl = $"http://127.0.0.1:{port}/";
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener?.Close();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            var http = ctx.Request;
            string raw = http.RawUrl;
            int q = raw.IndexOf('?');
            // The client's routes come with a leading "/" or a trailing space ("auth_jump_check/vue ").
            string path = string.Join("/", Uri.UnescapeDataString(q < 0 ? raw : raw.Substring(0, q))
                .Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)).Trim();
            var body = new MemoryStream();
            http.InputStream.CopyTo(body);
            var req = new Request { Path = path, Http = http, Body = body.ToArray(), Params = Parse(q < 0 ? "" : raw.Substring(q + 1)) };
            if ((http.ContentType ?? "").StartsWith("application/x-www-form-urlencoded"))
            {
                foreach (var kv in Parse(Encoding.UTF8.GetString(req.Body))) req.Params[kv.Key] = kv.Value;
            }
            Raw reply;
            routes.TryGetValue(http.HttpMethod + " " + path, out var route);
            lock (Store)
            {
                try
                {
                    string token = http.Headers["token"];
                    req.Session = Store.sessions.FirstOrDefault(s => s.token == token && s.expires > Store.Now());
                    object result;
                    if (route == null)
                    {
                        result = path.StartsWith("files/") && http.HttpMethod == "GET" ? ServeFile(path) : new Raw { Status = 404, Data = Encoding.UTF8.GetBytes("{\"error\":\"not found\"}") };
                    }
                    else if (route.Signed && !SignatureOk(req, token))
                    {
                        result = Fail(403, "签名校验失败", route.Empty);
                    }
                    else
                    {
                        try { result = route.Handle(req); }
                        catch (Refusal e) { result = Fail(e.Code, e.Message, route.Empty); }
                        Store.Save();
                    }
                    reply = result as Raw ?? new Raw { Data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result)) };
                }
                catch (Exception e)
                {
                    reply = new Raw { Status = 500, Data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { code = 500, msg = e.Message })) };
                }
            }
            try
            {
                ctx.Response.StatusCode = reply.Status;
                ctx.Response.ContentType = reply.Type;
                ctx.Response.ContentLength64 = reply.Data.Length;
                ctx.Response.OutputStream.Write(reply.Data, 0, reply.Data.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        static Dictionary<string, string> Parse(string s)
        {
            var d = new Dictionary<string, string>();
            foreach (var pair in s.Split('&').Where(p => p != ""))
            {
                int i = pair.IndexOf('=');
                d[WebUtility.UrlDecode(i < 0 ? pair : pair.Substring(0, i))] = i < 0 ? "" : WebUtility.UrlDecode(pair.Substring(i + 1));
            }
            return d;
        }

        bool SignatureOk(Request req, string headerToken)
        {
            string key = req["key"];
            if (string.IsNullOrEmpty(key)) return false;
            Unsigned.TryGetValue(req.Path, out var skip);
            var signed = req.Params.Where(kv => kv.Key != "key" && (skip == null || !skip.Contains(kv.Key))).ToDictionary(kv => kv.Key, kv => kv.Value);
            // The client signs with the user_token of the user it holds; the "token" header names that user
            // when it is sent, else the key is checked without a token and with each issued one.
            var session = Store.sessions.FirstOrDefault(s => s.token == headerToken);
            var tokens = session != null ? new[] { session.user_token } : new string[] { null }.Concat(Store.sessions.Select(s => s.user_token));
            return tokens.Any(t => Sign(signed, t) == key);
        }

        /// <summary>The "key" as ParamsHelper.calcKey computes it.</summary>
        public static string Sign(Dictionary<string, string> vals, string userToken)
        {
            if (vals.Count == 0) return "";
            var keys = vals.Keys.ToList();
            keys.Sort();
            var sb = new StringBuilder();
            foreach (var k in keys.Where(k => !string.IsNullOrEmpty(vals[k]))) sb.Append(k).Append('=').Append(vals[k]).Append('&');
            string str = sb.ToString();
            if (str != "") str = string.IsNullOrEmpty(userToken) ? str.Remove(str.Length - 1) : str + "token=" + userToken;
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(str)).Select(b => b.ToString("x2")));
            }
        }

        static object Ok(object data) => new { code = 200, msg = "success", data };
        static object Fail(int code, string msg, object empty) => new { code, msg, data = empty };
        static string NewId() => Guid.NewGuid().ToString("N");
        static string Plain(string name) => (name ?? "").Replace("（", "(").Replace("）", ")").Replace(" ", "").Trim();

        Session Need(Request r) => r.Session ?? throw new Refusal(444, "登录信息已失效，请重新登录");

        Session NeedUid(Request r)
        {
            var s = Need(r);
            if (r["uid"] != s.user_id) throw new Refusal(50002, "uid错误");
            return s;
        }

        bool Stored(string key) => !string.IsNullOrEmpty(key) && Store.Records("files").Any(f => (string)f["key"] == key);

        // ---- start and login ----

        object PatchList(Request r)
        {
            string dir = Path.Combine(Store.Dir, "patches");
            return Ok(Directory.Exists(dir) ? Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToList() : new List<string>());
        }

        object Patch(Request r)
        {
            string file = Store.PathOf("patches", r["patchName"]);
            if (file == null || !File.Exists(file)) throw new Refusal(404, "补丁不存在");
            return Ok(BaseUrl + "files/patches/" + Uri.EscapeDataString(r["patchName"]));
        }

        object SuperLogin(Request r)
        {
            var m = Store.managers.FirstOrDefault(x => x.phone == r["manager_phone"]);
            if (m == null || m.password != r["manager_pwd"]) throw new Refusal(401, "管理员账号或密码错误");
            var u = Store.users.FirstOrDefault(x => x.phone == r["user_phone"]) ?? throw new Refusal(404, "该手机号未注册");
            return Ok(Login(u, u.company_id));
        }

        object AccountLogin(Request r)
        {
            var u = Store.users.FirstOrDefault(x => x.phone == r["user_phone"]);
            if (u == null || u.password != r["password"]) throw new Refusal(401, "账号或密码错误");
            return Ok(Login(u, u.company_id));
        }

        object CompanyNameLogin(Request r)
        {
            var c = Store.companies.FirstOrDefault(x => Plain(x.company_name) == Plain(r["company_name"]) && x.company_operators == r["human_name"]);
            var u = c == null ? null : Store.users.FirstOrDefault(x => x.company_ids.Contains(c.company_id));
            if (u == null) throw new Refusal(401, "公司名称与法人姓名不匹配");
            return Ok(Login(u, c.company_id));
        }

        object LoginQr(Request r)
        {
            // expire_time is a Unix time in seconds.
            var qr = new QrCode { auth_id = NewId(), expire_time = Store.Now() / 1000 + 5 * 60 };
            Store.qr_codes.Add(qr);
            return Ok(new { qr.auth_id, qr.expire_time });
        }

        object QrStatus(Request r)
        {
            var qr = Store.qr_codes.FirstOrDefault(x => x.auth_id == r["auth_id"]) ?? throw new Refusal(404, "二维码无效");
            if (qr.expire_time < Store.Now() / 1000) throw new Refusal(410, "二维码已过期，请刷新");
            if (qr.user_id == null) throw new Refusal(202, "等待手机扫码确认");
            Store.qr_codes.Remove(qr);
            var u = Store.UserOf(qr.user_id);
            return Ok(Login(u, u.company_id));
        }

        // The one call a phone makes after scanning the login QR code: its signed-in user confirms it.
        object ConfirmQr(Request r)
        {
            var u = Store.users.FirstOrDefault(x => x.phone == r["phone"]);
            if (u == null || u.password != r["password"]) throw new Refusal(401, "账号或密码错误");
            var qr = Store.qr_codes.FirstOrDefault(x => x.auth_id == r["auth_id"] && x.expire_time > Store.Now() / 1000) ?? throw new Refusal(404, "二维码无效或已过期");
            qr.user_id = u.user_id;
            return Ok(true);
        }

        object Login(User u, string companyId)
        {
            var s = new Session { token = NewId(), user_token = NewId(), user_id = u.user_id, company_id = companyId, expires = Store.Now() + Store.session_expire * 1000L };
            Store.sessions.Add(s);
            return UserInfo(s);
        }

        object UserInfo(Session s)
        {
            var c = Store.CompanyOf(s.company_id);
            var city = Store.CityOf(c.city_name);
            return new
            {
                s.user_id, c.company_id, c.company_name, c.social_credit_code, c.operators_id_card, c.company_operators,
                url = city?.url, homepage_url = city?.homepage_url, c.tax_phone, c.city_name, c.report_year, s.token, s.user_token,
                annual_report_url = BaseUrl + "annual-report/prefill?token=" + s.token, expire = Store.session_expire, c.extra_info
            };
        }

        object MyCompany(Request r)
        {
            var s = NeedUid(r);
            return Ok(Store.UserOf(s.user_id).company_ids.Select(Store.CompanyOf).Select(c => new { c.company_id, c.company_name, c.social_credit_code, c.city_name }));
        }

        object SwitchCompany(Request r)
        {
            var s = NeedUid(r);
            var u = Store.UserOf(s.user_id);
            if (!u.company_ids.Contains(r["company_id"])) throw new Refusal(403, "无权切换到该公司");
            s.company_id = u.company_id = r["company_id"];
            return Ok(UserInfo(s));
        }

        // ---- fill config, version, help ----

        object FillConfig(Request r)
        {
            var c = Store.CompanyOf(Need(r).company_id);
            var city = Store.CityOf(c.city_name) ?? throw new Refusal(404, "暂不支持该地区的年报申报");
            var cfg = (JObject)city.fill_config.DeepClone();
            foreach (var group in cfg.Properties())
            {
                foreach (var item in (group.Value["config"] as JArray ?? new JArray()).OfType<JObject>())
                {
                    var v = c.report_data[group.Name]?[(string)item["name"]];
                    if (v != null) item["value"] = v.ToString();
                }
            }
            if (cfg["shareholder_info"] is JObject sh) sh["user_shareholder_info"] = c.shareholders;
            return Ok(cfg);
        }

        object Upgrade(Request r)
        {
            var v = Store.version;
            return Ok(new { v.ver, v.force, url = BaseUrl + "files/releases/" + Uri.EscapeDataString(v.file ?? ""), v.msg, ritle = v.title });
        }

        object TutorialUrl(Request r)
        {
            var city = Store.CityOf(r["city_name"]) ?? throw new Refusal(404, "暂无该地区的教程");
            return Ok(new { doc_url = city.tutorial_url });
        }

        // ---- reports from the filing window ----

        object ReportEvent(Request r)
        {
            return Ok(Store.Add("events", new { r.Session?.user_id, r.Session?.company_id, year = r["year"], state = r["state"], @event = r["event"] })["id"]);
        }

        object Success(Request r)
        {
            var s = Need(r);
            return Ok(Store.Add("successes", new { s.company_id, success_img_url = r["success_img_url"], uploaded = Stored(r["success_img_url"]) })["id"]);
        }

        object ReportHistory(Request r)
        {
            var s = NeedUid(r);
            var c = Store.CompanyOf(s.company_id);
            string name = r["companyName"];
            if (string.IsNullOrEmpty(name)) throw new Refusal(50001, "公司名为空");
            var list = JsonConvert.DeserializeObject<List<JObject>>(r["reportList"] ?? "[]") ?? new List<JObject>();
            Store.Add("report_history", new { s.company_id, companyName = name, successUrl = r["successUrl"], sendNotice = r["sendNotice"] == "true", reportList = list });
            if (Plain(name) != Plain(c.company_name)) throw new Refusal(50003, "公司名错误");
            // The year's report is the record whose name holds the year; it is filed when its status says 已 (已公示, 已报送).
            var ofYear = list.Where(x => ((string)x["reportName"] ?? "").Contains(c.report_year.ToString())).ToList();
            if (ofYear.Count == 0) throw new Refusal(50004, "未查询到申报年份");
            if (!ofYear.Any(x => ((string)x["reportStatus"] ?? "").Contains("已"))) throw new Refusal(50005, "本年未公示");
            if (!c.filed_years.Contains(c.report_year)) c.filed_years.Add(c.report_year);
            return Ok(c.report_year);
        }

        object Declared(Request r)
        {
            var s = NeedUid(r);
            return Ok(Store.Add("declared_data", new { s.company_id, reportYear = r["reportYear"], imgUrl = r["imgUrl"], uploaded = Stored(r["imgUrl"]) })["id"]);
        }

        object CheckCompanyName(Request r)
        {
            var s = NeedUid(r);
            return Ok(Plain(r["companyName"]) == Plain(Store.CompanyOf(s.company_id).company_name));
        }

        object CliLog(Request r)
        {
            Store.Add("logs", new { flagName = r["flagName"], errType = r["errType"], companyCode = r["companyCode"], logfileUrl = r["logfileUrl"], autoUpload = r["autoUpload"] == "1" });
            return Ok(Stored(r["logfileUrl"]));
        }

        object HtmlFile(Request r)
        {
            var s = Need(r);
            Store.Add("html_files", new { s.company_id, errorType = r["errorType"], html_type = r["html_type"], htmlfileUrl = r["htmlfileUrl"] });
            return Ok(Stored(r["htmlfileUrl"]));
        }

        object TagAttribute(Request r)
        {
            var c = Store.CompanyOf(NeedUid(r).company_id);
            c.company_type = r["companyType"];
            c.report_attribute = r["attribute"];
            return Ok(true);
        }

        object PageReportData(Request r)
        {
            var s = Need(r);
            return Ok(Store.Add("page_report_data", new { s.company_id, client_version = r["client_version"], response_body = r["response_body"] })["id"]);
        }

        object GetPortalAccount(Request r)
        {
            var c = Store.CompanyOf(NeedUid(r).company_id);
            return Ok(new { uid = r["uid"], password = c.portal_password });
        }

        object SetPortalAccount(Request r)
        {
            Store.CompanyOf(NeedUid(r).company_id).portal_password = r["password"];
            return Ok(true);
        }

        // ---- Qiniu-style upload host ----

        object UploadTokenFor(Request r, bool log)
        {
            // The log token serves uploads before login too (keys under report/unlogin/).
            if (!log) Need(r);
            var t = new UploadToken { token = NewId(), log = log, expires = Store.Now() + 3600 * 1000 };
            Store.upload_tokens.Add(t);
            return Ok(new { t.token, expired = 3600 });
        }

        object Upload(Request r)
        {
            var form = Multipart(r.Http.ContentType, r.Body);
            string token = form.TryGetValue("token", out var tb) ? Encoding.UTF8.GetString(tb) : null;
            if (!Store.upload_tokens.Any(x => x.token == token && x.expires > Store.Now()))
                return new Raw { Status = 401, Data = Encoding.UTF8.GetBytes("{\"error\":\"invalid upload token\"}") };
            if (!form.TryGetValue("file", out var data))
                return new Raw { Status = 400, Data = Encoding.UTF8.GetBytes("{\"error\":\"file not specified\"}") };
            string hash = Etag(data);
            string key = form.TryGetValue("key", out var kb) ? Encoding.UTF8.GetString(kb) : hash;
            string path = Store.PathOf("files", key);
            if (path == null) return new Raw { Status = 400, Data = Encoding.UTF8.GetBytes("{\"error\":\"invalid key\"}") };
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            Store.Add("files", new { key, hash, size = data.Length });
            return new { hash, key };
        }

        // Qiniu's file hash: 0x16 + SHA-1 of a file up to 4 MB, else 0x96 + SHA-1 of the 4 MB blocks' SHA-1s, URL-safe Base64.
        static string Etag(byte[] data)
        {
            const int block = 4 << 20;
            using (var sha1 = SHA1.Create())
            {
                var hashes = Enumerable.Range(0, Math.Max(1, (data.Length + block - 1) / block))
                    .Select(i => sha1.ComputeHash(data, i * block, Math.Min(block, data.Length - i * block))).ToList();
                var head = hashes.Count == 1 ? new byte[] { 0x16 }.Concat(hashes[0]) : new byte[] { 0x96 }.Concat(sha1.ComputeHash(hashes.SelectMany(h => h).ToArray()));
                return Convert.ToBase64String(head.ToArray()).Replace('+', '-').Replace('/', '_');
            }
        }

        static Dictionary<string, byte[]> Multipart(string contentType, byte[] body)
        {
            var parts = new Dictionary<string, byte[]>();
            var m = Regex.Match(contentType ?? "", "boundary=\"?([^\";]+)\"?");
            if (!m.Success) return parts;
            byte[] sep = Encoding.ASCII.GetBytes("--" + m.Groups[1].Value), blank = Encoding.ASCII.GetBytes("\r\n\r\n");
            int pos = IndexOf(body, sep, 0);
            while (pos >= 0)
            {
                int start = pos + sep.Length, next = IndexOf(body, sep, start), head = IndexOf(body, blank, start);
                if (next < 0) break;
                var name = Regex.Match(head < 0 ? "" : Encoding.UTF8.GetString(body, start, head - start), "\\bname=\"?([^\";\r\n]*)\"?");
                if (name.Success && head < next)
                {
                    var content = new byte[Math.Max(0, next - 2 - (head + 4))];
                    Array.Copy(body, head + 4, content, 0, content.Length);
                    parts[name.Groups[1].Value] = content;
                }
                pos = next;
            }
            return parts;
        }

        static int IndexOf(byte[] hay, byte[] needle, int from)
        {
            for (int i = from; i <= hay.Length - needle.Length; i++)
            {
                int j = 0;
                while (j < needle.Length && hay[i + j] == needle[j]) j++;
                if (j == needle.Length) return i;
            }
            return -1;
        }

        // ---- downloads (patches, releases) and the vendor's pre-fill page ----

        object ServeFile(string path)
        {
            var parts = path.Split(new[] { '/' }, 3);
            string file = parts.Length == 3 && (parts[1] == "patches" || parts[1] == "releases") ? Store.PathOf(parts[1], parts[2]) : null;
            if (file == null || !File.Exists(file)) return new Raw { Status = 404, Data = Encoding.UTF8.GetBytes("{\"error\":\"not found\"}") };
            return new Raw { Type = "application/octet-stream", Data = File.ReadAllBytes(file) };
        }

        // The page of step "1. 预填信息": the company's stored data and the JS bridge links (shc://shc?<base64 JSON>).
        object Prefill(Request r)
        {
            string Bridge(int type, string extra) => "shc://shc?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { type, extra })));
            string H(string s) => WebUtility.HtmlEncode(s);
            var s = Store.sessions.FirstOrDefault(x => x.token == r["token"] && x.expires > Store.Now());
            string html;
            if (s == null)
            {
                html = $"<p>登录信息已失效</p><a id=\"relogin\" href=\"{Bridge(2, "")}\">重新登录</a>";
            }
            else
            {
                var c = Store.CompanyOf(s.company_id);
                var rows = c.report_data.Properties().Where(g => g.Value is JObject)
                    .SelectMany(g => ((JObject)g.Value).Properties().Select(f => $"<tr><td>{H(f.Name)}</td><td>{H(f.Value.ToString())}</td></tr>"));
                html = $"<h3>{H(c.company_name)} {c.report_year}年度报告</h3><table>{string.Concat(rows)}</table>"
                    + $"<a id=\"real_report\" href=\"{Bridge(1, "")}\">2. 正式申报</a> <a id=\"help\" href=\"{Bridge(4, Store.CityOf(c.city_name)?.tutorial_url)}\">申报教程</a>"
                    + $"<img style=\"display:none\" src=\"{Bridge(3, "200")}\">";
            }
            html = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>1. 预填信息</title></head><body>" + html + "</body></html>";
            return new Raw { Type = "text/html; charset=utf-8", Data = Encoding.UTF8.GetBytes(html) };
        }
    }
}
