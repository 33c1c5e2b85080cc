using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using QRCoder;
using System;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tiny.RestClient;

namespace AnnualReport
{
    // 登录窗口: 扫码登录, 账号登录 and 企业名称登录; a login opens the 预填信息 window.
    public partial class SplashForm : Form
    {
        private const int QR_POLL_INTERVAL = 2000;

        // The auth_id of the QR code shown; a new code stops the polling of the old one.
        private string qrAuthId;

        public SplashForm()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.round_logo;
            this.Text = Properties.Resources.app_name + " " + Assembly.GetExecutingAssembly().GetName().Version;
            this.titleLabel.Text = Properties.Resources.app_name + " 登录";
        }

        private void SplashForm_Load(object sender, EventArgs e)
        {
            userNameTextBox.Text = SettingManager.GetInstance().GetUserName();
            companyNameTextBox.Text = SettingManager.GetInstance().GetOtherCompanyName();
            humanNameTextBox.Text = SettingManager.GetInstance().GetOtherHumanName();
            var appUpdate = new AppUpdate();
            appUpdate.HandleSelfUpdate();
            appUpdate.DetectAsync();
            RefreshQrCode();
        }

        // 扫码登录: show a new QR code, then poll its state until a login or its expiry.
        private async void RefreshQrCode()
        {
            qrStatusLabel.Text = "正在获取二维码...";
            try
            {
                var qr = await CommonHelper.GetLoginQr();
                if (qr == null || string.IsNullOrEmpty(qr.auth_id))
                {
                    qrStatusLabel.Text = "获取二维码失败，点击二维码重试";
                    return;
                }
                qrAuthId = qr.auth_id;
                using (var generator = new QRCodeGenerator())
                using (var data = generator.CreateQrCode(qr.auth_id, QRCodeGenerator.ECCLevel.M))
                using (var code = new QRCode(data))
                {
                    qrPictureBox.Image = code.GetGraphic(6);
                }
                qrStatusLabel.Text = "请使用手机扫码登录";
                await PollQrCode(qr);
            }
            catch (Exception ex)
            {
                qrStatusLabel.Text = ex.Message + "，点击二维码重试";
            }
        }

        private async Task PollQrCode(CommonHelper.LoginQrData qr)
        {
            while (qrAuthId == qr.auth_id && !IsDisposed)
            {
                // expire_time is a Unix time in seconds.
                if (DateTimeOffset.UtcNow.ToUnixTimeSeconds() >= qr.expire_time)
                {
                    qrStatusLabel.Text = "二维码已过期，点击二维码刷新";
                    return;
                }
                await Task.Delay(QR_POLL_INTERVAL);
                if (qrAuthId != qr.auth_id || !Visible)
                {
                    continue;
                }
                var result = await CommonHelper.CheckQrCodeStatus(qr.auth_id);
                if (result == null)
                {
                    qrStatusLabel.Text = "网络异常，点击二维码重试";
                    return;
                }
                if (result.code == 200 && result.data != null)
                {
                    qrAuthId = null;
                    Task<UserInfo> login;
                    try
                    {
                        login = Task.FromResult(AcceptLogin(result));
                    }
                    catch (Exception ex)
                    {
                        login = Task.FromException<UserInfo>(ex);
                    }
                    OnLoginResult(login);
                    return;
                }
            }
        }

        private void qrPictureBox_Click(object sender, EventArgs e)
        {
            RefreshQrCode();
        }

        // 账号登录
        private void loginButton_Click(object sender, EventArgs e)
        {
            string userName = userNameTextBox.Text.Trim();
            string pwd = passwordTextBox.Text;
            if (string.IsNullOrEmpty(userName) || userName.Length < 11)
            {
                MessageBox.Show("用户名必须为手机号！");
                return;
            }
            if (string.IsNullOrEmpty(pwd))
            {
                MessageBox.Show("密码不能为空！");
                return;
            }
            SettingManager.GetInstance().SetUserName(userName);
            SettingManager.GetInstance().SetPassword(pwd);
            var paramsHelper = new ParamsHelper()
                .Add("user_phone", userName)
                .Add("password", pwd);
            Login(ApiConst.LOGIN, paramsHelper).ContinueWith(task => this.InvokeOnUiThreadIfRequired(() => OnLoginResult(task)));
        }

        // 企业名称登录: the company name and the name of its legal person.
        private void otherLoginButton_Click(object sender, EventArgs e)
        {
            string companyName = companyNameTextBox.Text.Trim();
            string humanName = humanNameTextBox.Text.Trim();
            if (string.IsNullOrEmpty(companyName) || string.IsNullOrEmpty(humanName))
            {
                MessageBox.Show("企业名称和法人姓名不能为空！");
                return;
            }
            SettingManager.GetInstance().SetOtherCompanyName(companyName);
            SettingManager.GetInstance().SetOtherHumanName(humanName);
            var paramsHelper = new ParamsHelper()
                .Add("company_name", companyName)
                .Add("human_name", humanName);
            Login(ApiConst.OTHER_LOGIN, paramsHelper).ContinueWith(task => this.InvokeOnUiThreadIfRequired(() => OnLoginResult(task)));
        }

        private async Task<UserInfo> Login(string route, ParamsHelper paramsHelper)
        {
            TinyRestClient client = RestClientHelper.createClient(false);
            UserInfoBean result;
            try
            {
                result = await client.PostRequest(route).AddFormParameters(paramsHelper.GetParams()).ExecuteAsync<UserInfoBean>();
            }
            catch (Exception ex)
            {
                LogInstance.GetLogger().Error("Login error: " + ex.Message);
                LogInstance.GetLogger().Trace(ex);
                throw new LoginException(1, "当前网络异常，请稍后重试");
            }
            return AcceptLogin(result);
        }

        /// <summary>
        /// The same checks as a company switch: a valid user of a supported region is saved.
        /// </summary>
        internal static UserInfo AcceptLogin(UserInfoBean result)
        {
            if (result == null || result.code != 200 || result.data == null)
            {
                throw new LoginException(2, result?.msg);
            }
            if (!UserInfoManager.CheckUserInfo(result.data))
            {
                throw new LoginException(2, "返回的登录信息不合法，请联系客服。");
            }
            if (!ChromeRobotFactory.IsSupport(result.data.city_name))
            {
                throw new LoginException(3, "当前版本过低，暂不支持您公司所在地区的年报申报，请升级至最新版本或联系客服了解。");
            }
            UserInfoManager.GetInstance().SaveUserInfo(result.data);
            ReportSuccessHelper.reportEvent(Event.LOGINED, "");
            return result.data;
        }

        private void OnLoginResult(Task<UserInfo> task)
        {
            if (task.Exception != null)
            {
                MessageBox.Show(task.Exception.InnerException.Message, "登录失败");
                return;
            }
            ChromeForm reportForm = new ChromeForm(false, task.Result.annual_report_url);
            qrAuthId = null;
            this.Hide();
            reportForm.ShowDialog();
            this.Close();
        }

        private void adminLoginLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new AdminLoginForm().Show(this);
        }

        // 连续点击标志可上传日志
        private void logoPictureBox_Click(object sender, EventArgs e)
        {
            EnvManager.GetInstance().LogClickOpen();
        }

        private void key_down_login(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.loginButton_Click(this, EventArgs.Empty);
            }
        }
    }
}
