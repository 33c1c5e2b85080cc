// Stand-in for CefSharp, the embedded Chromium browser engine (not served by any registry here; a
// renderer is not rebuilt). ChromiumWebBrowser is a plain Control that keeps its address and
// history, asks the request handler about each navigation, and raises the address, loading-state
// and frame-load events when it loads a URL. Scripts and DevTools calls get an unsuccessful
// response, PDF printing writes nothing, and Cef.Initialize succeeds. Only the members part 001
// calls are here, with CefSharp's shapes shortened to what its handlers use.
using CefSharp.DevTools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp
{
    public enum CefJsDialogType { Alert = 0, Confirm, Prompt }

    public enum KeyType { RawKeyDown = 0, KeyDown, KeyUp, Char }

    [Flags]
    public enum CefEventFlags : uint
    {
        None = 0, CapsLockOn = 1 << 0, ShiftDown = 1 << 1, ControlDown = 1 << 2, AltDown = 1 << 3,
        LeftMouseButton = 1 << 4, MiddleMouseButton = 1 << 5, RightMouseButton = 1 << 6,
    }

    public enum WindowOpenDisposition { Unknown = 0, CurrentTab, SingletonTab, NewForegroundTab, NewBackgroundTab, NewPopup, NewWindow }

    public enum CefReturnValue { Cancel = 0, Continue, ContinueAsync }

    public enum FilterStatus { NeedMoreData = 0, Done, Error }

    public enum UrlRequestStatus { Unknown = 0, Success, IoPending, Canceled, Failed }

    public interface IBrowserProcessHandler { }

    public interface IBrowserHost
    {
        void SetZoomLevel(double zoomLevel);
    }

    public interface IBrowser
    {
        IBrowserHost GetHost();
        void ShowDevTools();
    }

    public interface IRequest
    {
        string Url { get; }
        string Method { get; }
    }

    public interface IResponse
    {
        int StatusCode { get; }
        string MimeType { get; }
    }

    public interface IRequestCallback { }

    public interface IJsDialogCallback
    {
        void Continue(bool success, string userInput = "");
    }

    public interface IBeforeDownloadCallback
    {
        void Continue(string downloadPath, bool showDialog);
    }

    public interface IDownloadItemCallback
    {
        void Cancel();
    }

    public class DownloadItem
    {
        public bool IsComplete { get; set; }
        public string SuggestedFileName { get; set; }
        public string FullPath { get; set; }
        public string Url { get; set; }
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    public interface IFrame
    {
        bool IsMain { get; }
        string Url { get; }
        void ExecuteJavaScriptAsync(string code, string scriptUrl = "about:blank", int startLine = 1);
        Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1, TimeSpan? timeout = null, bool useImmediatelyInvokedFuncExpression = false);
    }

    public interface IWebBrowser
    {
        string Address { get; }
        void Load(string url);
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, ref bool noJavascriptAccess, out IWebBrowser newBrowser);
    }

    public interface IResponseFilter
    {
        bool InitFilter();
        FilterStatus Filter(Stream dataIn, out long dataInRead, Stream dataOut, out long dataOutWritten);
    }

    public interface IResourceRequestHandler
    {
        CefReturnValue OnBeforeResourceLoad(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback);
        IResponseFilter GetResourceResponseFilter(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IResponse response);
        void OnResourceLoadComplete(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength);
    }

    public interface IRequestHandler
    {
        bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect);
        IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling);
    }

    public interface IJsDialogHandler
    {
        bool OnJSDialog(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, CefJsDialogType dialogType, string messageText, string defaultPromptText, IJsDialogCallback callback, ref bool suppressMessage);
    }

    public interface IKeyboardHandler
    {
        bool OnPreKeyEvent(IWebBrowser chromiumWebBrowser, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey, ref bool isKeyboardShortcut);
        bool OnKeyEvent(IWebBrowser chromiumWebBrowser, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey);
    }

    public interface IDownloadHandler
    {
        void OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback);
        void OnDownloadUpdated(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback);
    }

    public class PdfPrintSettings
    {
        public bool Landscape { get; set; }
        public bool BackgroundsEnabled { get; set; }
        public int ScaleFactor { get; set; }
    }

    public class BindingOptions
    {
        public static BindingOptions DefaultBinder { get; } = new BindingOptions();
    }

    public class JavascriptBindingSettings
    {
        public string JavascriptBindingApiGlobalObjectName { get; set; }
    }

    public class JavascriptObjectRepository
    {
        private readonly Dictionary<string, object> objects = new Dictionary<string, object>();

        public JavascriptBindingSettings Settings { get; } = new JavascriptBindingSettings();

        public void Register(string name, object objectToBind, bool isAsync = false, BindingOptions options = null)
        {
            objects[name] = objectToBind;
        }

        public bool IsBound(string name) => objects.ContainsKey(name);
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(IBrowser browser, string address) { Browser = browser; Address = address; }
        public IBrowser Browser { get; }
        public string Address { get; }
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(IBrowser browser, bool canGoBack, bool canGoForward, bool isLoading)
        {
            Browser = browser; CanGoBack = canGoBack; CanGoForward = canGoForward; IsLoading = isLoading;
        }
        public IBrowser Browser { get; }
        public bool CanGoBack { get; }
        public bool CanGoForward { get; }
        public bool IsLoading { get; }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public FrameLoadEndEventArgs(IBrowser browser, IFrame frame, int httpStatusCode)
        {
            Browser = browser; Frame = frame; Url = frame.Url; HttpStatusCode = httpStatusCode;
        }
        public IBrowser Browser { get; }
        public IFrame Frame { get; }
        public string Url { get; }
        public int HttpStatusCode { get; }
    }

    public class TitleChangedEventArgs : EventArgs
    {
        public TitleChangedEventArgs(string title) { Title = title; }
        public string Title { get; }
    }

    public class StatusMessageEventArgs : EventArgs
    {
        public StatusMessageEventArgs(string value) { Value = value; }
        public string Value { get; }
    }

    public class ConsoleMessageEventArgs : EventArgs
    {
        public ConsoleMessageEventArgs(string message) { Message = message; }
        public string Message { get; }
    }

    public interface ICookieManager
    {
        Task<int> DeleteCookiesAsync(string url = null, string cookieName = null);
    }

    public interface ICompletionCallback { }

    public static class Cef
    {
        private class CookieManager : ICookieManager
        {
            /// <summary>
            /// Nothing is deleted and the count is always 0. CefSharp deletes the matching cookies
            /// and returns how many it removed.
            /// </summary>
            public Task<int> DeleteCookiesAsync(string url = null, string cookieName = null) => Task.FromResult(0);
        }

        private static readonly CookieManager cookieManager = new CookieManager();

        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Settings and extra arguments are ignored, and every call returns true, even after an
        /// earlier call or after Shutdown. CefSharp allows one initialization per process and
        /// returns false when it fails.
        /// </summary>
        public static bool Initialize(CefSettingsBase settings, bool performDependencyCheck = true, IBrowserProcessHandler browserProcessHandler = null)
        {
            IsInitialized = true;
            return true;
        }

        public static void Shutdown()
        {
            IsInitialized = false;
        }

        public static ICookieManager GetGlobalCookieManager(ICompletionCallback callback = null) => cookieManager;
    }

    public abstract class CefSettingsBase
    {
        public string Locale { get; set; }
        public string CachePath { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }
}

