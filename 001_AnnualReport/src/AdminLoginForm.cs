/*
 * Lets a file manager sign in on behalf of a user's phone number. The button handler checks the
 * three inputs, Login posts them as form fields to the super-login endpoint, and a continuation
 * marshalled to the UI thread opens ChromeForm at the returned annual report URL. A successful
 * login stores the manager name and password through SettingManager, and AdminLoginForm_Load reads
 * them back to prefill the fields the next time the form opens. Pressing Enter in the user name
 * box runs the same click path.
 */
using System;
using System.Windows.Forms;
using AnnualReport.bean;
using AnnualReport.extensions;
using AnnualReport.utils;
using Tiny.RestClient;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace AnnualReport
{
    // 文件管理员登录窗口
    public partial class AdminLoginForm : Form
    {

        public AdminLoginForm()
        {
            InitializeComponent();

            //设置窗体图标
            this.Icon = Properties.Resources.round_logo;
        }

        // 文件管理员登录
        private async Task<UserInfo> Login(string phone, string adminUserName, string pwd)
        {
            TinyRestClient client = RestClientHelper.createClient(false);
            // Login reports every failure as a LoginException: code 3 for an unsupported city,
            // code 2 for a server rejection with the server's message, and code 1 for any other
            // exception, such as a network error.
            try
            {

                ParamsHelper paramsHelper = new ParamsHelper();
                paramsHelper.Add("user_phone", phone);
                paramsHelper.Add("manager_phone", adminUserName);
                paramsHelper.Add("manager_pwd", pwd);
                Dictionary<string, string> pamras = paramsHelper.GetParams();
                UserInfoBean result = await client.PostRequest(ApiConst.SUPER_LOGIN).AddFormParameters(pamras).ExecuteAsync<UserInfoBean>();

                if (result.code == 200 && result.data != null)
                {
                    // The region check runs before anything is saved, so an unsupported city
                    // leaves the stored credentials and user info unchanged.
                    if (!ChromeRobotFactory.IsSupport(result.data.city_name))
                    {
                        throw new LoginException(3, "当前版本过低，暂不支持您公司所在地区的年报申报，请升级至最新版本或联系客服了解。");
                    }

                    // 保存登录的管理员和密码
                    SettingManager.GetInstance().SetUserNamePro(adminUserName);
                    SettingManager.GetInstance().SetPasswordPro(pwd);

                    UserInfoManager.GetInstance().SaveUserInfo(result.data);

                    ReportSuccessHelper.reportEvent(Event.ADMIN_LOGINED, "");
                    return result.data;
                }
                else
                {
                    throw new LoginException(2, result.msg);
                }
            }
            catch (LoginException ex)
            {
                // Without this clause, the general catch below would turn region and server errors
                // into the network message and code 1.
                throw ex;
            }
            catch (Exception ex)
            {
                LogInstance logInstance = LogInstance.GetLogger();
                logInstance.Error("Login error: {0}" + ex.Message);
                logInstance.Trace(ex);
                throw new LoginException(1, "当前网络异常，请稍后重试");
            }
        }
        // 登录按钮事件
        private void loginButton_Click(object sender, EventArgs e)
        {
            string userName = userNameTextBox.Text;
            string adminUserName = AdminUserNameTextBox.Text;
            string pwd = AdminPassTextBox.Text;

            // Only the length is checked, so any entry of at least 11 characters passes and a
            // 10-character entry is rejected.
            if (string.IsNullOrEmpty(userName) || userName.Length < 11)
            {
                MessageBox.Show("用户名必须为手机号！");
                return;
            }

            if (string.IsNullOrEmpty(adminUserName))
            {
                MessageBox.Show("管理员不能为空！");
                return;
            }

            // Passwords shorter than 8 characters are rejected, and a password of exactly 8
            // characters passes.
            if (string.IsNullOrEmpty(pwd) || pwd.Length < 8)
            {
                MessageBox.Show("密码必须大于8位！");
                return;
            }

            // The continuation may run off the UI thread, so all form and message box work goes
            // back through InvokeOnUiThreadIfRequired.
            this.Login(userName, adminUserName, pwd).ContinueWith(
                 task =>
                 {
                     this.InvokeOnUiThreadIfRequired(() =>
                     {
                         // A faulted task wraps the thrown LoginException as its inner exception,
                         // and that exception's message is what the user sees.
                         if (task.Exception != null || task.Result == null)
                         {
                             MessageBox.Show(task.Exception.InnerException.Message, "登录失败");
                             return;
                         }

                         UserInfo userInfo = task.Result as UserInfo;

                         if (userInfo == null)
                         {
                             // 登录状态错误
                             MessageBox.Show("当前登录信息不可用，请重新登录", "提示",
                                                         MessageBoxButtons.OK);
                             return;
                         }

                         if (string.IsNullOrEmpty(userInfo.annual_report_url))
                         {
                             // 登录状态错误
                             MessageBox.Show("当前登录信息不可用，请联系客服", "提示",
                                                         MessageBoxButtons.OK);
                             return;
                         }

                         // While the report window runs modally, this form and every open
                         // SplashForm are hidden, and the splash forms are shown again only after
                         // ShowDialog returns.
                         ChromeForm reportForm = new ChromeForm(false, userInfo.annual_report_url);
                         // 把当前窗体隐藏
                         this.Visible = false;
                         // 把splash隐藏
                         foreach (SplashForm splashForm in Application.OpenForms.OfType<SplashForm>())
                         {
                             splashForm.Hide();
                         }

                         reportForm.ShowDialog();

                         foreach (SplashForm splashForm in Application.OpenForms.OfType<SplashForm>())
                         {
                             splashForm.Show();
                         }
                         // After the report window closes, this login form is disposed and closed
                         // rather than shown again.
                         this.Dispose();
                         Close();
                     });
                 }
            );

        }

        private void AdminLoginForm_Load(object sender, EventArgs e)
        {
            // Prefills the fields from the values that the last successful Login saved, and empty
            // values leave the boxes blank.
            string userName = SettingManager.GetInstance().GetUserNamePro();
            if (!string.IsNullOrEmpty(userName))
            {
                AdminUserNameTextBox.Text = userName;
            }

            string pwd = SettingManager.GetInstance().GetPasswordPro();
            if (!string.IsNullOrEmpty(pwd))
            {
                AdminPassTextBox.Text = pwd;
            }

        }

        private void key_down_login(object sender, KeyPressEventArgs e)
        {
            // KeyPress is wired only to the user name box, so pressing Enter in the admin fields
            // does not trigger a login.
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.loginButton_Click(this, EventArgs.Empty);
            }
        }
    }
}
