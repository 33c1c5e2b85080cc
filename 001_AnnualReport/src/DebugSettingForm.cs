using AnnualReport.utils;
using System.Windows.Forms;

namespace AnnualReport
{
    // Debug环境设置: the global debug switch and the test server switch (takes effect on restart).
    public class DebugSettingForm : Form
    {
        private readonly CheckBox globalDebugCheckBox = new CheckBox();
        private readonly CheckBox testEnvCheckBox = new CheckBox();
        private readonly Button saveButton = new Button();

        public DebugSettingForm()
        {
            Text = "Debug环境设置";
            ClientSize = new System.Drawing.Size(320, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            globalDebugCheckBox.SetBounds(30, 20, 260, 30);
            globalDebugCheckBox.Text = "全局调试模式";
            globalDebugCheckBox.Checked = SettingManager.GetInstance().IsGlobalDebug();
            testEnvCheckBox.SetBounds(30, 60, 260, 30);
            testEnvCheckBox.Text = "测试环境 (重启后生效)";
            testEnvCheckBox.Checked = EnvManager.GetInstance().isDebugEnv();
            saveButton.SetBounds(110, 110, 100, 36);
            saveButton.Text = "保存";
            saveButton.Click += (s, e) =>
            {
                SettingManager.GetInstance().SetGlobalDebug(globalDebugCheckBox.Checked);
                EnvManager.GetInstance().SetDebugEnv(testEnvCheckBox.Checked);
                Close();
            };
            Controls.AddRange(new Control[] { globalDebugCheckBox, testEnvCheckBox, saveButton });
        }
    }
}
