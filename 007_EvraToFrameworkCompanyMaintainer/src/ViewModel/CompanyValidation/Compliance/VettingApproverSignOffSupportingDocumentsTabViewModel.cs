/*
 * Shows a company's supporting documents in an embedded Chromium browser. Refresh records the
 * company id and asks the VUtilities API for a short key covering that company and the allowed
 * document actions. It then loads a URL made of the "VDocumentList" app setting plus "?key=" and
 * that key. LoadURL also runs when the view assigns WebBrowser, so the page loads when the second
 * of the two, browser or key, arrives.
 */
using CefSharp;
using CefSharp.Wpf;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using System.Configuration;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.VUtilities;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class VettingApproverSignOffSupportingDocumentsTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        private string _companyId;
        private IWpfWebBrowser _webBrowser;
        private string _url;
        private string _baseUrl;
        private string _key;

        public IWpfWebBrowser WebBrowser
        {
            get => _webBrowser;
            set
            {
                Set(() => WebBrowser, ref _webBrowser, value);
                LoadURL();
            }
        }

        public string URL { get => _url; set => Set(() => URL, ref _url, value); }

        public VettingApproverSignOffSupportingDocumentsTabViewModel(INavigationContext context) : base(context, "SUPPORTING DOCUMENTS")
        {
            // Read once per instance; if the setting is missing, string concatenation treats it as
            // empty and the URL starts with "?key=".
            _baseUrl = ConfigurationManager.AppSettings["VDocumentList"];
        }

        private void LoadURL()
        {
            // Needs both the browser and the key; a call made before both are ready does nothing
            // and relies on the other trigger.
            if (WebBrowser != null && _key != null)
            {
                WebBrowser.DownloadHandler = new DownloadHandler();
                URL = _baseUrl + "?key=" + _key;
                WebBrowser.Load(URL);
            }
        }

        private async Task GetShortenURL()
        {
            // Releases any earlier request's token before creating a new one, so an older call
            // still in flight can be cancelled when a new refresh starts.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            GenerateShortValueResponse response = new GenerateShortValueResponse();
            AddIsBusy();
            try
            {
                GenerateShortValueRequest<Value> request = new GenerateShortValueRequest<Value>
                {
                    value = new Value
                    {
                        supplierIds = _companyId,
                        actions = "Download,Preview,Add,Edit,History,Renew",
                        isAdmin = true,
                        showClientPortal = false
                    }
                };

                response = await VMService.DataService.VUtilitiesAPI.GetShortenURL(request, token);
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }

            // response starts as a freshly constructed object, so if the call throws it is still
            // non-null and _key takes that object's result. Only a null returned by the API keeps
            // the previous key.
            if (response != null)
            {
                _key = response.result;
            }
        }

        public async override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            if (parameter != null)
            {
                _companyId = parameter.Entity.CmpId;
                await GetShortenURL();

                LoadURL();
            }
        }

        public override void Cleanup()
        {
            _webBrowser = null;
            base.Cleanup();
        }
    }
}
