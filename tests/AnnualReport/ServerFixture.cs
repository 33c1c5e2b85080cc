using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AnnualReport;
using AnnualReport.bean;
using AnnualReport.utils;
using AnnualReportServer;
using Xunit;

namespace Tests.AnnualReport
{
    [CollectionDefinition("AnnualReport")]
    public class AnnualReportCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>
    /// The vendor-server replacement hosted in-process on a free port, with the part's settings and
    /// its data folder (%APPDATA%, i.e. XDG_CONFIG_HOME under Mono) pointed at temporary folders.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly ApiServer Server;
        public readonly string Root = Path.Combine(Path.GetTempPath(), "ar_tests_" + Guid.NewGuid().ToString("N"));

        public ServerFixture()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "appdata"));
            // The UI thread of the tests starts first, so WinForms' synchronization context belongs to it.
            Ui.Run(() => { }, () => true);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Server = new ApiServer(Path.Combine(Root, "server"));
            Server.Start(port);
            // The part reads its base URLs from the appSettings of this test domain, which Mono's
            // configuration system keeps in its cached Configuration.
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings["ApiBaseUrl"].Value = Server.BaseUrl;
            config.AppSettings.Settings["ApiTestBaseUrl"].Value = Server.BaseUrl;
            config.AppSettings.Settings["UploadHost"].Value = Server.BaseUrl + "upload/";
        }

        public Store Store => Server.Store;

        public List<Newtonsoft.Json.Linq.JObject> Records(string kind)
        {
            lock (Store) return Store.Records(kind).ToList();
        }

        /// <summary>Logs out on the client, then logs in with the account login of the login screen.</summary>
        public UserInfo Login(string phone = "13900000001", string password = "pass12345")
        {
            Logout();
            var p = new ParamsHelper().Add("user_phone", phone).Add("password", password);
            return Call<Task<UserInfo>>(new SplashForm(), "Login", ApiConst.LOGIN, p).GetAwaiter().GetResult();
        }

        public static void Logout()
        {
            UserInfoManager.GetInstance().ClearUserInfo();
            FillCofigManager.GetInstance().ClearConfigData();
        }

        /// <summary>What the phone makes after scanning a login QR code.</summary>
        public string ConfirmQr(string authId, string phone, string password)
        {
            using (var client = new HttpClient())
            {
                var form = new FormUrlEncodedContent(new Dictionary<string, string> { { "auth_id", authId }, { "phone", phone }, { "password", password } });
                return client.PostAsync(Server.BaseUrl + "api/app/confirm_qr", form).Result.Content.ReadAsStringAsync().Result;
            }
        }

        public static T Call<T>(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var m = type.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            return (T)m.Invoke(target is Type ? null : target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public void Dispose()
        {
            Server.Stop();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Runs a job on the one UI thread of the tests until done() or the timeout; the message boxes it
    /// opens (and the forms answer() accepts) are read and closed, as a user would close them.
    /// Mono's WinForms posts every await continuation to the thread that first used its
    /// synchronization context, so that is this thread; forms that tests make elsewhere install none.
    /// </summary>
    public static class Ui
    {
        /// <summary>The texts of the dialogs closed so far in the current run.</summary>
        public static List<string> Seen = new List<string>();

        static readonly System.Collections.Concurrent.BlockingCollection<Action> jobs = new System.Collections.Concurrent.BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                foreach (var job in jobs.GetConsumingEnumerable()) job();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static List<string> Run(Action start, Func<bool> done, Func<Form, bool> answer = null, int seconds = 20)
        {
            var dialogs = Seen = new List<string>();
            Exception error = null;
            var finished = new ManualResetEventSlim();
            jobs.Add(() =>
            {
                try
                {
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    var host = new Form { ShowInTaskbar = false, Opacity = 0 };
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    var end = DateTime.Now.AddSeconds(seconds);
                    bool finishing = false;
                    host.Load += (s, e) => { timer.Start(); start(); };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Visible).ToList())
                        {
                            string text = TextOf(f);
                            if ((answer != null && answer(f)) || f.GetType().Name == "MessageBoxForm" || f is RichMessageBoxBase)
                            {
                                dialogs.Add(text);
                                // A dialog that answer() answered with one of its buttons closes by itself.
                                if (f.DialogResult == DialogResult.None) f.Close();
                            }
                        }
                        if (finishing || done() || DateTime.Now > end)
                        {
                            // Modal windows close first; the host closes once their loops have returned.
                            finishing = true;
                            var open = Application.OpenForms.Cast<Form>().Where(f => f != host).Reverse().ToList();
                            open.ForEach(f => f.Close());
                            if (open.Count == 0)
                            {
                                timer.Stop();
                                host.Close();
                            }
                        }
                    };
                    Application.Run(host);
                    timer.Dispose();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    finished.Set();
                }
            });
            if (!finished.Wait(TimeSpan.FromSeconds(seconds + 30))) throw new TimeoutException("the UI job did not end");
            if (error != null) throw error;
            return dialogs;
        }

        static string TextOf(Control c)
        {
            var text = c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(TextOf));
            // Mono's message box draws its text itself.
            var field = c.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field != null ? text + " " + field.GetValue(c) : text;
        }
    }
}
