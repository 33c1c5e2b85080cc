using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CefSharp;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AnnualReport;
using AnnualReport.utils;
using CefSharp.WinForms;
using Xunit;
using static Tests.AnnualReport.ServerFixture;

namespace Tests.AnnualReport
{
    [Collection("AnnualReport")]
    public class WindowTests
    {
        private readonly ServerFixture fx;

        public WindowTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// A ChromeForm counts as the filing window only when its isAutoFillMode field is set.
        /// </summary>
        static bool IsFilingWindow(Form f) => f is ChromeForm && Field<bool>(f, "isAutoFillMode");

        [Fact]
        public void PreFillPageBridgeReportsAnEventAndOpensTheFilingWindow()
        {
            var user = fx.Login();
            string page = new HttpClient().GetStringAsync(user.annual_report_url).Result;
            var links = Regex.Matches(page, "href=\"(shc://[^\"]+)\"|src=\"(shc://[^\"]+)\"").Cast<Match>()
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToList();
            bool filingOpened = false;
            Ui.Run(() =>
            {
                var form = new ChromeForm(false, user.annual_report_url);
                form.Show();
                var browser = Field<ChromiumWebBrowser>(form, "browser");
                browser.Load(links.Last());   // type 3: event 200
                browser.Load(links.First());  // type 1: 正式申报
            }, () => filingOpened, f => filingOpened |= IsFilingWindow(f));

            Assert.True(filingOpened);
            Assert.Contains(fx.Records("events"), e => (string)e["state"] == "200" && (string)e["event"] == "打开预填页面");
        }

        [Fact]
        public void FilingWindowDownloadsTheFillConfigAndStartsTheCitysRobot()
        {
            var user = fx.Login();
            ChromeForm form = null;
            bool tutorial = false;
            // Event 400: the robot saw the portal page of the user's city load.
            int Opened() => fx.Records("events").Count(e => (string)e["state"] == "400");
            // A baseline count, so only events raised during this run count.
            int opened = Opened();
            // The run ends only once the tutorial dialog, a new 400 event and the downloaded
            // config have all been seen.
            Ui.Run(() => (form = new ChromeForm(true, "")).Show(),
                () => tutorial && Opened() > opened && FillCofigManager.GetInstance().GetConfigData() != null,
                f => tutorial |= f is HtmlDialog);

            Assert.IsType<GuangDongRobot>(Field<ChromeRobot>(form, "curRobot"));
            Assert.Equal(user.url, Field<ChromiumWebBrowser>(form, "browser").Address);
            Assert.True(tutorial);
            Assert.True(Opened() > opened);
            var config = FillCofigManager.GetInstance().GetConfigData();
            Assert.Equal("0756-3300001", config.base_info.GetFillConfigByName("联系电话").value);
            Assert.Equal(2, config.shareholder_info.user_shareholder_info.Count);
        }

        [Fact]
        public void FillConfigCode444MeansTheLoginIsGone()
        {
            var user = fx.Login();
            // The session is expired on the server side, so the next config request finds the
            // login gone.
            lock (fx.Store) fx.Store.sessions.First(s => s.token == user.token).expires = 0;

            // Wait wraps the failure in an AggregateException. The FillConfigException is its
            // inner exception.
            var e = Assert.Throws<System.AggregateException>(() => FillCofigManager.GetInstance().UpdateFillConfig().Wait());
            Assert.Equal(FillConfigException.TYPE_TOKEN_ERROR, ((FillConfigException)e.InnerException).type);
        }

        [Fact]
        public void AutoFillAsksThenReadsThePagesTabThroughTheBrowser()
        {
            fx.Login();
            var dialogs = Ui.Run(() =>
            {
                var form = new ChromeForm(true, "");
                form.Show();
                Call<object>(form, "autoFillButton_Click_1", form, EventArgs.Empty);
            }, () => Ui.Seen.Any(d => d.Contains("当前页面无需填充")), f =>
            {
                // Only the message box with both OK and Cancel is the question, and OK accepts it.
                // Other message boxes are left alone.
                if (f.GetType().Name == "MessageBoxForm" && f.Controls.OfType<Button>().Any(b => b.Text == "Cancel"))
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                return f is HtmlDialog;
            });

            // The browser stand-in runs no page script, so no tab is found and the code's own message follows.
            Assert.Contains(dialogs, d => d.Contains("是否使用自记账填充当前页面表格"));
            Assert.Contains(dialogs, d => d.Contains("当前页面无需填充或填充失败"));
        }

        [Fact]
        public void CompanySwitchThroughTheSelector()
        {
            var user = fx.Login();
            ChromeForm form = null;
            bool opened = false;
            Ui.Run(() => (form = new ChromeForm(false, user.annual_report_url)).Show(), () =>
            {
                // The selector is opened once, after the switch icon shows. BeginInvoke posts the
                // call to the form's thread, so this check returns instead of waiting inside the
                // call.
                if (!opened && Field<PictureBox>(form, "switchCompanyPictureBox").Visible)
                {
                    opened = true;
                    form.BeginInvoke((MethodInvoker)(() => Call<object>(form, "ShowSwitchCompanyForm")));
                }
                return UserInfoManager.GetInstance().GetUserInfo().company_id == "c2002";
            }, f =>
            {
                // Acts only while c2001 is still the selected company, so picking index 1 happens
                // once.
                if (f is CompanySelectorForms selector && selector.SelectedCompany?.company_id == "c2001")
                {
                    var list = Field<ListBox>(selector, "companyListBox");
                    list.SelectedIndex = 1;
                    Field<Button>(selector, "okButton").PerformClick();
                }
                return false;
            });

            Assert.Equal("鹏城示例科技（深圳）有限公司", Field<Label>(form, "companyNameLabel").Text);
            // The switch is also stored in the server's session, not only in the window.
            Assert.Equal("c2002", fx.Store.sessions.First(s => s.token == user.token).company_id);
        }

