using GalaSoft.MvvmLight.Command;
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Summary
{
    public class EntityCatalogueSummaryTabViewModel : TabItemViewModel<EntCatalogueHeaderDetailViewModel>
    {
        #region Public Properties
        /// <summary>
        /// Replaced with a new instance on each successful load and cleaned up in Cleanup, so the
        /// view only ever binds to the latest summary.
        /// </summary>
        private EntCatalogueSummaryDetailViewModel _catalogueSummaryDetails;
        public EntCatalogueSummaryDetailViewModel CatalogueSummaryDetails 
        {
            get { return _catalogueSummaryDetails; }
            set
            {
                Set(() => CatalogueSummaryDetails, ref _catalogueSummaryDetails, value);
            }
        }

        #endregion

        #region Relay Commands

        private RelayCommand _navigatToCatalogueURLCommand;
        public RelayCommand NavigatToCatalogueURLCommand
        {
            get
            {
                // Created once on first read, and enabled only while a non-blank CatalogUrl is
                // loaded; RaisCommandChanges re-queries it after each load.
                return _navigatToCatalogueURLCommand ?? (_navigatToCatalogueURLCommand = new RelayCommand(NavigatToCatalogueURL, CanNavigatToCatalogueURL));
            }
        }

        #endregion

        public EntityCatalogueSummaryTabViewModel(INavigationContext navigationContext) 
            : base(navigationContext, "SUMMARY", true)
        {
            
        }
        #region Private Methods

        #region Data Loading
        /// <summary>
        /// Fetch Catalog Summary details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCatalogSummaryDetailAsync(CancellationToken token)
        {
            // Uses the tab's Parameter rather than an argument; without a usable EchId nothing
            // loads and the busy indicator is not touched.
            if(Parameter != null && !string.IsNullOrWhiteSpace(Parameter.EchId))
            {
                EvraTo.Contracts.Custom.EntityCatalogue.EntCatalogueSummaryDetail result = null;
                AddIsBusy();
                try
                {
                    // A cancelled request is swallowed, leaving result null so the summary already
                    // shown stays in place.
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogSummaryDetail(Parameter.EchId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The token check drops a response that finished after a newer Refresh cancelled
                // this load, so an older reply cannot overwrite a newer one.
                if(result != null && !token.IsCancellationRequested)
                {
                    CatalogueSummaryDetails = new EntCatalogueSummaryDetailViewModel(result, NavigationContext);
                }
                // Runs even when no result was stored, so the command state always matches
                // whatever summary is current.
                RaisCommandChanges();
            }
        }
        #endregion
        #endregion

        #region Public Methods
        //Load data based on selected item from parent page
        public override void Refresh(EntCatalogueHeaderDetailViewModel parameter)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.EchId))
            {
                // Cancels any earlier load before a new token is made, so only the latest refresh
                // updates the summary.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The task is not awaited, so Refresh returns at once and the summary appears when
                // the fetch completes.
                var t = GetCatalogSummaryDetailAsync(token);
            }
        }
        #endregion

        #region RelayCommands
        private bool CanNavigatToCatalogueURL()
        {
            return CatalogueSummaryDetails != null && !string.IsNullOrWhiteSpace(CatalogueSummaryDetails.CatalogUrl);
        }

        private void NavigatToCatalogueURL()
        {
            if (CatalogueSummaryDetails != null && !string.IsNullOrWhiteSpace(CatalogueSummaryDetails.CatalogUrl))
            {
                var weblink = CatalogueSummaryDetails.CatalogUrl;
                Uri catalogueUri;
                if (!TryGetCatalogueUri(weblink, out catalogueUri) && !TryGetCatalogueUri("http://" + weblink, out catalogueUri))
                {
                    return;
                }
                // Network share links are started by their local path form, and web links by their
                // absolute URI.
                var t = StartProcessInBackground(catalogueUri.IsUnc ? catalogueUri.LocalPath : catalogueUri.AbsoluteUri);               
            }
        }

        private static bool TryGetCatalogueUri(string link, out Uri uri)
        {
            // Accepts only absolute http or https URIs, or UNC URIs whose raw text begins with a
            // backslash, so a parsed file or other scheme is rejected.
            return Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp
                    || uri.Scheme == Uri.UriSchemeHttps
                    || (uri.IsUnc && link.StartsWith("\\")));
        }

        private Task<Process> StartProcessInBackground(string weblink)
        {
            // Process.Start runs off the calling thread, and a Win32Exception is swallowed, so the
            // task then returns null instead of faulting.
            return Task.Factory.StartNew(() =>
            {
                Process process = null;
                try
                {
                    process = Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception) { }
                return process;
            });
        }

        private void RaisCommandChanges()
        {
            if (NavigatToCatalogueURLCommand != null)
            {
                NavigatToCatalogueURLCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        public override void Cleanup()
        {
            _navigatToCatalogueURLCommand = null;
            if(_catalogueSummaryDetails != null)
            {
                _catalogueSummaryDetails.Cleanup();
                _catalogueSummaryDetails = null;
            }
            base.Cleanup();
        }
    }
}
