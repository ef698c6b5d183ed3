using CefSharp;
using CefSharp.Wpf;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ChatV
{
    /// <summary>
    /// The chat list panel of the shell's header: a browser showing the chat pages. IsInit is set
    /// on the panel's first open; LoadURL shows a chat page in it.
    /// </summary>
    public class ChatViewModel : BaseViewModel
    {
        #region Fields

        private bool _isInit;
        private IWpfWebBrowser _webBrowser;

        #endregion

        #region Properties

        /// <summary>
        /// Set once the panel has been opened; cleared again by CleanupObjects.
        /// </summary>
        public bool IsInit
        {
            get { return _isInit; }
            set { Set(() => IsInit, ref _isInit, value); }
        }

        public IWpfWebBrowser WebBrowser
        {
            get { return _webBrowser; }
            set { Set(() => WebBrowser, ref _webBrowser, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the given chat address in the panel's browser; a blank address loads nothing.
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
            }
            await WebBrowser.LoadUrlAsync(url);
        }

        /// <summary>
        /// Tells the chat page to minimise (true) or restore (false) its open chats, through a
        /// window message of type ToggleAllChats.
        /// </summary>
        public void ToggleAllChats(bool minimise)
        {
            if (WebBrowser != null && WebBrowser.IsBrowserInitialized)
            {
                WebBrowser.ExecuteScriptAsync("window.postMessage({ MessageType: 'ToggleAllChats', minimise: " + (minimise ? "true" : "false") + " }, '*');");
            }
        }

        /// <summary>
        /// On logout: the panel is blanked and counts as not opened, so the next user's chats load
        /// afresh.
        /// </summary>
        public void CleanupObjects()
        {
            if (WebBrowser != null && WebBrowser.IsBrowserInitialized)
            {
                WebBrowser.Load("about:blank");
            }
            IsInit = false;
        }

        public override void Cleanup()
        {
            CleanupObjects();
            WebBrowser = null;
            base.Cleanup();
        }

        #endregion
    }
}
