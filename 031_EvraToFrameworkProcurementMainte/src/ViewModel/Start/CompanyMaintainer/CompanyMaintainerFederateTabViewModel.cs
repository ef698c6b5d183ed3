/*
 * Shows an embedded Chromium browser for a company's supporting documents page. Refresh takes the
 * company id, asks the VUtilities service for a short key that covers that supplier and a fixed
 * set of document actions, and then loads the configured base URL with the key in its query
 * string. The WebBrowser setter also calls LoadURL, but nothing loads until a key exists.
 */
using System;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;

using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using System.Linq.Expressions;
using System.Windows;
using CefSharp.Wpf;
using CefSharp;
using EvraTo.Framework.Common.Chromium;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VUtilities;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerFederateTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        private string _companyId;
        private string _baseUrl;
        private string _key;

        #region Web Browser
        private IWpfWebBrowser _webBrowser;

        /// <summary>
        /// Setting the browser triggers LoadURL; when the constructor sets it, _key is still null,
        /// so no page loads at that point.
        /// </summary>
        public IWpfWebBrowser WebBrowser
        {
            get { return _webBrowser; }
            set
            {
                Set(() => WebBrowser, ref _webBrowser, value);
                LoadURL();
            }
        }

        private string _url;

        public string URL
        {
            get { return _url; }
            set
            {
                Set(() => URL, ref _url, value);
            }
        }
        #endregion

        public CompanyMaintainerFederateTabViewModel(INavigationContext context)
            : base(context, "SUPPORTING DOCUMENTS", false)
        {
            WebBrowser = new ChromiumWebBrowser();
            // The base address is read from the VDocumentList app setting once, when the tab is
            // constructed.
            _baseUrl = ConfigurationManager.AppSettings["VDocumentList"];

        }

        /// <summary>
        /// Loads only when both a browser and a key are present, and attaches a new DownloadHandler
        /// on each load; a base B and a key K produce the address B?key=K.
        /// </summary>
        private void LoadURL()
        {
            if (WebBrowser != null && _key != null)
            {
                WebBrowser.DownloadHandler = new DownloadHandler();
                URL = _baseUrl + "?key=" + _key;
                WebBrowser.Load(URL);
            }
        }

        /// <summary>
        /// Cancellation is ignored and any other error is shown as an alert, while the busy count
        /// is always removed.
        /// </summary>
        private async Task GetShortenURL()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            

            // Because response starts as a new object, after a failed call _key is set to that
            // empty response's result.
            GenerateShortValueResponse response = new GenerateShortValueResponse();
            this.AddIsBusy();

            try
            {
                GenerateShortValueRequest<Value> request = new GenerateShortValueRequest<Value>()
                {
                    value = new Value()
                    {
                        supplierIds = _companyId,
                        actions = "Download,Preview,Add,Edit,History,Renew",
                        isAdmin = true,
                        showClientPortal = false
                    }
                };
                response = await this.VMService.DataService.VUtilitiesAPI.GetShortenURL(request, token);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex) { this.VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, ex.Message); }
            finally { this.RemoveIsBusy(); }

            if (response != null)
            {
                _key = response.result;
            }
        }

        /// <summary>
        /// Refresh is async void: it awaits the key before loading, so the page loads with the key
        /// fetched for this company.
        /// </summary>
        public override async void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            if (parameter != null)
            {
                _companyId = parameter.Entity.CmpId;
                await GetShortenURL();
                LoadURL();
            }
        }

        /// <summary>
        /// Clears the field directly instead of going through the WebBrowser setter, so LoadURL is
        /// not triggered during cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _webBrowser = null;
            base.Cleanup();
        }
    }
}
