/*
 * Base form for the app's message boxes that replaces the inherited label with a read-only,
 * caret-free RichTextBox, so parts of the message can be coloured. Derived constructors call
 * AddButtonPanel with their buttons, which adds a bottom button row and sizes the window to the
 * text; HighlightText may then colour phrases and re-measure. ShowInternal ties this together: it
 * builds the form through a factory, applies the highlights, shows it modally and disposes it.
 * UserChoice holds the chosen result, and closing without a button records Abort.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AnnualReport.utils{

    /// <summary>
    /// 富文本消息框基类
    /// </summary>
    public abstract class RichMessageBoxBase : BaseMessageBox
    {
        protected RichTextBox richMessageBox;

        /// <summary>
        /// 隐藏光标
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);

        /// <summary>
        /// Starts as DialogResult.None; button handlers set it before closing, and the FormClosing
        /// handler relies on that.
        /// </summary>
        public DialogResult UserChoice { get; protected set; }

        protected RichMessageBoxBase(string title, string message) 
            : base(title, message)
        {
            // 初始化基础属性
            ControlBox = true;
            Width = 350;
            MinimumSize = new Size(350, 150);
            // The width is fixed at 350, while the height may grow up to the primary screen's
            // working area, the limit CalculateAndSetHeight clamps to.
            MaximumSize = new Size(350, Screen.PrimaryScreen.WorkingArea.Height);

            // 初始化富文本消息组件
            InitializeMessageBox(message);
        }

        // 初始化消息框内容
        private void InitializeMessageBox(string message)
        {
            // 隐藏基类的Label
            Controls.Remove(messageLabel);

            // 创建富文本框
            richMessageBox = new RichTextBox
            {
                Text = message,
                Dock = DockStyle.Fill,
                ReadOnly = true,
                BorderStyle = BorderStyle.None,
                BackColor = SystemColors.Control,
                Font = new Font("微软雅黑", 11F, FontStyle.Regular),
                ScrollBars = RichTextBoxScrollBars.None,
                TabStop = false,
                WordWrap = true
            };

            // 添加事件处理
            richMessageBox.GotFocus += (s, e) => HideCaret(richMessageBox.Handle);
            // Clicking the text hands focus to the form; together with HideCaret on focus, this
            // keeps the read-only text from showing a caret.
            richMessageBox.MouseDown += (s, e) => Focus();

            // 添加内容面板
            var contentPanel = new Panel
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(10, 30, 10, 0)
            };
            contentPanel.Controls.Add(richMessageBox);
            Controls.Add(contentPanel);

            // 关闭按钮事件
            FormClosing += (s, e) =>
            {
                // Only a close without a button choice, such as the title-bar close button, is
                // turned into Abort; a choice already made is kept.
                if (UserChoice == DialogResult.None)
                {
                    UserChoice = DialogResult.Abort;
                    DialogResult = UserChoice;
                }
            };
        }

        /// <summary>
        /// 添加按钮面板
        /// </summary>
        /// <param name="buttons">按钮列表</param>
        protected void AddButtonPanel(params Button[] buttons)
        {
            // RightToLeft flow puts the first button passed at the right edge, so
            // ConfirmMessageBox's Cancel sits to the right of OK.
            var buttonPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                FlowDirection = FlowDirection.RightToLeft,
                Padding = new Padding(0, 0, 10, 35),
                Height = 40
            };

            // 添加按钮
            foreach (var button in buttons)
            {
                buttonPanel.Controls.Add(button);
            }

            // 将按钮面板添加到窗体
            Controls.Add(buttonPanel);

            // 计算并设置高度
            CalculateAndSetHeight();
        }


        /// <summary>
        /// 计算并设置高度
        /// </summary>
        protected void CalculateAndSetHeight() 
        {
            // 创建临时图形上下文以进行文本测量
            using (Graphics g = richMessageBox.CreateGraphics())
            {
                // 计算文本高度
                SizeF textSize = g.MeasureString(
                    richMessageBox.Text,
                    richMessageBox.Font,
                    richMessageBox.Width - SystemInformation.VerticalScrollBarWidth);

                // Example: with a text height of 40, padding of 30 from the content panel, 40 for
                // the button row and 40 extra, the total is 150 plus the caption and two frame
                // borders. That sum is then clamped between 150 and the working-area height.
                int textHeight = (int)Math.Ceiling(textSize.Height);

                // 添加内边距
                int verticalPadding =
                    richMessageBox.Parent.Padding.Top
                    + richMessageBox.Parent.Padding.Bottom;

                // 按钮面板高度
                int buttonPanelHeight = Controls
                    .OfType<FlowLayoutPanel>()
                    .First().Height;

                // 标题高度
                int titleHeight = SystemInformation.CaptionHeight;

                // 系统层边框/外边框高度
                int borderHeight = SystemInformation.FrameBorderSize.Height * 2;

                // 总计高度
                int totalHeight = textHeight + verticalPadding + buttonPanelHeight
                    + titleHeight + borderHeight + 40;

                // 限制在最小与最大高度之间
                this.Height = Math.Max(
                    MinimumSize.Height,
                    Math.Min(totalHeight, MaximumSize.Height));
            }
        }

        /// <summary>
        /// 应用富文本格式设置
        /// </summary>
        /// <param name="text">高亮文字</param>
        /// <param name="color">颜色</param>
        public void HighlightText(string text, Color color)
        {
            // Only the first occurrence is coloured, using culture-sensitive IndexOf. The
            // re-measure needs the button panel, so this must run after AddButtonPanel, because
            // First() throws when there is no FlowLayoutPanel.
            int start = richMessageBox.Text.IndexOf(text);
            if (start >= 0)
            {
                richMessageBox.Select(start, text.Length);
                richMessageBox.SelectionColor = color;
                // 取消重点文本选中
                richMessageBox.Select(0, 0);
                // 计算并设置高度
                CalculateAndSetHeight();
            }
        }

        /// <summary>
        /// 创建并显示富文本消息框
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="highlightTexts"></param>
        /// <param name="formCreator"></param>
        /// <returns></returns>
        protected static DialogResult ShowInternal<T>(
            string title,
            string message,
            string[] highlightTexts,
            Func<T> formCreator) where T : Form
        {
            T mb = null;
            try
            {
                mb = formCreator();
                // A null array means no highlights; each phrase is coloured in the fixed orange
                // (237, 106, 12).
                if (null != highlightTexts)
                {
                    foreach (var item in highlightTexts)
                    {
                        (mb as RichMessageBoxBase).HighlightText(item, Color.FromArgb(237, 106, 12));
                    }
                }
                return mb.ShowDialog();
            }
            finally
            {
                // The finally block disposes the form after ShowDialog returns, and also when the
                // factory or highlighting throws.
                if (mb != null)
                {
                    mb.Dispose();
                }
            }
        }
    }

}
