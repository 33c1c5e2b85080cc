using AnnualReport;
using AnnualReport.utils;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests.AnnualReport
{
    [Collection("AnnualReport")]
    public class StartTests
    {
        [Fact]
        public void Main_WithoutSavedUser_OpensLoginScreen()
        {
            UserInfoManager.GetInstance().ClearUserInfo();
            SplashForm shown = null;
            // Main runs its own WinForms message loop, so it gets a dedicated thread. WinForms
            // needs that thread to be STA.
            var thread = new Thread(() =>
            {
                // Idle fires once the loop is running. The first SplashForm seen is closed, and
                // the test then expects Main to return.
                Application.Idle += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<SplashForm>().FirstOrDefault();
                    if (form != null && shown == null)
                    {
                        shown = form;
                        form.Close();
                    }
                };
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // The 60-second limit makes a loop that never ends fail the test instead of hanging
            // it.
            Assert.True(thread.Join(60000));
            Assert.NotNull(shown);
        }
    }
}
