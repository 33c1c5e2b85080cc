using System;
using System.Windows.Forms;

namespace AnnualReport
{
    // 脚本调试工具: runs the typed script in the page (OnRunEvaluate reads ScriptValue).
    public class ChromeScriptTest : Form
    {
        public event EventHandler OnRunEvaluate;

        public string ScriptValue => scriptTextBox.Text;

        private readonly TextBox scriptTextBox = new TextBox();
        private readonly Button runButton = new Button();

        public ChromeScriptTest()
        {
            Text = "脚本调试工具";
            ClientSize = new System.Drawing.Size(600, 400);
            scriptTextBox.Multiline = true;
            scriptTextBox.ScrollBars = ScrollBars.Both;
            scriptTextBox.SetBounds(10, 10, 580, 330);
            scriptTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            runButton.SetBounds(490, 350, 100, 36);
            runButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            runButton.Text = "执行";
            runButton.Click += (s, e) => OnRunEvaluate?.Invoke(this, EventArgs.Empty);
            Controls.AddRange(new Control[] { scriptTextBox, runButton });
        }
    }
}
