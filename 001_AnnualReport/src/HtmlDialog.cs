/*
 * Shows an HTML fragment in a fixed-width, topmost dialog with a single closing button, then fits
 * the window height to the rendered content. SetHtml wraps the fragment in a styled page.
 * DocumentCompleted measures that page once through script and sets the browser and window heights
 * within the form's minimum and maximum sizes. Navigating sends http and https links to the
 * default browser instead of loading them inside the dialog.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AnnualReport
{
    public class HtmlDialog : Form
    {
        private WebBrowser webBrowser;
        private FlowLayoutPanel buttonPanel;
        private Button btnOk;

        public HtmlDialog(string html, string title, string buttonText)
        {
            InitializeComponent(title, buttonText);
            SetHtml(html);
        }

        private void InitializeComponent(string title, string buttonText)
        {
            this.Text = title;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(0, 140);
            this.TopMost = true;
            this.Width = 550;
            this.MinimumSize = new Size(300, 200);
            this.MaximumSize = new Size(800, 600);
            this.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            webBrowser = new WebBrowser
            {
                Dock = DockStyle.Top,
                ScrollBarsEnabled = false,
                IsWebBrowserContextMenuEnabled = false,
                WebBrowserShortcutsEnabled = false,
                ScriptErrorsSuppressed = true
            };
            webBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
            webBrowser.Navigating += WebBrowser_Navigating;

            buttonPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                Height = 60,
                FlowDirection = FlowDirection.RightToLeft,
                Padding = new Padding(10),
                AutoSize = false,
            };

            btnOk = new Button
            {
                Text = buttonText,
                Width = 80,
                Height = 30,
                Font = new Font("Microsoft YaHei", 10),
            };
            btnOk.Click += (s, e) => { Close(); };
            btnOk.AutoSize = false;

            buttonPanel.Controls.Add(btnOk);
            this.Controls.Add(webBrowser);
            this.Controls.Add(buttonPanel);
        }

        private void SetHtml(string html)
        {
            // The fragment is inserted verbatim into the body, and the edge meta tag asks the
            // WebBrowser control for its newest rendering mode.
            string wrappedHtml = @"
        <html>
        <head>
            <meta http-equiv='X-UA-Compatible' content='IE=edge' />
            <style>
                body {
                    font-family: Microsoft YaHei;
                    font-size: 16px;        /* HTML 内容文字大小 */
                    line-height: 28px;
                    margin: 10px;
                }
                a {
                    color: #0078D7;
                    text-decoration: none;
                }
            </style>
        </head>
        <body>
            " + html + @"
        </body>
        </html>";

            webBrowser.DocumentText = wrappedHtml;
        }

        /// <summary>
        /// Makes sure the resize runs only once, since DocumentCompleted can fire more than once
        /// for a page.
        /// </summary>
        private bool _loaded = false;

        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // 只执行一次
            if (_loaded)
            {
                return;
            }

            // 不是完成状态
            if (webBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                return;
            }

            // This is set before the body check, so an empty page also stops any later resize
            // attempts.
            _loaded = true;

            // 空白页面无内容
            if (webBrowser.Document?.Body == null)
            {
                return;
            }

            // Scrollbars stay hidden unless the check below finds the content too tall for the
            // clamped window.
            webBrowser.Document.Body.Style = "overflow:hidden;";

            // 取页面各项高度中的最大值
            object scriptResult = webBrowser.Document.InvokeScript("eval", new object[] { @"
                (function(){
                    var body = document.body;
                    var html = document.documentElement;
                    return Math.max(
                        body.scrollHeight,
                        body.offsetHeight,
                        html.clientHeight,
                        html.scrollHeight,
                        html.offsetHeight
                    );
                })();
            " });

            int contentHeight = Convert.ToInt32(scriptResult);
            contentHeight += 20;    // 一定要额外加上一些高度，否则会出滚动条

            // 计算窗体应该的高度
            int heightDifference = this.Height - ClientSize.Height;
            int _newHeight = contentHeight + buttonPanel.Height + heightDifference;
            // Clamped to the range 200 to 600. For example, a measured 480 plus 20 is 500, and
            // adding 60 for the buttons and 39 for the border gives 599, which is kept. A measured
            // 700 gives 819, which is clipped to 600, leaving 501 for the browser, so scrolling is
            // turned on.
            _newHeight = Math.Max(this.MinimumSize.Height, Math.Min(_newHeight, this.MaximumSize.Height));

            // 内容超出窗体可容纳高度时，限制浏览器高度并允许滚动
            int availableHeight = _newHeight - heightDifference - buttonPanel.Height;
            if (contentHeight > availableHeight)
            {
                contentHeight = availableHeight;
                webBrowser.Document.Body.Style = "overflow:auto;";
                webBrowser.ScrollBarsEnabled = true;
            }

            // 最终调整
            webBrowser.Height = contentHeight;
            this.Height = _newHeight;
        }

        private void WebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // 阻止点击链接跳转，调用默认浏览器
            if (e.Url != null && e.Url.AbsoluteUri != "about:blank")
            {
                // Every navigation except about:blank is cancelled; about:blank is allowed because
                // setting DocumentText loads through it.
                e.Cancel = true;
                // Links with other schemes, such as mailto, are dropped without opening anything.
                if (e.Url.Scheme != Uri.UriSchemeHttp && e.Url.Scheme != Uri.UriSchemeHttps)
                {
                    return;
                }
                Process.Start(new ProcessStartInfo
                {
                    FileName = e.Url.AbsoluteUri,
                    UseShellExecute = true // 使用系统默认浏览器打开
                });
            }
        }

    }
}
