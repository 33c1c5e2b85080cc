// Data of the stand-in vendor server (see Program.cs): one JSON file, store.json, in the data folder,
// started from the embedded seed.json; uploaded files under files/, patch and release files under
// patches/ and releases/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AnnualReportServer
{
    public class User
    {
        public string user_id, phone, password, company_id;
        public List<string> company_ids = new List<string>();
    }

    public class Manager
    {
        public string phone, password, name;
    }

    public class Company
    {
        public string company_id, company_name, social_credit_code, operators_id_card, company_operators, tax_phone, city_name;
        public int report_year;
        public Dictionary<string, object> extra_info;
        // Annual-report data by fill-config group and field name, e.g. base_info.联系电话.
        public JObject report_data = new JObject();
        public JArray shareholders = new JArray();
        public List<int> filed_years = new List<int>();
        public string company_type, report_attribute, portal_password;
    }

    public class City
    {
        public string city_name, url, homepage_url, tutorial_url;
        // Fill config of the city's portal: groups of {preprocess_js, config:[{name, idOrName, js, extra}]}.
        public JObject fill_config;
    }

    public class VersionInfo
    {
        public string ver, file, msg, title;
        public int force;
    }

    public class Session
    {
        public string token, user_token, user_id, company_id;
        public long expires;
    }

    public class QrCode
    {
        public string auth_id, user_id;
        public long expire_time;
    }

    public class UploadToken
    {
        public string token;
        public bool log;
        public long expires;
    }

    public class Store
    {
        public int session_expire = 7 * 24 * 3600;
        public List<User> users = new List<User>();
        public List<Manager> managers = new List<Manager>();
        public List<Company> companies = new List<Company>();
        public List<City> cities = new List<City>();
        public VersionInfo version = new VersionInfo();
        public List<Session> sessions = new List<Session>();
        public List<QrCode> qr_codes = new List<QrCode>();
        public List<UploadToken> upload_tokens = new List<UploadToken>();
        // Records by kind: files, events, successes, report_history, declared_data, logs, html_files, page_report_data.
        public Dictionary<string, List<JObject>> records = new Dictionary<string, List<JObject>>();

        [JsonIgnore] public string Dir;

        public static Store Open(string dir)
        {
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "store.json");
            string text;
            if (File.Exists(path))
            {
                text = File.ReadAllText(path);
            }
            else
            {
                using (var s = typeof(Store).Assembly.GetManifestResourceStream("seed.json"))
                using (var r = new StreamReader(s))
                {
                    text = r.ReadToEnd();
                }
            }
            var store = JsonConvert.DeserializeObject<Store>(text);
            store.Dir = dir;
            store.Save();
            return store;
        }

        public void Save()
        {
            File.WriteAllText(Path.Combine(Dir, "store.json"), JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public List<JObject> Records(string kind)
        {
            if (!records.TryGetValue(kind, out var list))
            {
                records[kind] = list = new List<JObject>();
            }
            return list;
        }

        public JObject Add(string kind, object record)
        {
            var list = Records(kind);
            var o = JObject.FromObject(record);
            o["id"] = list.Count + 1;
            o["time"] = Now();
            list.Add(o);
            return o;
        }

        public string PathOf(string folder, string name)
        {
            string root = Path.GetFullPath(Path.Combine(Dir, folder));
            string full = Path.GetFullPath(Path.Combine(root, name ?? ""));
            return full.StartsWith(root + Path.DirectorySeparatorChar) ? full : null;
        }

        public Company CompanyOf(string id) => companies.FirstOrDefault(c => c.company_id == id);
        public User UserOf(string id) => users.FirstOrDefault(u => u.user_id == id);
        public City CityOf(string name) => cities.FirstOrDefault(c => c.city_name == name);
    }
}
