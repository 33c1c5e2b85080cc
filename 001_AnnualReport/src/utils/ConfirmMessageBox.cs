using System.Windows.Forms;

namespace AnnualReport.utils{
    /// <summary>
    /// 选择确认消息框
    /// </summary>
    public class ConfirmMessageBox : RichMessageBoxBase
    {
        /// <summary>
        /// Each button records its choice, then closes the modal dialog with it as DialogResult
        /// (not the button's own DialogResult: Mono closes the dialog on that before Click runs).
        /// </summary>
        public ConfirmMessageBox(
            string title, 
            string message, 
            string okButtonText = "确认", 
            string cancelButtonText = "取消"
            )
            : base(title, message)
        {
            // 添加取消按钮
            var cancelButton = new Button
            {
                Text = cancelButtonText,
                Width = 80,
                Height = 30,
            };

            cancelButton.Click += (s, e) => 
            {
                UserChoice = DialogResult.Cancel;
                DialogResult = UserChoice;
            };


            // 创建确认按钮
            var okButton = new Button
            {
                Text = okButtonText,
                Width = 80,
                Height = 30,
            };

            okButton.Click += (s, e) =>
            {
                UserChoice = DialogResult.OK;
                DialogResult = UserChoice;
            };

            // Cancel goes in first so, with right-to-left flow, it sits at the far right and OK to
            // its left.
            AddButtonPanel(cancelButton, okButton);
        }

        /// <summary>
        /// 显示确认消息框
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="okButtonText">OK按钮显示文本</param>
        /// <param name="cancelButtonText">Cancel按钮显示文本</param>
        /// <param name="highlightTexts">高亮显示文本</param>
        public static DialogResult Show(
            string title, string message, 
            string okButtonText = "确认", string cancelButtonText = "取消", 
            string[] highlightTexts = null)
        {
            return ShowInternal(title, message, highlightTexts, () => 
                new ConfirmMessageBox(title, message, okButtonText, cancelButtonText)
            );
        }
    }
}
