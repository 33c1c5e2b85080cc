using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using AnnualReport;
using AnnualReport.bean;
using AnnualReport.utils;
using AnnualReportServer;
using Xunit;
using static Tests.AnnualReport.ServerFixture;

namespace Tests.AnnualReport
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so these classes can share the
    /// fixture store and the program's singleton managers.
    /// </summary>
    [Collection("AnnualReport")]
    public class ReportTests
    {
        private readonly ServerFixture fx;

        public ReportTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void UpdateCheckFromTheIconMenuFindsTheLatestVersionInstalled()
        {
            // The run stops as soon as Ui.Seen records its first dialog.
            var dialogs = Ui.Run(() => Call<object>(new IconContextMenu(), "CheckUpdateItemClick"), () => Ui.Seen.Count > 0);
            Assert.Contains(dialogs, d => d.Contains("当前已是最新版本"));
        }

        [Fact]
        public void ForcedUpdateExitsWhenRefused()
        {
            // The fixture's version is kept so that the finally block can put it back. Other tests
            // in the collection read the same store.
            var installed = fx.Store.version;
            lock (fx.Store) fx.Store.version = new VersionInfo { ver = "9.0.0.0", force = 1, file = "AnnualReport_9.0.0.0.exe" };
            try
            {
                var watch = Stopwatch.StartNew();
                // The stop condition never holds, so the run lasts the full 15 seconds unless the
                // program ends its loop first. The timing assertion below depends on that gap.
                var dialogs = Ui.Run(() => new AppUpdate().DetectAsync(), () => false, seconds: 15);
                Assert.Contains(dialogs, d => d.Contains("检测到有新版本"));
                // Application.Exit ended the message loop before the run's timeout.
                Assert.True(watch.Elapsed.TotalSeconds < 14);
            }
            finally
            {
                lock (fx.Store) fx.Store.version = installed;
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ConfirmedUpdateReplacesTheProgramThroughTheUpdater(int force)
        {
            var installed = fx.Store.version;
            // Each force value gets its own folder. File.Copy without overwrite throws if
            // AppUpdate.exe is already there from the other case.
            string dir = Path.Combine(fx.Root, "app" + force), cwd = Directory.GetCurrentDirectory(), program = Path.Combine(dir, "AnnualReport.exe");
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppUpdate.exe"), Path.Combine(dir, "AppUpdate.exe"));
            // The program file holds its version as text, so Replaced can tell the old file from
            // the new one by reading it.
            File.WriteAllText(program, "1.0.0.0");
            Directory.CreateDirectory(Path.Combine(fx.Store.Dir, "releases"));
            File.WriteAllText(fx.Store.PathOf("releases", "AnnualReport_9.0.0.0.exe"), "9.0.0.0");
            lock (fx.Store) fx.Store.version = new VersionInfo { ver = "9.0.0.0", force = force, file = "AnnualReport_9.0.0.0.exe" };
            SettingManager.GetInstance().SetAppUpdateTime(0);
            try
            {
                // The program and its updater sit in dir for this run. The working directory is
                // switched back in finally.
                Directory.SetCurrentDirectory(dir);
                // The file can be locked while it is being replaced. An IOException counts as not
                // replaced yet.
                bool Replaced() { try { return File.ReadAllText(program) == "9.0.0.0"; } catch (IOException) { return false; } }
                var dialogs = Ui.Run(() => new AppUpdate().DetectAsync(), Replaced, f =>
                {
                    // Clicks the confirm button of the update message box. Other forms are left
                    // alone.
                    if (f is RichMessageBoxBase) f.Controls.OfType<System.Windows.Forms.FlowLayoutPanel>().Single().Controls.OfType<System.Windows.Forms.Button>().Single(b => b.Text == "确认").PerformClick();
                    return f is RichMessageBoxBase;
                });
                Assert.Contains(dialogs, d => d.Contains("检测到有新版本"));
                Assert.True(Replaced());
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                lock (fx.Store) fx.Store.version = installed;
            }
        }

        [Fact]
        public void LogUploadFromTheIconMenu()
        {
            fx.Login();
            LogInstance.GetLogger().Info("log upload test");
            var dialogs = Ui.Run(() => Call<object>(new IconContextMenu(), "UploadLogsItemClick"), () => Ui.Seen.Count > 0);

            Assert.Contains(dialogs, d => d.Contains("上传日志成功"));
            // The last record belongs to this upload. Earlier tests in the collection may have
            // added logs before it.
            var log = fx.Records("logs").Last();
            Assert.Equal("手动上传", (string)log["errType"]);
            string key = (string)log["logfileUrl"];
            Assert.StartsWith("report/91440400MA00000001/", key);
            using (var zip = ZipFile.OpenRead(fx.Store.PathOf("files", key)))
            {
                Assert.Contains(zip.Entries, e => e.FullName.EndsWith(".log"));
            }
        }

        [Fact]
        public void EventCarriesItsLabelAndLastYear()
        {
            fx.Login();
            Assert.True(ReportSuccessHelper.reportEvent(Event.OPEN_REAL_PAGE).Result);
            Assert.True(ReportSuccessHelper.reportEvent(Event.UPLOAD_PREVIEW_SNAPSHOT_SUCCESS).Result);
            // The event carries the year before DateTime.Now, as a string.
            Assert.Contains(fx.Records("events"), e => (string)e["event"] == "打开正式申报页面"
                && (string)e["year"] == (DateTime.Now.Year - 1).ToString() && (string)e["company_id"] == "c2001");
        }

        /// <summary>
        /// Builds an upload with one report of the given name. The two tests below show that the
        /// year comes from that name: "2025年度报告" gives 2025.
        /// </summary>
        static ReportRecordUploadBean Record(string companyName, string reportName)
        {
            return new ReportRecordUploadBean
            {
                uid = "u1001", companyName = companyName, successUrl = "", sendNotice = true,
                reportList = new List<Report> { new Report { reportName = reportName, reportStatus = "已公示", reportTime = 0 } }
            };
        }

        [Fact]
        public void ReportHistoryOfAFiledYear()
        {
            fx.Login();
            var reply = RpaApiHelper.UploadReportRecord(Record("珠江示例贸易有限公司", "2025年度报告")).Result;
            Assert.Equal(200, reply.code);
            Assert.Equal(2025, reply.data);
            // A matching upload also records the year on the company in the store.
            Assert.Contains(2025, fx.Store.CompanyOf("c2001").filed_years);
        }

        [Fact]
        public void ReportHistoryOfAnotherCompanyOrOfNoFiledYear()
        {
            fx.Login();
            Assert.Equal((int)UploadReportCode.COMPANY_NOT_MATCH, RpaApiHelper.UploadReportRecord(Record("别家示例有限公司", "2025年度报告")).Result.code);
            Assert.Equal((int)UploadReportCode.REPORT_RECORD_NOT_FOUND, RpaApiHelper.UploadReportRecord(Record("珠江示例贸易有限公司", "2024年度报告")).Result.code);
        }

        [Fact]
        public void RobotUploadsTheReceiptAndThePreviewSnapshot()
        {
            fx.Login();
            // Counted before the run, so the stop condition waits for a new receipt and not one
            // left by an earlier test.
            int successes = fx.Records("successes").Count;
            Task preview = null;
            Ui.Run(() =>
            {
                var form = new ChromeForm(true, "");
                form.Show();
                var robot = Field<ChromeRobot>(form, "curRobot");
                Call<object>(robot, "UploadSnapshotAndReport");
                // The task is kept so that the stop condition can wait for the preview upload to
                // finish.
                preview = Call<Task>(robot, "UploadPreviewSnapshot", Constants.ScreenshotMethod.WindowsForms, 70);
            }, () => preview != null && preview.IsCompleted && fx.Records("successes").Count > successes, f => f is HtmlDialog);

            var receipt = fx.Records("successes").Last();
            var declared = fx.Records("declared_data").Last();
            Assert.True((bool)receipt["uploaded"]);
            Assert.True((bool)declared["uploaded"]);
            Assert.Equal((DateTime.Now.Year - 1).ToString(), (string)declared["reportYear"]);
            Assert.True(File.Exists(fx.Store.PathOf("files", (string)declared["imgUrl"])));
        }
    }
}
