// Stand-in for the CefSharp browser interfaces (the Chromium embedding library): the members of a
// browser, its frames and its event arguments that this program calls. There is no browser engine
// behind them: pages are not loaded and no browser event is raised.
using System;
using System.Threading.Tasks;

namespace CefSharp
{
    public interface IWebBrowser : IDisposable
    {
        string Address { get; }
        bool IsBrowserInitialized { get; }
        IDownloadHandler DownloadHandler { get; set; }
        ILifeSpanHandler LifeSpanHandler { get; set; }
        IResourceRequestHandlerFactory ResourceRequestHandlerFactory { get; set; }
        IJavascriptObjectRepository JavascriptObjectRepository { get; }

        event EventHandler LoadingStateChanged;
        event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;
        event EventHandler<LoadErrorEventArgs> LoadError;
        event EventHandler<JavascriptMessageReceivedEventArgs> JavascriptMessageReceived;

        void Load(string url);
        void LoadUrl(string url);
        Task LoadUrlAsync(string url);
        void Reload();
        void Stop();
        void ExecuteScriptAsync(string script);
        IFrame GetMainFrame();
        void ShowDevTools();
    }

    public interface IBrowser
    {
    }

    public interface IFrame
    {
        bool IsMain { get; }

        void ExecuteJavaScriptAsync(string code, string scriptUrl);

        void ExecuteJavaScriptAsync(string code, string scriptUrl, int startLine);
    }

    public interface IRequest
    {
        void SetHeaderByName(string name, string value, bool overwrite);
    }

    public interface IRequestCallback
    {
    }

    public interface ILifeSpanHandler
    {
    }

    public interface IResourceRequestHandlerFactory
    {
    }

    public interface IJavascriptObjectRepository
    {
        void Register(string name, object objectToBind, bool isAsync, BindingOptions options);
    }

    public class BindingOptions
    {
        public static BindingOptions DefaultBinder { get; } = new BindingOptions();
    }

    public enum CefReturnValue
    {
        /// <summary>
        /// Only Continue is defined here, and it has the value 0; in CefSharp the enum also has
        /// Cancel (0) and ContinueAsync, so there Continue is 1.
        /// </summary>
        Continue
    }

    public enum CefErrorCode
    {
        /// <summary>
        /// Only Aborted is defined here, and it has the value 0; in CefSharp it is -3, one of many
        /// error codes.
        /// </summary>
        Aborted
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public FrameLoadEndEventArgs(IFrame frame, string url)
        {
            Frame = frame;
            Url = url;
        }

        public IFrame Frame { get; }
        public string Url { get; }
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(CefErrorCode errorCode, string errorText)
        {
            ErrorCode = errorCode;
            ErrorText = errorText;
        }

        public CefErrorCode ErrorCode { get; }
        public string ErrorText { get; }
    }

    public class JavascriptMessageReceivedEventArgs : EventArgs
    {
        public JavascriptMessageReceivedEventArgs(object message)
        {
            Message = message;
        }

        public object Message { get; }
    }
}
