/*
 * Shows a Chromium browser tab that loads a company's page from a base address read once from the
 * VDocumentList app setting. The browser is created in the constructor. Each Refresh with a
 * non-null parameter gives it a download handler, builds the address from the base plus the
 * company id, and loads it. Cleanup disposes the browser.
 */
using System.Configuration;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using CefSharp.Wpf;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Documents
{
    public class MDMValidatorFederateTabViewModel : TabItemViewModel<CompanyDocumentParameter>
    {
        private readonly string _baseUrl;

        #region Web Browser

        private IWpfWebBrowser _webBrowser;

        public IWpfWebBrowser WebBrowser
        {
            get { return _webBrowser; }
            set { Set(() => WebBrowser, ref _webBrowser, value); }
        }

        #endregion  // Web Browser

        #region URL

        private string _url;

        public string URL
        {
            get { return _url; }
            set { Set(() => URL, ref _url, value); }
        }

        #endregion  // URL

        public MDMValidatorFederateTabViewModel(INavigationContext context)
            : base(context, "VERSION 3", false)
        {
            WebBrowser = new CefSharp.Wpf.ChromiumWebBrowser();

            // AppSettings gives null for a missing key; string concatenation then treats it as
            // empty, so the address starts with "?cmpid=".
            _baseUrl = ConfigurationManager.AppSettings["VDocumentList"];
        }


        /// <summary>
        /// For a base of "B" and CompanyId "C1", URL becomes "B?cmpid=C1"; a null CompanyId leaves
        /// "B?cmpid=".
        /// </summary>
        private void LoadURL(CompanyDocumentParameter urlParameter)
        {
            if (urlParameter != null)
            {
                // Enable Download
                if (WebBrowser != null)
                {
                    // A new handler is assigned on every load and replaces the one set before.
                    WebBrowser.DownloadHandler = new DownloadHandler();
                }

                // Compile URL
                URL = _baseUrl + "?cmpid=" + urlParameter.CompanyId;

                // Load URL
                WebBrowser.Load(URL);
            }
        }

        public override void Refresh(CompanyDocumentParameter parameter)
        {
            // A null parameter loads nothing and leaves the page already shown.
            if (parameter != null)
            {
                LoadURL(parameter);
            }
        }

        public override void Cleanup()
        {
            // The browser is disposed and the reference cleared; the field is set directly, so no
            // property change is raised for WebBrowser.
            if (_webBrowser != null)
            {
                _webBrowser.Dispose();
            }
            _webBrowser = null;
            base.Cleanup();
        }
    }
}
