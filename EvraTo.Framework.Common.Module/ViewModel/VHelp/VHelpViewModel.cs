using System.Threading.Tasks;
using CefSharp.Wpf;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VHelp
{
    /// <summary>
    /// The help panel of the shell's header: a browser showing the help pages, which are opened
    /// with the user's OMNI token.
    /// </summary>
    public class VHelpViewModel : BaseViewModel
    {
        #region Fields

        private IWpfWebBrowser _webBrowser;

        #endregion

        #region Properties

        public IWpfWebBrowser WebBrowser
        {
            get { return _webBrowser; }
            set { Set(() => WebBrowser, ref _webBrowser, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Readies the panel's browser before a help page is loaded: the browser is created once,
        /// and its requests carry the OMNI token current at this moment.
        /// </summary>
        public Task GetData()
        {
            if (WebBrowser == null)
            {
                WebBrowser = new ChromiumWebBrowser();
            }
            WebBrowser.ResourceRequestHandlerFactory = new CustomResourceRequestHandlerFactory(VMService.SecurityService.GetCurrentOMNIAccessToken()?.Token);
            return Task.CompletedTask;
        }

        #endregion
    }
}
