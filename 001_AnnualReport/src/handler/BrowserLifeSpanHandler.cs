using CefSharp;

namespace AnnualReport.handler
{
    /// <summary>
    /// Popups: BeforePopupHandler decides; when it handles one (true) no popup opens.
    /// </summary>
    public class BrowserLifeSpanHandler : ILifeSpanHandler
    {
        public ProcessBeforePopup BeforePopupHandler;

        public bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, ref bool noJavascriptAccess, out IWebBrowser newBrowser)
        {
            newBrowser = null;
            return BeforePopupHandler != null && BeforePopupHandler(targetUrl);
        }
    }
}
