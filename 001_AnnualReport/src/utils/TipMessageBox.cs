/*
 * Shows a small borderless, top-most toast with rounded corners near the top of the primary screen
 * and closes it automatically. The constructor sizes and places the window, clips it to a rounded
 * path, adds a centred label and shows itself. It then starts a timer when the form is shown, and
 * the timer's first tick stops it and closes the window.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AnnualReport.utils{

    /// <summary>
    /// 弹窗提示窗体
    /// </summary>
    public class TipMessageBox : Form
    {
        /// <summary>
        /// 提示框标签
        /// </summary>
        protected Label messageLabel;
        /// <summary>
        /// 窗口消失计时器
        /// </summary>
        protected Timer closeTimer;
        /// <summary>
        /// 弹窗提示框构造
        /// </summary>
        /// <param name="message">提示框内容</param>
        /// <param name="autoCloseTime">当前窗口存在时间</param>
        public TipMessageBox(
            string message,
            int autoCloseTime = 1000
            )
        {

            // Position and the corner path below are computed from this 60 by 30 size, so changing
            // it here changes both.
            Size = new Size(60, 30);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            MaximizeBox = false;
            MinimizeBox = false;
            TopMost = true;

            // >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>
            // 让窗体始终居于顶部1/4处显示
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            // 水平
            int horizontalPos = (screen.Width - Width) / 2;
            // 垂直
            int verticalPos = screen.Height / 4 - (Height / 2);
            // Example: a 1920 by 1040 working area gives x = (1920 - 60) / 2 = 930 and y = 1040 /
            // 4 - 15 = 245.
            Location = new Point(horizontalPos, verticalPos);
            
            // 应用圆角样式
            int radius = 12;
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            // Each corner is a 90-degree arc in a 24-pixel square (radius 12), joined by straight
            // edges; the resulting Region clips painting and hit testing to the rounded shape.
            path.AddArc(new Rectangle(0, 0, radius * 2, radius * 2), 180, 90);
            path.AddLine(radius, 0, Width - radius, 0);
            path.AddArc(new Rectangle(Width - radius * 2, 0, radius * 2, radius * 2), 270, 90);
            path.AddLine(Width, radius, Width, Height - radius);
            path.AddArc(new Rectangle(Width - radius * 2, Height - radius * 2, radius * 2, radius * 2), 0, 90);
            path.AddLine(Width - radius, Height, radius, Height);
            path.AddArc(new Rectangle(0, Height - radius * 2, radius * 2, radius * 2), 90, 90);
            path.CloseFigure();
            Region = new Region(path);
            // <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<

            // >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>
            // 文本框配置
            Controls.Remove(messageLabel);
            messageLabel = new Label
            {
                Text = message,
                Dock = DockStyle.Fill,
                Font = new Font("微软雅黑", 10F, FontStyle.Regular),
                ForeColor = ColorTranslator.FromHtml("#909399"),
                TextAlign = ContentAlignment.MiddleCenter,
                AutoSize = false,
                BackColor = ColorTranslator.FromHtml("#EDF2FC")
            };
            Controls.Add(messageLabel);
            // <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<

            // 显示窗口
            Show();

            // 关闭计时器配置>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>
            closeTimer = new Timer();
            // 弹窗提示存在时间
            closeTimer.Interval = autoCloseTime;
            // autoCloseTime is in milliseconds, the unit of Timer.Interval; stopping the timer
            // before Close keeps the tick from firing again.
            closeTimer.Tick += (object sender, System.EventArgs e) => {
                closeTimer.Stop();
                Close();
            };
            // 窗口显示触发计时器
            Shown += (object sender, System.EventArgs e) => {
                closeTimer.Start();
            };
            // <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<
        }

    }
}
