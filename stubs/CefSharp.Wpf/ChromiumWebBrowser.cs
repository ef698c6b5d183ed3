// Stand-in for the CefSharp WPF browser control (ChromiumWebBrowser, IWpfWebBrowser). No browser
// engine is behind it: it keeps the address it is given and shows that address as text; it loads
// no page, never becomes initialized and raises no load, frame or script events. It is its own
// WebBrowser, which a OneWayToSource binding hands to the view model.
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    public interface IWpfWebBrowser : IWebBrowser
    {
    }

    public class ChromiumWebBrowser : ContentControl, IWpfWebBrowser
    {
        public static readonly DependencyProperty WebBrowserProperty =
            DependencyProperty.Register("WebBrowser", typeof(IWpfWebBrowser), typeof(ChromiumWebBrowser),
                new PropertyMetadata(null, null, (d, value) => value ?? d));

        private readonly TextBlock addressText = new TextBlock
        {
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center,
            TextWrapping = TextWrapping.Wrap
        };

        public ChromiumWebBrowser()
        {
            Content = addressText;
            // The control is its own WebBrowser (unset, the value coerces to the control), so a
            // OneWayToSource binding on WebBrowser hands the view model this browser.
            CoerceValue(WebBrowserProperty);
        }

        public IWpfWebBrowser WebBrowser
        {
            get { return (IWpfWebBrowser)GetValue(WebBrowserProperty); }
            set { SetValue(WebBrowserProperty, value); }
        }

        public static readonly DependencyProperty AddressProperty =
            DependencyProperty.Register("Address", typeof(string), typeof(ChromiumWebBrowser),
                new PropertyMetadata(null, (d, e) => ((ChromiumWebBrowser)d).addressText.Text = (string)e.NewValue));

        public string Address
        {
            get { return (string)GetValue(AddressProperty); }
            set { SetValue(AddressProperty, value); }
        }

        public bool IsBrowserInitialized => false;

        public bool IsDisposed { get; private set; }

        public IDownloadHandler DownloadHandler { get; set; }

        public ILifeSpanHandler LifeSpanHandler { get; set; }

        public IResourceRequestHandlerFactory ResourceRequestHandlerFactory { get; set; }

        public IJavascriptObjectRepository JavascriptObjectRepository { get; } = new ObjectRepository();

        public event DependencyPropertyChangedEventHandler IsBrowserInitializedChanged;
        public event EventHandler LoadingStateChanged;
        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;
        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<JavascriptMessageReceivedEventArgs> JavascriptMessageReceived;

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Hands this control to whatever the WebBrowser property is bound to (OneWayToSource).
            SetCurrentValue(WebBrowserProperty, this);
        }

        public void Load(string url)
        {
            Address = url;
        }

        public void LoadUrl(string url)
        {
            Address = url;
        }

        public Task LoadUrlAsync(string url)
        {
            Address = url;
            return Task.FromResult(0);
        }

        public void Reload()
        {
        }

        public void Stop()
        {
        }

        public void ExecuteScriptAsync(string script)
        {
        }

        public IFrame GetMainFrame()
        {
            return null;
        }

        public void ShowDevTools()
        {
        }

        public ICookieManager GetCookieManager()
        {
            return Cef.GetGlobalCookieManager();
        }

        public void Dispose()
        {
            IsDisposed = true;
        }

        private sealed class ObjectRepository : IJavascriptObjectRepository
        {
            public void Register(string name, object objectToBind, bool isAsync, BindingOptions options)
            {
            }
        }
    }
}