namespace CefSharp.DevTools
{
    public class DevToolsMethodResponse
    {
        public int MessageId { get; set; }
        public bool Success { get; set; }
        public string ResponseAsJsonString { get; set; }
    }

    public class DevToolsClient
    {
        /// <summary>There is no engine behind the stand-in: every call answers unsuccessfully.</summary>
        public Task<DevToolsMethodResponse> ExecuteDevToolsMethodAsync(string method, IDictionary<string, object> parameters = null)
        {
            return Task.FromResult(new DevToolsMethodResponse { Success = false, ResponseAsJsonString = "" });
        }
    }
}

namespace CefSharp.WinForms
{
    public class CefSettings : CefSettingsBase
    {
    }

    public class ChromiumWebBrowser : Control, IWebBrowser, IBrowser, IBrowserHost
    {
        private class Frame : IFrame
        {
            public Frame(string url) { Url = url; }
            public bool IsMain => true;
            public string Url { get; }

            /// <summary>
            /// The script never runs in this stub, unlike CefSharp, which runs it in the frame.
            /// </summary>
            public void ExecuteJavaScriptAsync(string code, string scriptUrl = "about:blank", int startLine = 1)
            {
            }

            public Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1, TimeSpan? timeout = null, bool useImmediatelyInvokedFuncExpression = false)
            {
                return Task.FromResult(new JavascriptResponse { Success = false, Message = "No script engine in this browser stand-in." });
            }
        }

        private class Request : IRequest
        {
            public Request(string url) { Url = url; }
            public string Url { get; }
            public string Method => "GET";
        }

        private readonly List<string> history = new List<string>();
        private int historyIndex = -1;
        private Frame mainFrame;

