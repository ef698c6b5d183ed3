using System;
using CefSharp;
using CefSharp.Wpf;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VChat
{
    /// <summary>
    /// The new-chat panel of an order: a browser showing the chat service's new-conversation page.
    /// The page posts a message back once the conversation is made; OnVChatCreated is then called.
    /// </summary>
    public class VChatCreateNewChatViewModel : BaseViewModel
    {
        private IWpfWebBrowser _webBrowser;

        public VChatCreateNewChatViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public Action OnVChatCreated { get; set; }

        public IWpfWebBrowser WebBrowser
        {
            get { return _webBrowser; }
            set { Set(() => WebBrowser, ref _webBrowser, value); }
        }

        /// <summary>
        /// Shows the given address in the panel's browser; a blank address loads nothing.
        /// </summary>
        public async void LoadURL(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return;
            }
            if (WebBrowser == null)
            {
                WebBrowser = new ChromiumWebBrowser();
                WebBrowser.JavascriptMessageReceived += OnJavascriptMessageReceived;
            }
            await WebBrowser.LoadUrlAsync(url);
        }

        private void OnJavascriptMessageReceived(object sender, JavascriptMessageReceivedEventArgs e)
        {
            OnVChatCreated?.Invoke();
        }

        public override void Cleanup()
        {
            if (_webBrowser != null)
            {
                _webBrowser.JavascriptMessageReceived -= OnJavascriptMessageReceived;
                _webBrowser = null;
            }
            OnVChatCreated = null;
            base.Cleanup();
        }
    }
}
