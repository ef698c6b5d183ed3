/*
 * Links a supplier company to the company passed in the parameters, for a chosen currency and an
 * optional account code. Construction starts loading the country, contract-type and commodity-type
 * lookups in parallel. SearchSupplier copies the filter fields into a shared request and refreshes
 * an AttachSupplierCollectionViewModel, which hands the picked supplier back through
 * SetSelectedSupplier. Picking a supplier clears the account choice and loads that supplier's
 * currencies. Changing the currency or the account runs a duplicate check against the purchasing
 * service. Save repeats that check, upserts the association, reports the outcome and closes;
 * Cleanup releases every list and child view model.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    #region Using Directives
    using Common.Module.ViewModel.AttachSupplier;
    using Common.Module.ViewModel.Lookups;
    using Common.Module.ViewModelBase;
    using Common.ViewModel;
    using Contracts.Custom.Accounts;
    using Contracts.DtoClasses;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Enumerations;
    using GalaSoft.MvvmLight.Command;
    using Navigation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    #endregion Using Directives

    public class CompanyMaintainerAssociatedNewSupplierViewModel : Framework.Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by the parameterised constructor and invoked with this view model when Closed
        /// fires; with the parameterless constructor it stays null and nothing is invoked.
        /// </summary>
        Action<object> _closeAction;
        /// <summary>
        /// Id of the company being maintained, sent as CmpId both in the duplicate check and in the
        /// upsert.
        /// </summary>
        string _companyId;

        string _commodityType;
        string _companyName;
        string _contractType;
        /// <summary>
        /// Backing field of CountryId; because it is public, a direct write skips the change
        /// notification and command refresh that the property setter raises.
        /// </summary>
        public string _countryId;
        DataServices.Shared.Enumerations.Purchasing.SupplierContractType? _supplierType;
        List<Lookup> _countries;
        List<Lookup> _contractTypes;
        List<Lookup> _commodityTypes;
        List<DataServices.Shared.Enumerations.Purchasing.SupplierContractType> _supplierContractTypes;
        CompanySearchResponseViewModel _selectedCompany;
        AttachSupplierCollectionViewModel _supplierList;
        CompanySearchRequest _selectedCompanyFilters;
        AllPostingAccountCodeLookupControlViewModel _accountLookupControl;
        SpecialisedObservableCollection<CmpCurrDetail> _currencyList;
        CmpCurrDetail _selectedCurrency;

        /// <summary>
        /// CanSearchSupplier reads this and the other filter properties, so each setter refreshes
        /// command state. The values reach SelectedCompanyFilters only when SearchSupplier runs.
        /// </summary>
        public string CommodityType
        {
            get => _commodityType;
            set
            {
                if (Set(() => CommodityType, ref _commodityType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string CompanyName
        {
            get => _companyName;
            set
            {
                if (Set(() => CompanyName, ref _companyName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string ContractType
        {
            get => _contractType;
            set
            {
                if (Set(() => ContractType, ref _contractType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string CountryId
        {
            get => _countryId;
            set
            {
                if (Set(() => CountryId, ref _countryId, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public DataServices.Shared.Enumerations.Purchasing.SupplierContractType? SupplierType
        {
            get => _supplierType;
            set
            {
                if (Set(() => SupplierType, ref _supplierType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public List<Lookup> Countries
        {
            get => _countries;
            set => Set(() => Countries, ref _countries, value);
        }

        public List<Lookup> ContractTypes
        {
            get => _contractTypes;
            set => Set(() => ContractTypes, ref _contractTypes, value);
        }

        public List<Lookup> CommodityTypes
        {
            get => _commodityTypes;
            set => Set(() => CommodityTypes, ref _commodityTypes, value);
        }

        public List<DataServices.Shared.Enumerations.Purchasing.SupplierContractType> SupplierContractTypes
        {
            get => _supplierContractTypes;
            set => Set(() => SupplierContractTypes, ref _supplierContractTypes, value);
        }

        public CompanySearchResponseViewModel SelectedCompany
        {
            get => _selectedCompany;
            set
            {
                // Any change clears the account choice and starts the currency reload. CanSave
                // reads SelectedCompany, so the save command state is refreshed here.
                if (Set(() => SelectedCompany, ref _selectedCompany, value))
                {
                    OnSelectedSupplierChanged();
                    if (SaveCommand != null)
                    {
                        SaveCommand.RaiseCanExecuteChanged();
                    }
                }
            }
        }

        public AttachSupplierCollectionViewModel SupplierList
        {
            get => _supplierList;
            set => Set(() => SupplierList, ref _supplierList, value);
        }

        public CompanySearchRequest SelectedCompanyFilters
        {
            get => _selectedCompanyFilters;
            set => Set(() => SelectedCompanyFilters, ref _selectedCompanyFilters, value);
        }

        public AllPostingAccountCodeLookupControlViewModel AccountLookupControl
        {
            get => _accountLookupControl;
            set => Set(() => AccountLookupControl, ref _accountLookupControl, value);
        }

        /// <summary>
        /// Returns SupplierContractType.Regular, the same single value the constructor puts in
        /// SupplierContractTypes.
        /// </summary>
        public DataServices.Shared.Enumerations.Purchasing.SupplierContractType Belvito
        {
            get
            {
                return DataServices.Shared.Enumerations.Purchasing.SupplierContractType.Regular;
            }
        }

        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get => _currencyList;
            set => Set(() => CurrencyList, ref _currencyList, value);
        }

        public CmpCurrDetail SelectedCurrency
        {
            get => _selectedCurrency;
            set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    // The duplicate check starts without being awaited, so its result shows only
                    // through the alert it may raise. A null currency, as set during a supplier
                    // change, returns false with no service call.
                    var result = CheckCmpGroupAssociateExists();
                    RaiseCommandChanges();
                }
            }
        }


        /// <summary>
        /// InitialiseAsync runs in the background, so the lookup lists arrive after the constructor
        /// returns. SelectedCompanyFilters is created here because SearchSupplier writes into it
        /// without a null check.
        /// </summary>
        public CompanyMaintainerAssociatedNewSupplierViewModel()
            : base("Associate Supplier", "Associate Supplier", new Framework.Common.Model.Icons.ResourceIcon("PlusGeometry")
            )
        {
            _ = InitialiseAsync();
            SupplierContractTypes = new List<DataServices.Shared.Enumerations.Purchasing.SupplierContractType>()
            {
                DataServices.Shared.Enumerations.Purchasing.SupplierContractType.Regular
            };
            
            SelectedCompanyFilters = new CompanySearchRequest();
            Closed += ViewModel_Closed;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the lookup loads are already running
        /// before the company id and close callback are stored.
        /// </summary>
        public CompanyMaintainerAssociatedNewSupplierViewModel(CompanyMaintainerAssociatedSupplierParameters companyMaintainerAssociatedSupplierParameters)
            : this()
        {
            _companyId = companyMaintainerAssociatedSupplierParameters.CompanyId;
            _closeAction = companyMaintainerAssociatedSupplierParameters.CloseAction;
        }

        #region Commands

        /// <summary>
        /// Each command is created on first read and then cached; RaiseCommandChanges checks the
        /// backing fields, so commands that are not yet bound are not created.
        /// </summary>
        GalaSoft.MvvmLight.Command.RelayCommand _resetSearchFiltersCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ResetSearchFiltersCommand
        {
            get => _resetSearchFiltersCommand ?? (_resetSearchFiltersCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
                                                                                execute: ResetSearchFilters
                                                                            ));
        }

        GalaSoft.MvvmLight.Command.RelayCommand _searchSupplierCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SearchSupplierCommand
        {
            get => _searchSupplierCommand ?? (_searchSupplierCommand = new GalaSoft.MvvmLight.Command.RelayCommand(execute: SearchSupplier,
                                                                            canExecute: CanSearchSupplier));
        }

        GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get => _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
                                                        execute: Save,
                                                        canExecute: CanSave
                                                    ));
        }

        /// <summary>
        /// Asks the purchasing service whether this company already has an association for the
        /// selected supplier, currency and account code, and alerts the user if so. Returns false
        /// without calling the service when the supplier or currency is missing, and also when the
        /// call is cancelled.
        /// </summary>
        private async Task<bool> CheckCmpGroupAssociateExists()
        {
            // The account code is optional and stays null unless the lookup has a selection with a
            // non-null Identifier.
            string accountCode = null;

            // Get account code
            if (AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Identifier != null)
            {
                accountCode = AccountLookupControl.SelectedItem.Identifier;
            }

            bool isCompanyCurrencyCombinationExist = false;
            if (SelectedCurrency != null && SelectedCompany != null)
            {
                var CompanyAssociateRequest = new Contracts.DtoClasses.CompanyAssociate
                {
                    AccId = accountCode,
                    CmpId = _companyId,
                    AssociateCompanyId = SelectedCompany != null ? SelectedCompany.CompanyId : null,
                    CurId = SelectedCurrency != null ? SelectedCurrency.CurId : null,
                    IsDeleted = false
                };

                // The current token is released before a new one is created for this call. A
                // cancelled call ends in the empty catch and leaves the result false.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    isCompanyCurrencyCombinationExist = await VMService.DataService.PurchasingDataserviceAPI
                                                      .CheckCmpGroupAssociateExists(CompanyAssociateRequest, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                if (isCompanyCurrencyCombinationExist)
                {
                    VMService.DialogService.Alert("Company with selected currency and account code already exist.");
                }
            }

            return isCompanyCurrencyCombinationExist;
        }

        void ViewModel_Closed(object sender, EventArgs e)
        {
            _closeAction?.Invoke(this);
        }

        /// <summary>
        /// Marks the view dirty and drops the account chosen for the previous supplier, then starts
        /// the currency load without awaiting it.
        /// </summary>
        private void OnSelectedSupplierChanged()
        {
            AddIsDirty();

            //when supplier is changed reset account code selcted
            if (AccountLookupControl != null && AccountLookupControl.SelectedItem != null)
            {
                AccountLookupControl.SelectedItem = null;
            }

            _ = LoadSelectedSupplierCurrency();
        }

        /// <summary>
        /// Clears the current currency and list first, so values from the previous supplier cannot
        /// be saved while the fetch runs. CurrencyList is filled only when the service returns at
        /// least one item. The selection then picks the entry whose CurId equals the supplier's
        /// default Currency: with list {EUR, USD} and default USD it selects USD, and a default
        /// missing from the list leaves SelectedCurrency null.
        /// </summary>
        private async Task LoadSelectedSupplierCurrency()
        {
            if (SelectedCompany != null)
            {
                SelectedCurrency = null;
                CleanupCurrencyList();

                ReleaseCurrentCancelationToken();
                var canceltoken = GetCurrentCancellationToken();

                List<CmpCurrDetail> currencyList = null;
                try
                {
                    currencyList = await VMService.DataService.AccountsServiceCoreAPI
                                                  .GetCurrencyListForSupplier(new List<string>() { SelectedCompany.CompanyId }, canceltoken);
                }
                catch (OperationCanceledException)
                {
                }

                if (currencyList != null && currencyList.Any())
                {
                    CurrencyList = new SpecialisedObservableCollection<CmpCurrDetail>(currencyList);
                }

                // Assigning through the property triggers the setter, which runs the duplicate
                // check for the preselected currency.
                SelectedCurrency = currencyList?.Where(x => x.CurId == SelectedCompany.Currency).FirstOrDefault();
            }
        }

        /// <summary>
        /// Requires a supplier with an Entity, a currency with a non-blank CurId and IsBusy false;
        /// the account code is not required.
        /// </summary>
        private bool CanSave()
        {
            return SelectedCompany != null && SelectedCompany.Entity != null && SelectedCurrency != null && 
                !(string.IsNullOrWhiteSpace(SelectedCurrency.CurId)) && !IsBusy;
        }
        /// <summary>
        /// Checks CanSave again because Execute can be called directly, then starts the save
        /// without awaiting it.
        /// </summary>
        private void Save()
        {
            if (CanSave())
                _ = SaveAsync();
        }
        /// <summary>
        /// AddIsBusy is paired with RemoveIsBusy on both branches: after the upsert and when the
        /// duplicate check finds an existing association.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            var result = await CheckCmpGroupAssociateExists();
            // A true result means the association exists and the check has already alerted the
            // user, so the upsert is skipped.
            if (!result)
            {
                

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // The associated company id is read from SupplierList.SelectedItem.Entity, so a
                // search must have produced a list with a selected row. AccId and CurId fall back
                // to null when nothing is chosen.
                var companyAssociate = new EvraTo.Contracts.DtoClasses.CompanyAssociate
                {
                    CmpId = _companyId,
                    AssociateCompanyId = SupplierList.SelectedItem.Entity.CompanyId,
                    AccId = (AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null) ? AccountLookupControl.SelectedItem.Entity.Identifier : null,
                    CurId = SelectedCurrency != null ? SelectedCurrency.CurId : null
                };

                DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.CompanyAssociate> response = null;

                try
                {
                    var request = new Framework.Common.Model.Purchasing.UpsertCompanyAssociateRequest()
                    {
                        CompanyAssociate = companyAssociate,
                        RefetchAfterSave = true
                    };
                    response = await VMService.DataService.PurchasingDataserviceAPI
                                                .UpsertCompanyAssociate(request, token);

                }
                catch (OperationCanceledException)
                {
                }

                RemoveIsBusy();

                // Success is judged only by RecordsAffected > 0. A null response, such as after
                // cancellation, is reported as a failure.
                if (response != null && response.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, string.Format("{0} saved successfully", "Associated Supplier"));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, string.Format("{0} save failed", "Associated Supplier"));
                }

                // The dialog closes after either message, so a failed save does not stay open for
                // retry.
                CloseAfterSave();
            }
            else
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region abstract Method overrides

        /// <summary>
        /// Creates the account lookup with OnPostingAccountCodeSelectionChanged as its callback, so
        /// each account pick reruns the duplicate check.
        /// </summary>
        protected override void Initialise()
        {
            AccountLookupControl = new AllPostingAccountCodeLookupControlViewModel(NavigationContext, OnPostingAccountCodeSelectionChanged);
        }

        private void OnPostingAccountCodeSelectionChanged(LookupViewModel accountCode)
        {
            // Not awaited; as with the currency setter, the outcome shows only through the check's
            // alert.
            var result =  CheckCmpGroupAssociateExists();
        }

        /// <summary>
        /// Loads the three lookups in parallel under one token. A cancellation ends the wait
        /// silently, and the busy mark is cleared afterwards.
        /// </summary>
        private async Task InitialiseAsync()
        {
            AddIsBusy();

            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                await Task.WhenAll(
                   GetCountriesForDropdown(cancelToken),
                   GetContractSupplierTypesForDropdown(cancelToken),
                   GetSupplierCommodityTypesForDropdown(cancelToken)
                   );
            }
            catch (OperationCanceledException)
            {
            }


            RemoveIsBusy();
        }

        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {

            Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
        }

        private async Task GetContractSupplierTypesForDropdown(CancellationToken cancelToken)
        {
            ContractTypes = await VMService.DataService.PurchasingDataserviceAPI
                                                       .GetContractSupplierTypes(cancelToken);
        }

        private async Task GetSupplierCommodityTypesForDropdown(CancellationToken cancelToken)
        {
            CommodityTypes = await VMService.DataService.PurchasingDataserviceAPI
                                                        .GetSupplierCommodityTypes(cancelToken);
        }

        /// <summary>
        /// Refreshes the enabled state of Save and Search before the base refresh. The backing
        /// fields are checked so that commands not yet bound are not created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_searchSupplierCommand != null)
            {
                _searchSupplierCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Clears and nulls each lookup list, calls Cleanup on the supplier list, selected
        /// supplier, account lookup and currency list, and drops the cached commands before the
        /// base cleanup. Setting SupplierType to null also runs its setter and refreshes commands.
        /// </summary>
        public override void Cleanup()
        {
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            if (ContractTypes != null)
            {
                ContractTypes.Clear();
                ContractTypes = null;
            }
            if (CommodityTypes != null)
            {
                CommodityTypes.Clear();
                CommodityTypes = null;
            }
            CleanupSupplierList();
            if (AccountLookupControl != null)
            {
                AccountLookupControl.Cleanup();
                AccountLookupControl = null;
            }
            if (SupplierContractTypes != null)
            {
                SupplierContractTypes.Clear();
                SupplierContractTypes = null;
            }

            CleanupCurrencyList();
            SelectedCompanyFilters = null;
            _resetSearchFiltersCommand = null;
            _searchSupplierCommand = null;
            SupplierType = null;
            _saveCommand = null;          

            base.Cleanup();
        }

        #endregion  abstract Method overrides

        #region Supplier Company Search 

        /// <summary>
        /// Blanks the filters and discards the supplier list and selected supplier, so the next
        /// search builds a new list. CompanyName becomes empty rather than null; CanSearchSupplier
        /// treats both as blank.
        /// </summary>
        private void ResetSearchFilters()
        {
            CommodityType = null;
            CompanyName = string.Empty;
            ContractType = null;
            CountryId = null;
            SupplierType = null;
            CleanupSupplierList();
        }

        /// <summary>
        /// Forces the company type to supplier, requests the default currency and supplier
        /// assessment, and copies the filter fields into the shared request. The list is created
        /// and subscribed to once; later searches reuse it with the same request object, now
        /// updated, and every run refreshes it.
        /// </summary>
        private void SearchSupplier()
        {
            if (CanSearchSupplier())
            {
                SelectedCompanyFilters.CompanyTypeIds = new List<string>() { DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Supplier) };
                SelectedCompanyFilters.FetchDefaultCurrency = true;
                SelectedCompanyFilters.FetchSupplierAssessment = true;
                SelectedCompanyFilters.CommodityType = CommodityType;
                SelectedCompanyFilters.CompanyName = CompanyName;
                SelectedCompanyFilters.ContractType = ContractType;
                SelectedCompanyFilters.CountryId = CountryId;
                SelectedCompanyFilters.SupplierType = SupplierType;

                if (SupplierList == null)
                {
                    SupplierList = new AttachSupplierCollectionViewModel(NavigationContext, SelectedCompanyFilters);
                    SupplierList.SetSelectedSupplierInParent += SetSelectedSupplier;
                }
                else
                {
                    SupplierList.CurrentCompanySearchRequest = SelectedCompanyFilters;
                }
                SupplierList.Refresh();
            }
        }

        /// <summary>
        /// Enabled when at least one text filter is non-blank or a supplier type is set. With all
        /// four blank and SupplierType null it returns false; with only CountryId set it returns
        /// true.
        /// </summary>
        private bool CanSearchSupplier()
        {
            return !(string.IsNullOrWhiteSpace(CommodityType)
                    && string.IsNullOrWhiteSpace(CompanyName)
                    && string.IsNullOrWhiteSpace(ContractType)
                    && string.IsNullOrWhiteSpace(CountryId))
                    || SupplierType.HasValue;
        }

        /// <summary>
        /// Callback raised by the supplier list when a row is picked. Going through SelectedCompany
        /// triggers the account reset and currency load.
        /// </summary>
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            SelectedCompany = supplier;
        }

        #endregion Supplier Company Search       

        #region Cleanup
        /// <summary>
        /// Unsubscribes before cleaning up, so the list no longer calls SetSelectedSupplier.
        /// Nulling SelectedCompany runs its setter, which clears the account and starts a currency
        /// load that does nothing for a null supplier.
        /// </summary>
        private void CleanupSupplierList()
        {
            if (SupplierList != null)
            {
                SupplierList.SetSelectedSupplierInParent -= SetSelectedSupplier;
                SupplierList.Cleanup();
                SupplierList = null;
            }
            if (SelectedCompany != null)
            {
                SelectedCompany.Cleanup();
                SelectedCompany = null;
            }
        }
        /// <summary>
        /// Calls Cleanup on the collection before dropping it; this runs both on supplier change
        /// and in the final Cleanup.
        /// </summary>
        private void CleanupCurrencyList()
        {
            if (CurrencyList != null)
            {
                CurrencyList.Cleanup();
                CurrencyList = null;
            }
        }

        #endregion
    }
}
