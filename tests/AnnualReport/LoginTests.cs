using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AnnualReport;
using AnnualReport.bean;
using AnnualReport.utils;
using Xunit;
using static Tests.AnnualReport.ServerFixture;

namespace Tests.AnnualReport
{
    /// <summary>
    /// Tests in one xUnit collection share ServerFixture and never run in parallel, so they don't
    /// race on the user and setting singletons.
    /// </summary>
    [Collection("AnnualReport")]
    public class LoginTests
    {
        private readonly ServerFixture fx;

        public LoginTests(ServerFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void AccountLoginSavesTheServersUser()
        {
            var user = fx.Login();

            var saved = UserInfoManager.GetInstance().GetUserInfo();
            Assert.Equal("珠江示例贸易有限公司", saved.company_name);
            Assert.Contains(fx.Store.sessions, s => s.user_token == user.user_token && s.company_id == "c2001");
            Assert.False(UserInfoManager.GetInstance().hasLoginTokenExpired());
        }

        [Fact]
        public void QrLoginOnTheLoginScreenWaitsForThePhone()
        {
            Logout();
            string confirmed = null;
            var dialogs = Ui.Run(() => new SplashForm().Show(), () =>
            {
                var splash = Application.OpenForms.OfType<SplashForm>().FirstOrDefault();
                string authId = splash == null ? null : Field<string>(splash, "qrAuthId");
                // The guard makes the status check and confirmation happen once, and only after
                // the splash form has set its qrAuthId.
                if (confirmed == null && authId != null)
                {
                    // Task.Run keeps the blocking .Result from waiting on the current
                    // synchronization context.
                    Assert.Equal("等待手机扫码确认", Task.Run(() => CommonHelper.CheckQrCodeStatus(authId)).Result.msg);
                    confirmed = fx.ConfirmQr(authId, "13900000002", "pass67890");
                }
                return Application.OpenForms.OfType<ChromeForm>().Any();
            });

            Assert.Contains("true", confirmed);
            Assert.Equal("浦江示例咨询有限公司", UserInfoManager.GetInstance().GetUserInfo().company_name);
        }

        [Fact]
        public void AdminLoginForACustomersPhone()
        {
            Logout();
            // The user id comes from the customer's phone, while the admin's phone is what gets
            // saved as the user name.
            var user = Call<Task<UserInfo>>(new AdminLoginForm(), "Login", "13900000002", "13800000000", "admin12345").Result;

            Assert.Equal("u1002", user.user_id);
            Assert.Equal("u1002", UserInfoManager.GetInstance().GetUserInfo().user_id);
            Assert.Equal("13800000000", SettingManager.GetInstance().GetUserNamePro());
        }

        [Fact]
        public void WrongPasswordsGiveTheServersMessage()
        {
            Assert.Equal("账号或密码错误", Assert.Throws<LoginException>(() => fx.Login(password: "wrong-pass")).Message);
            var admin = Assert.Throws<LoginException>(() =>
                Call<Task<UserInfo>>(new AdminLoginForm(), "Login", "13900000002", "13800000000", "wrong-pass").GetAwaiter().GetResult());
            Assert.Equal("管理员账号或密码错误", admin.Message);
            Assert.Null(UserInfoManager.GetInstance().GetUserInfo());
        }

        [Fact]
        public void EmptyPasswordIsRefusedOnTheLoginScreen()
        {
            Logout();
            // Counted before the click, so an unchanged count shows the empty password never
            // reached the server.
            int sessions = fx.Store.sessions.Count;
            bool clicked = false;
            var dialogs = Ui.Run(() =>
            {
                var splash = new SplashForm();
                Field<TextBox>(splash, "userNameTextBox").Text = "13900000001";
                Field<TextBox>(splash, "passwordTextBox").Text = "";
                Call<object>(splash, "loginButton_Click", splash, EventArgs.Empty);
                clicked = true;
            }, () => clicked);

            Assert.Contains(dialogs, d => d.Contains("密码不能为空！"));
            Assert.Equal(sessions, fx.Store.sessions.Count);
        }
    }
}
