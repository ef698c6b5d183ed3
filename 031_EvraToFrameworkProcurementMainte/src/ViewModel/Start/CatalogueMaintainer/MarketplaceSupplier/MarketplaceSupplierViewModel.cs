/*
 * Loads the mappings between the company and marketplace suppliers from the service and exposes
 * each one as a view model in a bindable collection. Each refresh ignores its parameter and
 * releases any earlier load's cancellation token before starting a new load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Belvito;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.MarketplaceSupplier
{
    public class MarketplaceSupplierViewModel : BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<CompanyMarketplaceSupplierMappingViewModel> _marketplaceSuppliers;

        public SpecialisedObservableCollection<CompanyMarketplaceSupplierMappingViewModel> MarketplaceSuppliers
        {
            get { return _marketplaceSuppliers; }
            set { Set(() => MarketplaceSuppliers, ref _marketplaceSuppliers, value); }
        }

        public MarketplaceSupplierViewModel() : base("Marketplace Suppliers", "Marketplace Suppliers", null)
        {
            if (IsInDesignMode)
            {
            }
        }

        public override async Task RefreshAsync(Object parameter)
        {
            await GetMarketplaceSuppliers();
        }

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Busy state is removed in finally, so it is also removed on cancellation, which returns
        /// without changing the list. A null or empty response likewise leaves the previous
        /// MarketplaceSuppliers in place.
        /// </summary>
        private async Task GetMarketplaceSuppliers()
        {
            AddIsBusy();

            // Releases the previous token before creating a fresh one, so an earlier pending load
            // can be cancelled.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            List<CompanyMarketplaceSupplierMapping> response = null;

            try
            {
                response = await VMService.DataService.VesselPMSService.GetCompanyMarketplaceSupplierMapping(cancellationToken);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Each mapping is wrapped together with the navigation context. The whole
                // collection is replaced through the setter, which raises one property change.
                MarketplaceSuppliers = new SpecialisedObservableCollection<CompanyMarketplaceSupplierMappingViewModel>(NavigationContext, response.Select(x => new CompanyMarketplaceSupplierMappingViewModel(x, NavigationContext)));
            }
        }


        public override void Cleanup()
        {
            // Clears the backing field directly rather than through the setter, so no property
            // change is raised.
            if (_marketplaceSuppliers != null)
            {
                _marketplaceSuppliers.Cleanup();
                _marketplaceSuppliers = null;
            }

            base.Cleanup();
        }
    }
}
