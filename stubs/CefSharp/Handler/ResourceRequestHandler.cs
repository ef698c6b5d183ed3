// Stand-in for CefSharp.Handler.ResourceRequestHandler, the base class of this program's request
// handler that adds an Authorization header: by default a request goes on unchanged.
namespace CefSharp.Handler
{
    public class ResourceRequestHandler
    {
        protected virtual CefReturnValue OnBeforeResourceLoad(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback)
        {
            return CefReturnValue.Continue;
        }
    }
}
