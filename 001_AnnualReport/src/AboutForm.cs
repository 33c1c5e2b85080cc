/*
 * Shows an about window with the logo, the app name taken from resources and the running assembly
 * version, and clicking the version label hands off to EnvManager's ClickOpen.
 */
using System;
using System.Windows.Forms;

namespace AnnualReport
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            //设置窗体图标
            this.Icon = Properties.Resources.round_logo;

            this.Text = "关于";
        }

        private void VersionLabel_Click(object sender, EventArgs e)
        {
            EnvManager.GetInstance().ClickOpen();
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            AppNameLabel.Text = Properties.Resources.app_name;
            // Replaces the designer placeholder "1.0.0" with the executing assembly's four-part
            // version, such as 1.2.3.0.
            this.VersionLabel.Text = System.Reflection.Assembly.GetExecutingAssembly()
                .GetName().Version.ToString();
        }
    }
}
