using System.Linq;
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
            Ui.Run(() => (form = new ChromeForm(true, "")).Show(),
                () => FillCofigManager.GetInstance().GetConfigData() != null && Field<ChromiumWebBrowser>(form, "browser").Address == user.url,
                f => f is HtmlDialog);

            Assert.IsType<GuangDongRobot>(Field<ChromeRobot>(form, "curRobot"));
            var config = FillCofigManager.GetInstance().GetConfigData();
            Assert.Equal("0756-3300001", config.base_info.GetFillConfigByName("联系电话").value);
            Assert.Equal(2, config.shareholder_info.user_shareholder_info.Count);
        }

        [Fact]
        public void FillConfigCode444MeansTheLoginIsGone()
        {
            var user = fx.Login();
            lock (fx.Store) fx.Store.sessions.First(s => s.token == user.token).expires = 0;

            var e = Assert.Throws<System.AggregateException>(() => FillCofigManager.GetInstance().UpdateFillConfig().Wait());
            Assert.Equal(FillConfigException.TYPE_TOKEN_ERROR, ((FillConfigException)e.InnerException).type);
        }

        [Fact]
        public void CompanySwitchThroughTheSelector()
        {
            var user = fx.Login();
            ChromeForm form = null;
            bool opened = false;
            Ui.Run(() => (form = new ChromeForm(false, user.annual_report_url)).Show(), () =>
            {
                if (!opened && Field<PictureBox>(form, "switchCompanyPictureBox").Visible)
                {
                    opened = true;
                    form.BeginInvoke((MethodInvoker)(() => Call<object>(form, "ShowSwitchCompanyForm")));
                }
                return UserInfoManager.GetInstance().GetUserInfo().company_id == "c2002";
            }, f =>
            {
                if (f is CompanySelectorForms selector && selector.SelectedCompany?.company_id == "c2001")
                {
                    var list = Field<ListBox>(selector, "companyListBox");
                    list.SelectedIndex = 1;
                    Field<Button>(selector, "okButton").PerformClick();
                }
                return false;
            });

            Assert.Equal("鹏城示例科技（深圳）有限公司", Field<Label>(form, "companyNameLabel").Text);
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
            FillCofigManager.GetInstance().UpdateFillConfig().Wait();
            int rows = -1;
            Ui.Run(() =>
            {
                var form = new ChromeForm(true, "");
                form.Show();
                form.DisplayShareholderInfo();
            }, () => rows >= 0, f =>
            {
                if (f is ShareholderForm s) rows = s.Controls.OfType<DataGridView>().Concat(s.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<DataGridView>())).First().Rows.Count;
                return f is ShareholderForm || f is HtmlDialog;
            });

            Assert.Equal(2, rows);
        }
    }
}
