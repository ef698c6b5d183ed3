/*
 * Shows a company's supporting-document approval page in an embedded Chromium browser. The base
 * address comes from the VSuppDocApproval app setting. LoadURL appends the approval-list path and
 * the company id, and runs whenever the view assigns WebBrowser or Refresh receives a parameter.
 * It does nothing until a browser is present.
 */
using System.Configuration;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Chromium;
using CefSharp.Wpf;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
    public class CompanyMaintainerSupportingDocumentsTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        private string _companyId;
        private string _baseUrl = null;
        private IWpfWebBrowser _webBrowser = null;
        public IWpfWebBrowser WebBrowser
        {
            get
            {
                return _webBrowser;
            }
            set
            {
                this.Set(() => WebBrowser, ref _webBrowser, value);
                // Loads even before Refresh has set the company id; a null id concatenates as
                // empty, so the page opens with an empty cmpid until Refresh loads it again.
                LoadURL();
            }
        }

        private string _url = null;
        public string URL
        {
            get
            {
                return _url;
            }
            set
            {
                this.Set(() => URL, ref _url, value);
            }
        }

        public CompanyMaintainerSupportingDocumentsTabViewModel(INavigationContext context)
            : base(context, "SUPPORTING DOCUMENTS")
        {
            _baseUrl = ConfigurationManager.AppSettings["VSuppDocApproval"];
        }

        private void LoadURL()
        {
            if (this.WebBrowser != null)
            {
                // A new download handler is attached on every load.
                this.WebBrowser.DownloadHandler = new DownloadHandler();
                // Example: company id C1 gives the base address followed by
                // approval-list-table?cmpid=C1.
                this.URL = this._baseUrl + "approval-list-table?cmpid=" + this._companyId;
                this.WebBrowser.Load(this.URL);
            }
        }

        public override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            if (parameter != null)
            {
                _companyId = parameter.Entity.CmpId;
                this.LoadURL();
            }
        }

        public override void Cleanup()
        {
            // Clears the field directly rather than through the property, so no load is triggered.
            _webBrowser = null;
            base.Cleanup();
        }
    }
}
