/*
 * Builds a one-button modal alert on the rich-text message box base. The constructor adds a single
 * OK button, and the static Show hands a factory to the shared ShowInternal, which applies
 * highlights, shows the dialog and disposes it.
 */
using System.Windows.Forms;

namespace AnnualReport.utils
{
    /// <summary>
    /// OK提示消息框
    /// </summary>
    public class AlertMessageBox : RichMessageBoxBase
    {
        public AlertMessageBox(
            string title,
            string message,
            string okButtonText ="确认"
            )
            : base(title, message)
        {
            // 创建确认按钮
            var okButton = new Button
            {
                Text = okButtonText,
                Width = 80,
                Height = 30,
            };

            okButton.Click += (s, e) =>
            {
                // UserChoice is set before DialogResult, so the base FormClosing handler sees a
                // choice already made and does not turn it into Abort.
                UserChoice = DialogResult.OK;
                DialogResult = UserChoice;
            };

            AddButtonPanel(okButton);
        }

        /// <summary>
        /// 显示提示消息框
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="okButtonText">OK按钮显示文本</param>
        /// <param name="highlightTexts">高亮显示文本</param>
        public static DialogResult Show(
            string title, string message, string okButtonText ="确认", 
            string[] highlightTexts = null)
        {
            return ShowInternal(title, message, highlightTexts, () => 
                new AlertMessageBox(title, message, okButtonText)
            );
        }
    }

}
