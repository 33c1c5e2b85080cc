/*
 * A fixed, centred, always-on-top dialog with no minimize or maximize button. Its whole client
 * area is one centred label holding the message, which subclasses can reach through messageLabel
 * or change with SetMessage.
 */
using System.Windows.Forms;
using System.Drawing;
using CefSharp;

namespace AnnualReport
{
    public class BaseMessageBox : Form
    {
        protected Label messageLabel;
        public BaseMessageBox(string title, string message)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.TopMost = true;

            // 初始化提示文本并放入窗口
            messageLabel = new Label
            {
                Text = message,
                Dock = DockStyle.Fill,
                Font = new Font("微软雅黑", 10, FontStyle.Regular),
                TextAlign = ContentAlignment.MiddleCenter,
                AutoSize = false
            };

            // The label fills the form, so the text stays centred whatever size a subclass sets.
            this.Controls.Add(messageLabel);
        }

        public void SetMessage(string newMessage)
        {
            if (messageLabel != null)
            {
                messageLabel.Text = newMessage;
            }
        }
    }
}
