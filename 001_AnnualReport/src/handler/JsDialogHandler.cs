using CefSharp;
using System.Windows.Forms;

namespace AnnualReport.handler
{
    /// <summary>
    /// Page alert and confirm boxes: externalHandler may take one over (true); otherwise it is
    /// shown as a message box and the user's choice goes to externalResultHandler and the page.
    /// Prompts are left to the browser.
    /// </summary>
    public class JsDialogHandler : IJsDialogHandler
    {
        public processJsDialog externalHandler;
        public processJsDialogResult externalResultHandler;

        public bool OnJSDialog(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, CefJsDialogType dialogType, string messageText, string defaultPromptText, IJsDialogCallback callback, ref bool suppressMessage)
        {
            if (externalHandler != null && externalHandler(originUrl, dialogType, messageText))
            {
                suppressMessage = true;
                return false;
            }
            if (dialogType == CefJsDialogType.Prompt)
            {
                return false;
            }
            var buttons = dialogType == CefJsDialogType.Confirm ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            var result = MessageBox.Show(messageText, Properties.Resources.dialog_title, buttons);
            externalResultHandler?.Invoke(originUrl, dialogType, messageText, result);
            callback?.Continue(result == DialogResult.OK);
            return true;
        }
    }
}