        public ChromiumWebBrowser(string address)
        {
            Address = address;
            Dock = DockStyle.Fill;
        }

        public string Address { get; private set; }
        public bool IsBrowserInitialized { get; private set; }
        public double ZoomLevel { get; private set; }

        /// <summary>
        /// These four handlers are only stored. This stub never calls them.
        /// </summary>
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IRequestHandler RequestHandler { get; set; }
        public IDownloadHandler DownloadHandler { get; set; }
        public IJsDialogHandler JsDialogHandler { get; set; }
        public IKeyboardHandler KeyboardHandler { get; set; }
        public JavascriptObjectRepository JavascriptObjectRepository { get; } = new JavascriptObjectRepository();

        public event EventHandler IsBrowserInitializedChanged;
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        /// <summary>
        /// ConsoleMessage and StatusMessage are never raised in this stub.
        /// </summary>
        public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;
        public event EventHandler<StatusMessageEventArgs> StatusMessage;
        public event EventHandler<TitleChangedEventArgs> TitleChanged;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!IsBrowserInitialized)
            {
                IsBrowserInitialized = true;
                IsBrowserInitializedChanged?.Invoke(this, EventArgs.Empty);
                if (!string.IsNullOrEmpty(Address))
                {
                    Load(Address);
                }
            }
        }

        public void Load(string url)
        {
            if (Navigate(url))
            {
                if (historyIndex < history.Count - 1)
                {
                    history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
                }
                history.Add(url);
                historyIndex = history.Count - 1;
                Loaded(url);
            }
        }

        /// <summary>Asks the request handler first; true when the navigation goes on.</summary>
        private bool Navigate(string url)
        {
            var request = new Request(url);
            var frame = new Frame(url);
            if (RequestHandler != null)
            {
                if (RequestHandler.OnBeforeBrowse(this, this, frame, request, false, false))
                {
                    return false;
                }
                bool disableDefaultHandling = false;
                var resourceHandler = RequestHandler.GetResourceRequestHandler(this, this, frame, request, true, false, null, ref disableDefaultHandling);
                // A null callback is passed and ContinueAsync goes on at once. CefSharp would wait
                // for the callback before loading.
                if (resourceHandler != null && resourceHandler.OnBeforeResourceLoad(this, this, frame, request, null) == CefReturnValue.Cancel)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Events fire synchronously on the calling thread, with the URL as title and a fixed
        /// status of 200. CefSharp raises them from its own threads as the page really loads.
        /// </summary>
        private void Loaded(string url)
        {
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(this, historyIndex > 0, historyIndex < history.Count - 1, true));
            Address = url;
            mainFrame = new Frame(url);
            AddressChanged?.Invoke(this, new AddressChangedEventArgs(this, url));
            TitleChanged?.Invoke(this, new TitleChangedEventArgs(url));
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(this, historyIndex > 0, historyIndex < history.Count - 1, false));
            FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs(this, mainFrame, 200));
        }

        public void Reload(bool ignoreCache = false)
        {
            if (!string.IsNullOrEmpty(Address) && Navigate(Address))
            {
                Loaded(Address);
            }
        }

        public void Back()
        {
            if (historyIndex > 0 && Navigate(history[historyIndex - 1]))
            {
                historyIndex--;
                Loaded(history[historyIndex]);
            }
        }

        public void Forward()
        {
            if (historyIndex < history.Count - 1 && Navigate(history[historyIndex + 1]))
            {
                historyIndex++;
                Loaded(history[historyIndex]);
            }
        }

        public IFrame GetFocusedFrame() => mainFrame;

        public IFrame GetMainFrame() => mainFrame;

        public IBrowser GetBrowser() => this;

        public IBrowserHost GetHost() => this;

        public void SetZoomLevel(double zoomLevel)
        {
            ZoomLevel = zoomLevel;
        }

        /// <summary>
        /// Opens nothing, unlike CefSharp, which shows a DevTools window.
        /// </summary>
        public void ShowDevTools()
        {
        }

        public DevToolsClient GetDevToolsClient() => new DevToolsClient();

        public Task<JavascriptResponse> EvaluateScriptAsync(string script, TimeSpan? timeout = null)
        {
            return new Frame(Address).EvaluateScriptAsync(script, timeout: timeout);
        }

        /// <summary>Nothing is rendered, so no PDF is written.</summary>
        public Task<bool> PrintToPdfAsync(string path, PdfPrintSettings settings = null)
        {
            return Task.FromResult(false);
        }
    }
}
