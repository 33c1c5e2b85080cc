using AnnualReport.utils;
using CefSharp;
using System.IO;

namespace AnnualReport.handler
{
    /// <summary>
    /// Catches the page's shc:// navigations (the JS bridge) and cancels them, hands every request
    /// URL on, and hands on the body of each response whose URL holds a watched keyword
    /// (ResponseFilterUrlManager).
    /// </summary>
    public class JSBridgeRequestHandler : IRequestHandler
    {
        public const string JS_BRIDGE_SCHEME = "shc://";

        public ProcessJsBridge JsBridgeHandler;
        public ProcessUrlRequest UrlRequestHandler;
        public ProcessResponse ResponseHandler;

        public bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
        {
            if (request.Url != null && request.Url.StartsWith(JS_BRIDGE_SCHEME))
            {
                JsBridgeHandler?.Invoke(request.Url);
                return true;
            }
            return false;
        }

        public IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling)
        {
            // A new handler per request, so its filter field belongs to that one request.
            return new ResourceRequestHandler(this);
        }

        private class ResourceRequestHandler : IResourceRequestHandler
        {
            private readonly JSBridgeRequestHandler owner;
            private ResponseFilter filter;

            public ResourceRequestHandler(JSBridgeRequestHandler owner)
            {
                this.owner = owner;
            }

            public CefReturnValue OnBeforeResourceLoad(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback)
            {
                owner.UrlRequestHandler?.Invoke(request.Url);
                return CefReturnValue.Continue;
            }

            public IResponseFilter GetResourceResponseFilter(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IResponse response)
            {
                if (owner.ResponseHandler == null || !ResponseFilterUrlManager.GetInstance().ContainsKeyword(request.Url))
                {
                    // Returning null leaves the body unfiltered, and OnResourceLoadComplete then
                    // passes nothing on.
                    return null;
                }
                filter = new ResponseFilter();
                return filter;
            }

            public void OnResourceLoadComplete(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength)
            {
                if (filter != null)
                {
                    // Runs whatever the load status, with every byte captured so far.
                    owner.ResponseHandler?.Invoke(request.Url, filter.Data.ToArray());
                }
            }
        }

        /// <summary>Passes the body through unchanged and keeps a copy.</summary>
        private class ResponseFilter : IResponseFilter
        {
            public MemoryStream Data { get; } = new MemoryStream();

            public bool InitFilter()
            {
                return true;
            }

            public FilterStatus Filter(Stream dataIn, out long dataInRead, Stream dataOut, out long dataOutWritten)
            {
                // A null input signals the end of the body.
                if (dataIn == null)
                {
                    dataInRead = 0;
                    dataOutWritten = 0;
                    return FilterStatus.Done;
                }
                // Copies no more than dataOut can take. NeedMoreData makes the rest come back on
                // the next call.
                long count = System.Math.Min(dataIn.Length, dataOut.Length);
                var buffer = new byte[count];
                int read = dataIn.Read(buffer, 0, buffer.Length);
                dataOut.Write(buffer, 0, read);
                Data.Write(buffer, 0, read);
                dataInRead = read;
                dataOutWritten = read;
                return read < dataIn.Length ? FilterStatus.NeedMoreData : FilterStatus.Done;
            }
        }
    }
}
