/*
 * Loads four lists for a vetting request (services, currencies, contracts and commodities) and
 * offers a command to change the category of the selected service. Refresh records the request id
 * in _vettingRequestId and then awaits the four loaders one after another. Each loader clears and
 * fills its own list only while its id still matches the recorded one, so results from an older
 * Refresh are dropped. Selection changes in ServiceList make the change-category command re-check
 * whether it can run.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.CurrenciesAndServices
{
    /// <summary>
    /// Tab showing the services, currencies, contracts and commodities of one vetting request;
    /// Initialise must run before Refresh, since the loaders fill only the lists that exist.
    /// </summary>
    public class
        MDMValidatorCurrenciesAndServicesTabViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
        private SpecialisedObservableCollection<ServiceDetails> _serviceList;
        private SpecialisedObservableCollection<CompanyCurrencyDetails> _currencyList;
        private SpecialisedObservableCollection<Lookup> _contractList;
        private SpecialisedObservableCollection<Lookup> _commodityList;
        /// <summary>
        /// Id from the most recent Refresh; the loaders compare against it to discard stale
        /// responses. Example: Refresh("A") then Refresh("B") while A's services are still pending
        /// sets this to "B", so A's services are neither cleared in nor added.
        /// </summary>
        public string _vettingRequestId { get; set; }
        private bool _isIntialLoad = true;
        public bool IsIntialLoad
        {
            get
            {
                return _isIntialLoad;
            }
            set
            {
                Set(() => IsIntialLoad, ref _isIntialLoad, value);
            }
        }
        public SpecialisedObservableCollection<ServiceDetails> ServiceList
        {
            get { return _serviceList; }
            set { Set(() => ServiceList, ref _serviceList, value); }
        }

        public SpecialisedObservableCollection<CompanyCurrencyDetails> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        public SpecialisedObservableCollection<Lookup> ContractList
        {
            get { return _contractList; }
            set { Set(() => ContractList, ref _contractList, value); }
        }

        public SpecialisedObservableCollection<Lookup> CommodityList
        {
            get { return _commodityList; }
            set { Set(() => CommodityList, ref _commodityList, value); }
        }

        private RelayCommand _changeCategoryCommand;
        /// <summary>
        /// Created on first read; RaiseChangeCategoryCommand re-checks its can-execute when the
        /// service selection changes.
        /// </summary>
        public RelayCommand ChangeCategoryCommand =>
            _changeCategoryCommand ?? (_changeCategoryCommand =
                new RelayCommand(ChangeCategory, CanChangeCategory));

        public MDMValidatorCurrenciesAndServicesTabViewModel(INavigationContext context) : base(context,
            "CURRENCIES & SERVICES")
        {
        }

        /// <summary>
        /// Clears, fetches and appends services; the id check both before the clear and after the
        /// await means a stale call leaves the list alone.
        /// </summary>
        private async Task GetServiceList(string vettingRequestId)
        {
            try
            {
                // Skipped if Cleanup has already set the list to null, so a Refresh still running
                // after Cleanup adds nothing.
                if (vettingRequestId == _vettingRequestId) ServiceList?.Clear();
                var serviceList =
                    await VMService.DataService.ShipsureMaintainerService.GetServicesForMDM(vettingRequestId);
                // Appends only when the response is non-empty, the list still exists and the id is
                // still current; an empty response leaves the list cleared.
                if (serviceList != null && serviceList.Any() && ServiceList != null && vettingRequestId == _vettingRequestId)
                {
                    ServiceList.AddRange(serviceList);
                }
            }
            catch (System.OperationCanceledException)
            {
                // this happens when the user has closed the associated
                // view, so just ignore it.	
            }

        }

        /// <summary>
        /// Same steps as GetServiceList for currencies: clear when current, fetch, then append only
        /// if the response is non-empty and the id is still current.
        /// </summary>
        private async Task GetCurrencyList(string vettingRequestId)
        {
            try
            {
                if (vettingRequestId == _vettingRequestId) CurrencyList?.Clear();
                var currencies =
                    await VMService.DataService.ShipsureMaintainerService.GetCurrenciesForMDM(vettingRequestId);
                if (currencies != null && currencies.Any() && CurrencyList != null && vettingRequestId == _vettingRequestId)
                {
                    CurrencyList.AddRange(currencies);
                }
            }
            catch (System.OperationCanceledException)
            {
                // this happens when the user has closed the associated
                // view, so just ignore it.	
            }

        }

        /// <summary>
        /// Contracts follow the same clear, fetch and guarded append steps, filled as lookup items.
        /// </summary>
        private async Task GetContractList(string vettingRequestId)
        {
            try
            {
                if (vettingRequestId == _vettingRequestId) ContractList?.Clear();
                var contract =
                    await VMService.DataService.ShipsureMaintainerService.GetContractsForMDM(vettingRequestId);
                if (contract != null && contract.Any() && ContractList != null && vettingRequestId == _vettingRequestId)
                {
                    ContractList.AddRange(contract);
                }
            }
            catch (System.OperationCanceledException)
            {
                // this happens when the user has closed the associated
                // view, so just ignore it.	
            }

        }

        /// <summary>
        /// Commodities follow the same steps; because each loader catches its own cancellation,
        /// Refresh still goes on to the next loader.
        /// </summary>
        private async Task GetCommoditiesList(string vettingRequestId)
        {
            try
            {
                if (vettingRequestId == _vettingRequestId) CommodityList?.Clear();
                var commodities =
                    await VMService.DataService.ShipsureMaintainerService.GetCommoditiesForMDM(vettingRequestId);
                if (commodities != null && commodities.Any() && CommodityList != null && vettingRequestId == _vettingRequestId)
                {
                    CommodityList.AddRange(commodities);
                }
            }
            catch (System.OperationCanceledException)
            {
                // this happens when the user has closed the associated
                // view, so just ignore it.	
            }
        }

        /// <summary>
        /// Enabled only when a service is selected that both has the exact status code checked here
        /// and requires vetting.
        /// </summary>
        private bool CanChangeCategory()
        {
            return ServiceList != null && ServiceList.SelectedItem != null && ServiceList.SelectedItem.StatusId == "GLAS00000027" && ServiceList.SelectedItem.IsVettingRequired;
        }

        /// <summary>
        /// Navigates with the recorded vetting request id, not with data from the selected service.
        /// </summary>
        private void ChangeCategory()
        {
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.MDMChangeCurrenciesView(NavigationContext, _vettingRequestId);
        }

        /// <summary>
        /// The details argument is unused; the command is raised only if something has already read
        /// it, because reading the property would otherwise create it.
        /// </summary>
        private void RaiseChangeCategoryCommand(ServiceDetails details)
        {
            if (_changeCategoryCommand != null)
            {
                ChangeCategoryCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The id is recorded before the first await, so any loader still running from an earlier
        /// Refresh sees the new id and stops changing the lists.
        /// </summary>
        public override async void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            if (parameter != null)
            {
                _vettingRequestId = parameter.Entity.VettingRequestId;
                // One busy marker spans all four loads and is removed in finally, whatever
                // happens.
                AddIsBusy();
                try
                {
                    // The loaders run in sequence, so services fill first and a slow service call
                    // delays the other three lists.
                    await GetServiceList(parameter.Entity.VettingRequestId);
                    await GetCurrencyList(parameter.Entity.VettingRequestId);
                    await GetContractList(parameter.Entity.VettingRequestId);
                    await GetCommoditiesList(parameter.Entity.VettingRequestId);


                }
                catch (System.OperationCanceledException ex)
                {
                    // this happens when the user has closed the associated
                    // view, so just ignore it.	
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Must run before Refresh, since the loaders fill only lists that exist; the selection
        /// handler attached here is detached in Cleanup.
        /// </summary>
        public override void Initialise()
        {
            ServiceList = new SpecialisedObservableCollection<ServiceDetails>();
            ServiceList.OnSelectedItemChanged += RaiseChangeCategoryCommand;
            CurrencyList = new SpecialisedObservableCollection<CompanyCurrencyDetails>();
            ContractList = new SpecialisedObservableCollection<Lookup>();
            CommodityList = new SpecialisedObservableCollection<Lookup>();
        }

        /// <summary>
        /// Detaches the handler before cleaning ServiceList, then releases each list and the
        /// command; a loader still awaiting afterwards finds its list null and skips the append.
        /// </summary>
        public override void Cleanup()
        {
            if (ServiceList != null)
            {
                ServiceList.OnSelectedItemChanged -= RaiseChangeCategoryCommand;
                ServiceList.Cleanup();
                ServiceList = null;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Cleanup();
                CurrencyList = null;
            }

            if (CommodityList != null)
            {
                CommodityList.Cleanup();
                CommodityList = null;
            }

            if (ContractList != null)
            {
                ContractList.Cleanup();
                ContractList = null;
            }

            _changeCategoryCommand = null;
            base.Cleanup();
        }
    }
}
