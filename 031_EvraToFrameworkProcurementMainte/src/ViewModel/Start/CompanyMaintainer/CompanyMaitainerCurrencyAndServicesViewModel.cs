/*
 * Shows a company's services, currencies, contracts and commodities in one tab, loading all four
 * lists together for the company id handed to Refresh. Refresh stores that id and starts four
 * fetches that share one cancellation token, then sets IsIntialLoad from which lists came back
 * empty. The commands open child views or dialogs with the stored id, and each of these is given a
 * callback that runs Refresh again when it closes. Selecting a service row re-evaluates the cancel
 * and close commands and broadcasts the selection through the messenger. Cleanup tears down the
 * lists and commands, and a late service fetch checks for that before adding rows.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// A tab item whose refresh parameter is the company id as a string.
    /// </summary>
    public class CompanyMaitainerCurrencyAndServicesViewModel : TabItemViewModel<string>
    {
        /// <summary>
        /// Starts true and stays true until a Refresh finds all four lists populated.
        /// </summary>
        private bool _isIntialLoad = true;
        private SpecialisedObservableCollection<ServiceDetailsWrapper> _serviceList;
        private SpecialisedObservableCollection<CompanyCurrencyViewModel> _currencyList;
        private SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _contractList;
        private SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _commodityList;
        private bool _isShowServicesColumns;
        private ServiceDetailsWrapper _selectedService;

        private RelayCommand _serviceCommand;
        private RelayCommand _existingServiceCommand;
        private RelayCommand _currencyCommand;
        private RelayCommand _contractCommand;
        private RelayCommand _commodityCommand;
        private RelayCommand _cancelServiceCommand;
        private RelayCommand _closeServiceCommand;

        /// <summary>
        /// Set only by Refresh, so it is null until the first Refresh; commands run before then
        /// pass a null company id to their child views.
        /// </summary>
        private string CompanyId { get; set; }

        public bool IsIntialLoad
        {
            get { return _isIntialLoad; }
            set { Set(() => IsIntialLoad, ref _isIntialLoad, value); }
        }

        public SpecialisedObservableCollection<ServiceDetailsWrapper> ServiceList
        {
            get { return _serviceList; }
            set { Set(() => ServiceList, ref _serviceList, value); }
        }

        public SpecialisedObservableCollection<CompanyCurrencyViewModel> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        public SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> ContractList
        {
            get { return _contractList; }
            set { Set(() => ContractList, ref _contractList, value); }
        }

        public SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> CommodityList
        {
            get { return _commodityList; }
            set { Set(() => CommodityList, ref _commodityList, value); }
        }

        public bool IsShowServicesColumns
        {
            get { return _isShowServicesColumns; }
            set { Set(() => IsShowServicesColumns, ref _isShowServicesColumns, value); }
        }

        public ServiceDetailsWrapper SelectedService
        {
            get { return _selectedService; }
            set { Set(() => SelectedService, ref _selectedService, value); }
        }

        /// <summary>
        /// The collections are created here so that bindings and the AddRange calls in the fetch
        /// methods have a target before the first Refresh.
        /// </summary>
        public CompanyMaitainerCurrencyAndServicesViewModel(INavigationContext navigationContext) : base(navigationContext, "CURRENCIES & SERVICES", false)
        {
            CurrencyList = new SpecialisedObservableCollection<CompanyCurrencyViewModel>();
            ServiceList = new SpecialisedObservableCollection<ServiceDetailsWrapper>();
            ContractList = new SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
            CommodityList = new SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
            // Selection changes on the service grid go through OnSelectedItemChanged, which keeps
            // the cancel and close commands in step with the chosen row.
            ServiceList.OnSelectedItemChanged = OnSelectedItemChanged;

            IsShowServicesColumns = true;
        }

        /// <summary>
        /// The parameterless constructor uses a design-time navigation context and fills sample
        /// data only when running in a designer.
        /// </summary>
        public CompanyMaitainerCurrencyAndServicesViewModel() : this(Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                this.GetDesignData();
            }
        }

        /// <summary>
        /// Each command is created on first read and cached in its field; Cleanup clears the
        /// fields, so a read after that builds a new instance.
        /// </summary>
        public RelayCommand ServiceCommand
        {
            get
            {
                return _serviceCommand ?? (_serviceCommand = new RelayCommand(Service));
            }
        }

        public RelayCommand ExistingServiceCommand
        {
            get
            {
                return _existingServiceCommand ?? (_existingServiceCommand = new RelayCommand(ExistingService));
            }
        }

        public RelayCommand CurrencyCommand
        {
            get
            {
                return _currencyCommand ?? (_currencyCommand = new RelayCommand(Currency));
            }
        }

        public RelayCommand ContractCommand
        {
            get
            {
                return _contractCommand ?? (_contractCommand = new RelayCommand(Contract));
            }
        }

        public RelayCommand CommodityCommand
        {
            get
            {
                return _commodityCommand ?? (_commodityCommand = new RelayCommand(Commodity));
            }
        }

        /// <summary>
        /// Enabled only for a selected service whose status is pending; see CanCancelService.
        /// </summary>
        public RelayCommand CancelServiceCommand
        {
            get
            {
                return _cancelServiceCommand ?? (_cancelServiceCommand = new RelayCommand(CancelService, CanCancelService));
            }
        }

        /// <summary>
        /// Enabled for a selected service that is active or has no status; see CanCloseService.
        /// </summary>
        public RelayCommand CloseServiceCommand
        {
            get
            {
                return _closeServiceCommand ?? (_closeServiceCommand = new RelayCommand(CloseService, CanCloseService));
            }
        }

        /// <summary>
        /// Loads the company's services, sorts them by name and wraps each one as a grid row.
        /// </summary>
        private async Task GetServiceList(string companyId, CancellationToken token)
        {
            // Empties the grid at once, before the fetch, so old rows are gone while loading; the
            // other three lists keep their old items until new data arrives.
            ServiceList.Clear();
            try
            {
                var result = new List<SearchCompanyServicesByCompanyIdResponse>();
                // This call takes no token, so a superseded refresh cannot stop it; its results
                // are dropped once the token is cancelled or the list has been cleaned up.
                result = await this.VMService.DataService.ShipsureMaintainerService.GetServicesByCompanyIdV2(companyId);
                // A null ServiceList means Cleanup has already run, so adding rows here would
                // fail.
                if (token.IsCancellationRequested || ServiceList == null)
                {
                    return;
                }
                // Ordering is by ServiceName, so "Repairs" and "Bunkering" appear as Bunkering,
                // then Repairs.
                result = result.OrderBy(x => x.ServiceName).ToList();
                List<ServiceDetailsWrapper> services = ConvertServicesDataToViewModel(result);
                ServiceList.AddRange(services);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
        }

        /// <summary>
        /// Fetches the company's currencies with the shared token and wraps each one as a
        /// CompanyCurrencyViewModel, ordered by currency code.
        /// </summary>
        private async Task GetCurrencyList(string companyId, CancellationToken token)
        {
            try
            {
                // The old list is cleaned only after this await returns, so a cancelled fetch
                // leaves the previous currencies in place.
                var currencyList = await VMService.DataService.PurchasingDataserviceAPI.GetCurrenciesByCompanyId(companyId, token);
                this.CurrencyList.Cleanup();

                // Sorting by CurrencyCode puts "USD" and "GBP" in the order GBP, USD.
                currencyList = currencyList.OrderBy(o => o.CurrencyCode).ToList();
                CurrencyList.AddRange(currencyList.Select(x => new CompanyCurrencyViewModel(x, this.NavigationContext)));
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
        }

        /// <summary>
        /// Same pattern as GetCurrencyList: fetch with the token, clean the old items, then add the
        /// new ones ordered by Description.
        /// </summary>
        private async Task GetContractList(string companyId, CancellationToken token)
        {
            try
            {
                var request = new GetContractsByCompanyIdRequest
                {
                    CompanyId = companyId
                };
                var contractList = await this.VMService.DataService.PurchasingDataserviceAPI.GetContractsByCompanyId(request, token);
                this.ContractList.Cleanup();
                contractList = contractList.OrderBy(o => o.Description).ToList();
                ContractList.AddRange(contractList);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
        }

        /// <summary>
        /// Same pattern for commodities, ordered by Description.
        /// </summary>
        private async Task GetCommodityList(string companyId, CancellationToken token)
        {
            try
            {
                var request = new GetCommoditiesByCompanyIdRequest
                {
                    CompanyId = companyId
                };
                var commoditiesList = await this.VMService.DataService.PurchasingDataserviceAPI.GetCommoditiesByCompanyId(request, token);
                this.CommodityList.Cleanup();
                commoditiesList = commoditiesList.OrderBy(o => o.Description).ToList();
                CommodityList.AddRange(commoditiesList);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
        }


        /// <summary>
        /// Opens the services view for this company and passes ChildCloseAction so that closing it
        /// reloads this tab.
        /// </summary>
        private void Service()
        {
            CompanyMaintainerServicesParameters param = new CompanyMaintainerServicesParameters(ChildCloseAction, this.CompanyId);
            // Unity matches a ParameterOverride by constructor parameter name, so this key must
            // match the parameter name expected by the view model being resolved.
            ParameterOverrides parameterOverrides = new ParameterOverrides
            {
                {"companyMaintainerServicesParameters", param}
            };
            this.VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateServiceView(this.NavigationContext,parameterOverrides);
        }

        /// <summary>
        /// Uses the same parameter type and key as Service but opens the existing-service view
        /// instead.
        /// </summary>
        private void ExistingService()
        {
            CompanyMaintainerServicesParameters param = new CompanyMaintainerServicesParameters(ChildCloseAction, this.CompanyId);
            ParameterOverrides parameterOverrides = new ParameterOverrides
            {
                {"companyMaintainerServicesParameters", param}
            };
            this.VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateExistingServiceView(this.NavigationContext,parameterOverrides);
        }

        /// <summary>
        /// Opens the currency view with the company id and the reload callback.
        /// </summary>
        private void Currency()
        {
         
            CompanyMaintainerCurrenciesParameters param = new CompanyMaintainerCurrenciesParameters(ChildCloseAction, this.CompanyId);
            ParameterOverrides parameterOverrides = new ParameterOverrides
            {
                {"companyMaintainerCurrenciesParameters", param}
            };
            this.VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateCurrencyView(this.NavigationContext,parameterOverrides);
        }

        // Contract Commands

        private void Contract()
        {
            
            // Contracts use their own parameter type and override key, in the same shape as the
            // other navigation methods.
            CompanyMaintainerContractsParameters param = new CompanyMaintainerContractsParameters(ChildCloseAction, this.CompanyId);
            ParameterOverrides parameterOverrides = new ParameterOverrides
            {
                {"companyMaintainerContractsParameters", param}
            };
            this.VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateContractView(this.NavigationContext, parameterOverrides);
        }

        private void Commodity()
        {
            
            // Commodities follow the same pattern as contracts, with their own parameter type and
            // key.
            CompanyMaintainerCommoditiesParameters param = new CompanyMaintainerCommoditiesParameters(ChildCloseAction, this.CompanyId);
            ParameterOverrides parameterOverrides = new ParameterOverrides
            {
                {"companyMaintainerCommoditiesParameters", param}
            };
            this.VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateCommodityView(this.NavigationContext, parameterOverrides);
        }

        // Other

        private void ChildCloseAction(object param)
        {
            // The argument from the child view is ignored; all four lists are reloaded for the
            // stored company id.
            Refresh(this.CompanyId);
        }

        /// <summary>
        /// A parameterless form of the reload, passed as the callback to the cancel and close
        /// dialogs.
        /// </summary>
        private void RefreshAllList()
        {
            Refresh(this.CompanyId);
        }

        /// <summary>
        /// Replaces the currency, contract and commodity collections with fixed samples, while
        /// ServiceList stays as the empty collection built in the constructor.
        /// </summary>
        private void GetDesignData()
        {
            CurrencyList = new SpecialisedObservableCollection<CompanyCurrencyViewModel>
            {
                new CompanyCurrencyViewModel{CurrencyCode = "GBP",Currency = new EvraTo.Contracts.DtoClasses.CompanyCurrencyTypes.Currency{CurrencyName = "Pounds"},Default = true},
                new CompanyCurrencyViewModel{CurrencyCode = "USD",Currency = new EvraTo.Contracts.DtoClasses.CompanyCurrencyTypes.Currency{CurrencyName = "Dollar"}},
            };

            ContractList = new SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>
            {
                new EvraTo.DataServices.Shared.Contracts.Common.Lookup{Identifier ="1",Description = "Contract 1"},
                new EvraTo.DataServices.Shared.Contracts.Common.Lookup{Identifier ="2",Description = "Contract 2"},
                new EvraTo.DataServices.Shared.Contracts.Common.Lookup{Identifier ="3",Description = "Contract 3"},
            };

            CommodityList = new SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>
            {

                new EvraTo.DataServices.Shared.Contracts.Common.Lookup{Identifier ="1",Description = "Commodity 1"},
                new EvraTo.DataServices.Shared.Contracts.Common.Lookup{Identifier ="2",Description = "Commodity 2"},
                new EvraTo.DataServices.Shared.Contracts.Common.Lookup{Identifier ="3",Description = "Commodity 3"},
            };
        }

        /// <summary>
        /// Maps each service response to a ServiceDetailsWrapper row, keeping the input order.
        /// </summary>
        private List<ServiceDetailsWrapper> ConvertServicesDataToViewModel(List<SearchCompanyServicesByCompanyIdResponse> services)
        {
            List<ServiceDetailsWrapper> serviceDetails = new List<ServiceDetailsWrapper>();
            // A null or empty response gives an empty list, so AddRange receives no rows rather
            // than failing.
            if (services != null && services.Any())
            {
                services.ForEach(x =>
                {
                    // Each row receives RaiseCommandChanges, so a change inside a row can
                    // re-evaluate the cancel and close commands. A missing VettingRequired value
                    // becomes false.
                    serviceDetails.Add(new ServiceDetailsWrapper(NavigationContext, RaiseCommandChanges, false)
                    {
                        Description = x.ServiceName,
                        ShortCode = x.CMT_ID,
                        CssId = x.CSS_ID,
                        CmsId = x.CMS_ID,
                        IsVettingRequired = x.VettingRequired ?? false,
                        StartDate = x.StartDate,
                        EndDate = x.EndDate,
                        Status = x.Status,
                        AddedOn=x.AddedOn,
                        AddedBy=x.AddedBy
                        ,ClosedOn=x.ClosedOrCancelledOn,
                        ClosedBy=x.ClosedOrCancelledBy,
                        CategoryNames=x.Category,
                        RemarkNotes=x.Remarks,
                        ClosedCancelledReason = x.CloseOrCalcellationRemarks
                        ,StatusId=x.StatusId
                    });
                });
            }
            return serviceDetails;
        }

        /// <summary>
        /// Opens the cancel dialog for the selected service, identified by its CmsId and CssId, and
        /// reloads the lists when the dialog reports back.
        /// </summary>
        private void CancelService()
        {
            // With no list, no items or no selection, both ids are sent as empty strings; the
            // short-circuit order keeps SelectedItem from being read on a null list.
            Dictionary<string, object> param = new Dictionary<string, object>
            {
                {"CmsId", ServiceList != null && ServiceList.Any() && ServiceList.SelectedItem != null ? ServiceList.SelectedItem.CmsId : string.Empty },
                {"CssId", ServiceList != null && ServiceList.Any() && ServiceList.SelectedItem != null ? ServiceList.SelectedItem.CssId : string.Empty },
            };
            this.VMService.ModuleNavigationService.ProcurementMaintenance.CancelServiceDialogView(this.NavigationContext, param, RefreshAllList);
        }

        /// <summary>
        /// Mirrors CancelService but opens the close dialog, passing the same two ids and the same
        /// reload callback.
        /// </summary>
        private void CloseService()
        {
            Dictionary<string, object> param = new Dictionary<string, object>
            {
                {"CmsId", ServiceList != null && ServiceList.Any() && ServiceList.SelectedItem != null ? ServiceList.SelectedItem.CmsId : string.Empty },
                {"CssId", ServiceList != null && ServiceList.Any() && ServiceList.SelectedItem != null ? ServiceList.SelectedItem.CssId : string.Empty },
            };
            this.VMService.ModuleNavigationService.ProcurementMaintenance.CloseServiceDialogView(this.NavigationContext, param, RefreshAllList);
        }

        /// <summary>
        /// The row's StatusId is compared, case-sensitively, with the string key of the PENDING
        /// status value.
        /// </summary>
        private bool CanCancelService()
        {
            return ServiceList != null && ServiceList.SelectedItem != null && string.Equals(ServiceList.SelectedItem.StatusId, EnumsHelper.GetKeyValue(CompanyServiceStatus.PENDING));
        }

        /// <summary>
        /// Returns true when the row has no status at all. For example, a null or empty StatusId
        /// enables Close, and so does the ACTIVE key, while the PENDING key does not.
        /// </summary>
        private bool CanCloseService()
        {
            return ServiceList != null && ServiceList.SelectedItem != null && (string.IsNullOrEmpty(ServiceList.SelectedItem.StatusId) || string.Equals(ServiceList.SelectedItem.StatusId, EnumsHelper.GetKeyValue(CompanyServiceStatus.ACTIVE)));
        }

        /// <summary>
        /// Only commands that have already been created are notified. A command not yet read from
        /// its property has no bound control to update.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._cancelServiceCommand != null)
            {
                this._cancelServiceCommand.RaiseCanExecuteChanged();
            }

            if (this._closeServiceCommand != null)
            {
                this._closeServiceCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Command states are refreshed before the message goes out, so any receiver sees the
        /// buttons already matching the new row.
        /// </summary>
        private void OnSelectedItemChanged(ServiceDetailsWrapper obj)
        {
            RaiseCommandChanges();
            // The message carries this tab's NavigationContext ID alongside the selected row,
            // which may be null when the selection is cleared.
            Messenger.Default.Send(new SelectionMessage<ServiceDetailsWrapper>(obj, this.NavigationContext.ID));
        }

        /// <summary>
        /// async void, so callers cannot await it. Each call stores the new company id and starts a
        /// fresh load of all four lists.
        /// </summary>
        public override async void Refresh(string parameter)
        {
            CompanyId = parameter;

            ReleaseCurrentCancelationToken();
            // All four fetches share this one token, which ties them to this run of Refresh.
            var token = CreateCurrentCancelationToken();
            // Marks the tab busy for the length of the load; RemoveIsBusy in the finally block
            // undoes it.
            AddIsBusy();
            try
            {
                // The four loads run at the same time. Each one already swallows its own
                // cancellation, and any other exception leaves Refresh after the finally block,
                // without updating IsIntialLoad.
                await Task.WhenAll(
                    this.GetServiceList(parameter, token),
                    this.GetCommodityList(parameter, token),
                    this.GetCurrencyList(parameter, token),
                    this.GetContractList(parameter, token));
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            finally
            {
                // Paired with AddIsBusy above, so the busy state is cleared even when a fetch fails.
                RemoveIsBusy();
            }
            // True when any of services, contracts or commodities is missing or empty, or when
            // currencies are missing or empty. For example, 3 services, 0 contracts, 2 commodities
            // and 1 currency give true, and all four non-empty give false.
            IsIntialLoad = !(ServiceList != null && ServiceList.Any() && ContractList != null && ContractList.Any() && CommodityList != null
                && CommodityList.Any())
                || (CurrencyList == null || !CurrencyList.Any());
        }

        /// <summary>
        /// Items are cleaned before each list is cleared and set to null. A fetch still in flight
        /// then finds ServiceList null and drops its results.
        /// </summary>
        public override void Cleanup()
        {
            if (ServiceList != null)
            {
                ServiceList.CleanupItems();
                ServiceList.Clear();
                ServiceList = null;
            }
            if (CurrencyList != null)
            {
                CurrencyList.CleanupItems();
                CurrencyList.Clear();
                CurrencyList = null;
            }
            if (ContractList != null)
            {
                ContractList.CleanupItems();
                ContractList.Clear();
                ContractList = null;
            }
            if (CommodityList != null)
            {
                CommodityList.CleanupItems();
                CommodityList.Clear();
                CommodityList = null;
            }
            SelectedService = null;
            // Clearing the cached commands means a later read of the property builds a fresh
            // RelayCommand instead of reusing one tied to the torn-down state.
            if (_serviceCommand != null)
            {
                _serviceCommand = null;
            }
            if (_currencyCommand != null)
            {
                _currencyCommand = null;
            }
            if (_contractCommand != null)
            {
                _contractCommand = null;
            }
            if (_commodityCommand != null)
            {
                _commodityCommand = null;
            }
            if (_cancelServiceCommand != null)
            {
                _cancelServiceCommand = null;
            }
            _closeServiceCommand = null;
            // The base cleanup runs last, after this class has released its own lists and
            // commands.
            base.Cleanup();
        }
    }
}