        [Fact]
        public void CompanyNameCheckComparesWithTheLoggedInCompany()
        {
            fx.Login();
            Assert.True(RpaApiHelper.CheckCompanyName("u1001", "珠江示例贸易有限公司").Result);
            Assert.False(RpaApiHelper.CheckCompanyName("u1001", "珠江另一家贸易有限公司").Result);
        }

        [Fact]
        public void ShareholderWindowListsTheStoredShareholders()
        {
            fx.Login();
            // The config is downloaded first, so the window has shareholders to list.
            FillCofigManager.GetInstance().UpdateFillConfig().Wait();
            int rows = -1;
            Ui.Run(() =>
            {
                var form = new ChromeForm(true, "");
                form.Show();
                form.DisplayShareholderInfo();
            }, () => rows >= 0, f =>
            {
                // The grid is looked for among the form's controls and one level below them.
                if (f is ShareholderForm s) rows = s.Controls.OfType<DataGridView>().Concat(s.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<DataGridView>())).First().Rows.Count;
                return f is ShareholderForm || f is HtmlDialog;
            });

            Assert.Equal(2, rows);
        }
    
        [Fact]
        public void ContactOpensTheServiceQrCode()
        {
            var user = fx.Login();
            bool shown = false;
            Ui.Run(() =>
            {
                var form = new ChromeForm(false, user.annual_report_url);
                form.Show();
                Call<object>(form, "contactButton_Click", form, EventArgs.Empty);
            }, () => shown, f => shown |= f is CustomQRCodeForm);

            Assert.True(shown);
        }

        [Fact]
        public void BackAndZoomButtonsDriveTheBrowser()
        {
            var user = fx.Login();
            string back = null;
            double zoom = 0;
            Ui.Run(() =>
            {
                var form = new ChromeForm(false, user.annual_report_url);
                form.Show();
                var browser = Field<ChromiumWebBrowser>(form, "browser");
                // A second page is loaded so that the back button has a page to return to.
                browser.Load(fx.Server.BaseUrl + "annual-report/prefill?token=");
                Call<object>(form, "backButton_Click", form, EventArgs.Empty);
                back = browser.Address;
                Call<object>(form, "zoomInButton_Click", form, EventArgs.Empty);
                // Read right after the click. The stop condition holds at the first check, so the
                // run ends after this action.
                zoom = browser.ZoomLevel;
            }, () => true);

            Assert.Equal(user.annual_report_url, back);
            Assert.True(zoom > 0);
        }

        [Fact]
        public void HiddenSwitchOfTheAboutBoxOpensTheDebugSettings()
        {
            bool opened = false;
            Ui.Run(() =>
            {
                var about = new AboutForm();
                about.Show();
                // Seven clicks on the version label open the debug settings. A message box shown
                // on the way is dismissed with OK.
                for (int i = 0; i < 7; i++) Call<object>(about, "VersionLabel_Click", about, EventArgs.Empty);
            }, () => opened, f =>
            {
                if (f.GetType().Name == "MessageBoxForm") f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                opened |= f is DebugSettingForm;
                return f is DebugSettingForm;
            });

            Assert.True(opened);
        }

        [Fact]
        public void DebugMenuOpensTheScriptTool()
        {
            var user = fx.Login();
            bool opened = false;
            Ui.Run(() =>
            {
                var form = new ChromeForm(false, user.annual_report_url);
                form.Show();
                Call<object>(form, "scriptTestToolStripMenuItem_Click", form, EventArgs.Empty);
            }, () => opened, f => opened |= f is ChromeScriptTest);

            Assert.True(opened);
        }

        class DownloadCallback : IBeforeDownloadCallback
        {
            public string Path;
            public void Continue(string downloadPath, bool showDialog) => Path = downloadPath;
        }

        [Fact]
        public void DownloadsGoToTheUsersDownloadsFolder()
        {
            // The handler is a private nested type of ChromeForm, so it is created by reflection.
            var handler = (IDownloadHandler)Activator.CreateInstance(typeof(ChromeForm).GetNestedType("InnerDownloadHandler", BindingFlags.NonPublic));
            var item = new DownloadItem { SuggestedFileName = "年报回执.pdf" };
            var callback = new DownloadCallback();
            handler.OnBeforeDownload(null, null, item, callback);

            Assert.Equal(item.FullPath, callback.Path);
            Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), callback.Path);
            // Separators are normalised so the check holds for either path style.
            Assert.EndsWith("Downloads" + Path.DirectorySeparatorChar + "年报回执.pdf", callback.Path.Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
