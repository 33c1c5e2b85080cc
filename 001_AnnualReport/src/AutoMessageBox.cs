/*
 * A small notice window that, between Show and Hide, disables a browser control and cancels any
 * attempt to close the root ChromeForm. Init wires both objects and subscribes to the form's
 * FormClosing event. Without Init the browser is never disabled and closing is never blocked.
 */
using System.Windows.Forms;
using CefSharp.WinForms;

namespace AnnualReport
{
    /// <summary>
    /// ChromeForm PreStart模块启动时的提示窗口
    /// 用于提示用户不要同时操作浏览器的复用情况
    /// </summary>
    public class AutoMessageBox : BaseMessageBox
    {
        private ChromiumWebBrowser _webBrowser;
        private ChromeForm _rootForm;
        private bool _closeAllowed = true;
   
        public AutoMessageBox(string title, string message) : base(title, message)
        {
            this.ControlBox = false;
            this.Size = new System.Drawing.Size(300,160);
        }

        public void Init(ChromiumWebBrowser browser, ChromeForm rootForm)
        {
            _webBrowser = browser;
            _rootForm = rootForm;
            // The handler stays subscribed for the form's whole life, so each later close attempt
            // consults _closeAllowed.
            _rootForm.FormClosing += OnRobotFormClosing;
        }

        public void Show()
        {
            // Set before showing, so a close request that arrives during Show is already refused.
            _closeAllowed = false;
            base.Show();

            if (_rootForm != null && _webBrowser != null)
            {
                _webBrowser.Enabled = false;
            }

        }

        private void OnRobotFormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_closeAllowed)
            {
                e.Cancel = true;
            }
        }
        public void Hide()
        {
            base.Hide();
            _closeAllowed = true;
            if (_rootForm != null && _webBrowser != null)
            {
                _webBrowser.Enabled = true;
            }

        }
    }
}
