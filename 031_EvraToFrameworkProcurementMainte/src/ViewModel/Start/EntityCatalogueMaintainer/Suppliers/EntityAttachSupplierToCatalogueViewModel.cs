/*
 * View model for a screen that attaches a supplier to a catalogue. RefreshAsync reads the
 * catalogue id and a parent-refresh callback, then loads the lookup lists and the catalogue's item
 * count in parallel. The filter properties feed SearchSupplier, which builds a supplier search and
 * hands it to an AttachSupplierCollectionViewModel. That list reports the chosen row back through
 * SetSelectedSupplier, which loads the supplier's currencies. Changing the currency, spare part
 * type or quality runs a duplicate check, and Save attaches the supplier, broadcasts the change
 * and closes. Each service call first releases and recreates the single current cancellation token
 * held by the base class.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.AttachSupplier;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Suppliers
{
    /// <summary>
    /// Screen title and header are both "Attach Supplier"; its state lives in the backing fields
    /// below and is driven through the property setters.
    /// </summary>
    public class EntityAttachSupplierToCatalogueViewModel
        : BaseNavigationViewModel
    {
        #region Private fields

        /// <summary>
        /// Callback taken from the "Action" entry of the RefreshAsync parameter and invoked only
        /// after a successful attach; it may be null, hence the null-conditional call.
        /// </summary>
        private Action _refreshParent;

        /// <summary>
        /// Catalogue id from the "CatalogueId" entry of the RefreshAsync parameter; it is sent in
        /// the item count query, the duplicate check, the attach request and the change message.
        /// </summary>
        private string _catalogueId;
        /// <summary>
        /// Loaded once in RefreshAsync and compared against 250 in Save; it keeps its previous
        /// value, 0 at first, if the count load is cancelled, in which case no confirmation is
        /// asked.
        /// </summary>
        private int _catalogItemsCount;

        private string _companyName;

        /// <summary>
        /// Sent as IsAttachItems in the attach request, and combined with the item count to decide
        /// whether Save asks for confirmation.
        /// </summary>
        private bool _autoAttachItems;

        /// <summary>
        /// Backing field of CountryId, passed unchanged into the supplier search request.
        /// </summary>
        public string _countryId;

        /// <summary>
        /// List of available countries
        /// </summary>
        private List<Lookup> _countries;
        private CompanySearchResponseViewModel _selectedSupplier;

        private AttachSupplierCollectionViewModel _supplierList;

        private SpecialisedObservableCollection<CmpCurrDetail> _currencyList;
        private CmpCurrDetail _selectedCurrency;

        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        private SparePartTypeEntity _selectedSparePartType;

        private string _commodityType;
        private List<global::EvraTo.DataServices.Shared.Contracts.Common.Lookup> _commodityTypes;

        private List<SupplierContractType> _supplierContractTypes;
        private List<global::EvraTo.DataServices.Shared.Contracts.Common.Lookup> _contractTypes;
        private string _contractType;
        /// <summary>
        /// Null means no contract-type filter; CanSearchSupplier tests HasValue rather than a
        /// string.
        /// </summary>
        private SupplierContractType? _supplierType;
        private List<PurchasingAttributeLookupCodeDetail> _supplierQualityList;
        /// <summary>
        /// Quality attribute id sent as PatIdQuality; both CanSave and the duplicate check require
        /// it to be non-blank.
        /// </summary>
        private string _patId;
        #endregion Private fields



        #region Public properties




        /// <summary>
        /// Changing the name re-evaluates the commands because CanSearchSupplier reads this value.
        /// </summary>
        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                if (Set(() => CompanyName, ref _companyName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool AutoAttachItems
        {
            get { return _autoAttachItems; }
            set { Set(() => AutoAttachItems, ref _autoAttachItems, value); }
        }

        /// <summary>
        /// Gets or sets the search country identifier.
        /// </summary>
        /// <value>The search country identifier.</value>
        public string CountryId
        {
            get { return _countryId; }
            set
            {
                if (Set(() => CountryId, ref _countryId, value))
                {
                    // Raise commands so that
                    // PerformSearch CanSave is re-evaluated
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the countries.
        /// </summary>
        /// <value>The countries.</value>
        public List<Lookup> Countries
        {
            get
            {
                return _countries;
            }
            set
            {
                Set(() => Countries, ref _countries, value);
            }
        }


        /// <summary>
        /// A new supplier starts OnSelectedSupplierChanged without awaiting it, so AddIsDirty runs
        /// before the currencies arrive; setting the same instance again does nothing because Set
        /// returns false.
        /// </summary>
        public CompanySearchResponseViewModel SelectedSupplier
        {
            get { return _selectedSupplier; }
            set
            {
                if (Set(() => SelectedSupplier, ref _selectedSupplier, value))
                {
                    var task = OnSelectedSupplierChanged();
                    AddIsDirty();
                }
            }
        }

        public AttachSupplierCollectionViewModel SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }

        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        /// <summary>
        /// Every change, including to null, starts a duplicate check that is not awaited; with a
        /// null currency the check returns false at once without calling the service.
        /// </summary>
        public CmpCurrDetail SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    var task = CheckSupplierExistsForCatalog();
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<SparePartType> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set { Set(() => SparePartTypeList, ref _sparePartTypeList, value); }
        }

        /// <summary>
        /// Spare part type is optional for saving, but changing it re-runs the duplicate check,
        /// because the check's request includes SptId (null when none is chosen).
        /// </summary>
        public SparePartTypeEntity SelectedSparePartType
        {
            get { return _selectedSparePartType; }
            set
            {
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType, value))
                {
                    var task = CheckSupplierExistsForCatalog();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the commodity type.
        /// </summary>
        /// <value>
        /// The commodity type.
        /// </value>
        public string CommodityType
        {
            get { return _commodityType; }
            set
            {
                if (Set(() => CommodityType, ref _commodityType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the commodity types.
        /// </summary>
        /// <value>
        /// The commodity types.
        /// </value>
        public List<Lookup> CommodityTypes
        {
            get { return _commodityTypes; }
            set { Set(() => CommodityTypes, ref _commodityTypes, value); }
        }

        /// <summary>
        /// Gets or sets the supplier contract types list.
        /// </summary>
        /// <value>
        /// The supplier contract types.
        /// </value>
        public List<SupplierContractType> SupplierContractTypes
        {
            get { return _supplierContractTypes; }
            set { Set(() => SupplierContractTypes, ref _supplierContractTypes, value); }
        }
        /// <summary>
        /// Gets or sets the contract types.
        /// </summary>
        /// <value>
        /// The contract types.
        /// </value>
        public List<Lookup> ContractTypes
        {
            get { return _contractTypes; }
            set { Set(() => ContractTypes, ref _contractTypes, value); }
        }

        /// <summary>
        /// Gets or sets the contract type.
        /// </summary>
        /// <value>
        /// The contract type.
        /// </value>
        public string ContractType
        {
            get { return _contractType; }
            set
            {
                if (Set(() => ContractType, ref _contractType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the supplier contract type.
        /// </summary>
        /// <value>
        /// The contract type.
        /// </value>
        public SupplierContractType? SupplierType
        {
            get { return _supplierType; }
            set
            {
                if (Set(() => SupplierType, ref _supplierType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Exposes the fixed SupplierContractType.Belvito value as an instance property; it does
        /// not depend on any state of the view model.
        /// </summary>
        public SupplierContractType Belvito
        {
            get
            {
                return SupplierContractType.Belvito;
            }
        }

        public List<PurchasingAttributeLookupCodeDetail> SupplierQualityList
        {
            get { return _supplierQualityList; }
            set { Set(() => SupplierQualityList, ref _supplierQualityList, value); }
        }

        /// <summary>
        /// Changing the quality id starts a duplicate check and re-evaluates CanSave, which needs a
        /// non-blank value.
        /// </summary>
        public string PatId
        {
            get { return _patId; }
            set
            {
                if (Set(() => PatId, ref _patId, value))
                {
                    var task = CheckSupplierExistsForCatalog();
                    RaiseCommandChanges();
                }
            }
        }

        #endregion Public properties

        #region Commands

        private RelayCommand _attachCommand;

        /// <summary>
        /// Gets the attach command.
        /// </summary>
        /// <value>The attach command.</value>
        public RelayCommand AttachCommand
        {
            // Created on first access; CanSave gates it, and RaiseCommandChanges re-queries that
            // gate after each relevant property change.
            get
            {
                return _attachCommand
                    ?? (_attachCommand = new RelayCommand(
                        Save, CanSave));
            }
        }

        private RelayCommand _resetSearchFiltersCommand;

        /// <summary>
        /// Gets the ResetSearchFiltersCommand.
        /// </summary>
        public RelayCommand ResetSearchFiltersCommand
        {
            get
            {
                // This command has no can-execute predicate, so resetting is always available.
                return _resetSearchFiltersCommand
                    ?? (_resetSearchFiltersCommand = new RelayCommand(
                    ResetSearchFilters));
            }
        }

        private RelayCommand _searchSupplierCommand;

        /// <summary>
        /// Gets the SearchSupplierCommand.
        /// </summary>
        public RelayCommand SearchSupplierCommand
        {
            get
            {
                // Enabled only while at least one search filter is set, as decided by
                // CanSearchSupplier.
                return _searchSupplierCommand
                    ?? (_searchSupplierCommand = new RelayCommand(
                    SearchSupplier, CanSearchSupplier));
            }
        }

        #endregion Commands

        #region Constructor

        public EntityAttachSupplierToCatalogueViewModel()
            : base("Attach Supplier", "Attach Supplier")
        {
        }

        #endregion Constructor

        #region Initialization

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                _catalogueId = parameterDictionary["CatalogueId"] as string;
                 _refreshParent = parameterDictionary["Action"] as Action;
                



                // Marks the view busy, which makes CanSave false while the lookups load.
                AddIsBusy();

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // GetCatalogItemsCount reads _catalogueId, so the parameter has to be unpacked
                // before these loads start.
                await Task.WhenAll(
                    GetCountriesForDropdown(cancelToken),
                    GetSupplierCommodityTypesForDropdown(cancelToken),
                    GetSparePartListForDropDown(cancelToken),
                    GetContractSupplierTypesForDropdown(cancelToken),
                    GetSupplierQualityList(cancelToken),
                    GetCatalogItemsCount(cancelToken));

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Raises the can execute changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Raises CanExecuteChanged on both commands so bound controls re-query CanSave and
            // CanSearchSupplier; setters call this whenever a value those predicates read changes.
            if (AttachCommand != null)
            {
                AttachCommand.RaiseCanExecuteChanged();
            }

            if (SearchSupplierCommand != null)
            {
                SearchSupplierCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion Initialization

        #region Supplier List methods
        /// <summary>
        /// Checks if supplier already assigned in the selected catalog via currency, spare part, quality
        /// </summary>
        /// <returns>response from dataservice</returns>
        async Task<bool> CheckSupplierExistsForCatalog()
        {
            var isSupplierExist = false;
            if (SelectedCurrency != null
              && SelectedSupplier != null && SelectedSupplier.Entity != null && !string.IsNullOrWhiteSpace(PatId))
            {
                 var checkSupplierRequest = new EntAttachCatalogueSupplier
                {
                    CurrencyId = SelectedCurrency.CurId,
                    CatalogueId = _catalogueId,
                    CompanyId = SelectedSupplier.Entity.CompanyId,
                    SparePartId = SelectedSparePartType?.SptId,
                    PatIdQuality = PatId
                };
                // Replaces the view model's current token, in the same way as every other service
                // call in this class.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    isSupplierExist = await VMService.DataService.PurchasingDataserviceAPI.
                        CheckSupplierExistsForEntCatalog(checkSupplierRequest, cancelToken);
                }
                catch (OperationCanceledException) { }

                if (isSupplierExist)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Supplier with selected spare part type, currency and quality already exist.");
                }
            }
            

            return isSupplierExist;
        }



        /// <summary>
        /// Called when [selected supplier changed].
        /// </summary>
        private async Task OnSelectedSupplierChanged()
        {
            if (SelectedSupplier != null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // Going through the property raises the change notification; CleanupCurrencyList
                // afterwards clears only the field, which is already null at that point.
                SelectedCurrency = null;

                CleanupCurrencyList();

                List<CmpCurrDetail> currencyList = null;

                AddIsBusy();

                try
                {
                    currencyList = await VMService.DataService.AccountsServiceCoreAPI.
                        GetCurrencyListForSupplier(new List<string> { SelectedSupplier.CompanyId }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // The list is built from the service result only when the load completed and a
                // supplier is still selected.
                if (currencyList == null || SelectedSupplier == null)
                {
                    // Returning here also skips the PatId and spare part resets further down.
                    RaiseCommandChanges();
                    return;
                }

                CurrencyList = new SpecialisedObservableCollection<CmpCurrDetail>(currencyList);
        
                // If the list holds CurId values A and B and the supplier's Currency is B, then B
                // is selected. With no match the selection stays null and CanSave is false until
                // the user picks a currency.
                SelectedCurrency =
                    currencyList.Where(x => x.CurId == SelectedSupplier.Currency).FirstOrDefault();

                this.RaisePropertyChanged(nameof(OnSelectedSupplierChanged));
            }

            // These resets go through the setters, so each one starts a duplicate check; the check
            // for PatId returns false at once because PatId is now null.
            PatId = null;
            SelectedSparePartType = null;

            RaiseCommandChanges();
        }




        /// <summary>
        /// Sets the selected supplier.
        /// </summary>
        /// <param name="supplier">The supplier.</param>
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            SelectedSupplier = supplier;
            if (SelectedSupplier != null)
            {
                SelectedSupplier.PropertyChanged += SupplierPropertiesChanged;
            }          
        }
        /// <summary>
        /// Suppliers the properties changed.
        /// </summary>
        private void SupplierPropertiesChanged(
            object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(SelectedSupplier.Currency))
            {
                SelectedCurrency = null;
            }
        }

        /// <summary>
        /// Resets the search filters.
        /// </summary>
        private void ResetSearchFilters()
        {
            CommodityType = null;
            CompanyName = "";
            ContractType = null;
            CountryId = null;
            SupplierType = null;
            SelectedSupplier = null;
            AutoAttachItems = false;
            CleanupSupplierList();
        }

        /// <summary>
        /// Performs the search.
        /// </summary>
        private void SearchSupplier()
        {
            if (CanSearchSupplier())
            {
                CompanySearchRequest currentSearchRequest = new CompanySearchRequest();
                currentSearchRequest.CompanyTypeIds =
                            new List<string> { EnumsHelper.GetKeyValue(CompanyTypeEnum.Supplier) };
                currentSearchRequest.FetchSupplierAssessment = true;
                currentSearchRequest.CommodityType = CommodityType;
                currentSearchRequest.CompanyName = CompanyName;
                currentSearchRequest.ContractType = ContractType;
                currentSearchRequest.CountryId = CountryId;
                currentSearchRequest.SupplierType = SupplierType;

                if (SupplierList == null)
                {
                    SupplierList = new AttachSupplierCollectionViewModel(NavigationContext, currentSearchRequest);
                    SupplierList.SetSelectedSupplierInParent += SetSelectedSupplier;
                }
                else
                {
                    SupplierList.CurrentCompanySearchRequest = currentSearchRequest;
                    SupplierList.Refresh();
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can search supplier.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can search supplier; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSearchSupplier()
        {
            // True when at least one of the five filters is set. For example, with only CountryId
            // filled, the inner conjunction is false, so the result is true.
            return !(string.IsNullOrWhiteSpace(CommodityType) &&
                    string.IsNullOrWhiteSpace(CompanyName) &&
                    string.IsNullOrWhiteSpace(ContractType) &&
                    string.IsNullOrWhiteSpace(CountryId) &&
                    !SupplierType.HasValue);
        }
        #endregion Supplier List methods


        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            // When AutoAttachItems is set and the catalogue holds more than 250 items, the user is
            // asked to confirm, and the attach starts only on Yes. For example, 251 items asks for
            // confirmation, while 250 items, or 1000 items with AutoAttachItems off, attach
            // directly.
            if (CanSave())
            {
                if (AutoAttachItems && _catalogItemsCount > 250)
                {
                    DialogParameters messageDialog = new DialogParameters
                    {
                        Content = $"Catalog contains more than {250} items. Do you want to attach to the supplier?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = new Action<bool?>(value =>
                        {
                            // Equals treats a null dialog result, such as a dialog closed without
                            // an answer, the same as No.
                            if (Equals(value, true))
                            {
                                var confirmedTask = AttachSupplierForCatalogAsync();
                            }
                        })
                    };
                    VMService.DialogService.Confirm(messageDialog);

                    return;
                }

               var task = AttachSupplierForCatalogAsync();
            }
        }

        /// <summary>
        /// Runs the duplicate check again and awaited, so nothing is attached when the combination
        /// already exists; in that case the check has already shown its alert. A blank result,
        /// which includes a cancelled call that leaves string.Empty, counts as failure: an error is
        /// shown and the view closes. On success the change is broadcast, the parent is refreshed
        /// and CloseAfterSave runs.
        /// </summary>
        private async Task AttachSupplierForCatalogAsync()
        {
            if (!await CheckSupplierExistsForCatalog())
            {
                var attachSupplier = new EntAttachCatalogueSupplier();
                // Uses SelectedSupplier.CompanyId, whereas the duplicate check sends
                // SelectedSupplier.Entity.CompanyId.
                attachSupplier.CompanyId = SelectedSupplier.CompanyId;
                attachSupplier.CurrencyId = SelectedCurrency?.CurId;
                attachSupplier.CatalogueId = _catalogueId;
                attachSupplier.SparePartId = SelectedSparePartType?.SptId;
                attachSupplier.PatIdQuality = PatId;
                attachSupplier.IsAttachItems = AutoAttachItems;

                var result = string.Empty;

                AddIsBusy();

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.AttachEntSupplierToCatalogue(attachSupplier, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // The dirty flag is cleared whether the attach succeeded or failed, before either
                // close path runs.
                ClearIsDirty();

                if (!string.IsNullOrWhiteSpace(result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Supplier has been attached successfully.");

                    // The message carries only the catalogue id as EchId, with ChangeTypes.Updated
                    // and the navigation context id, or an empty string when there is no context.
                    Messenger.Default.Send(new EntityChangedMessage<EntCatalogueHeaderDetailViewModel>(
                     new EntCatalogueHeaderDetailViewModel() { EchId = _catalogueId }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));

                    _refreshParent?.Invoke();

                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Supplier is not attached!");
                    Close();
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save.
        /// </returns>
        public bool CanSave()
        {
            // Requires a supplier with an Entity, a currency with a non-blank CurId, a non-blank
            // PatId and a view that is not busy. The spare part type is not required.
            return SelectedSupplier != null
                && SelectedSupplier.Entity != null
                && SelectedCurrency != null
                && !string.IsNullOrWhiteSpace(SelectedCurrency.CurId)
                && !IsBusy
                && !string.IsNullOrWhiteSpace(PatId);
        }

        #region DropDownMethods

        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                 // Passes two empty strings and false unchanged to the lookup call; on
                 // cancellation Countries keeps its previous value.
                 Countries =
                    await VMService.DataService.SSSharedAPI.GetCountriesForLookup(
                        "",
                        "",
                        false,
                        cancelToken);
            }
            catch (OperationCanceledException) { }
        }

        private async Task GetSupplierQualityList(CancellationToken cancelToken)
        {
            try
            {
               // Requests attribute values for the SupplierQuality lookup code only; on
               // cancellation the list stays as it was.
               SupplierQualityList =
                    await VMService.DataService.PurchasingDataserviceAPI.
                    GetPurchAttributeByLookupCode(
                    new GetPurchAttributeByLookupCodeRequest
                    {
                        LookupCodeList = new List<PurchAttributeLookupCode> {PurchAttributeLookupCode.SupplierQuality }
                    }, cancelToken);
            }
            catch (OperationCanceledException) { }
        }

        private async Task GetSupplierCommodityTypesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                // Replaces the whole commodity type list; on cancellation the previous list stays.
                CommodityTypes =
                    await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken);
            }
            catch (OperationCanceledException) { }
        }

        private async Task GetContractSupplierTypesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                // Replaces the whole contract type list; on cancellation the previous list stays.
                ContractTypes =
                    await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken);
            }
            catch (OperationCanceledException) { }
        }

        private async Task GetSparePartListForDropDown(CancellationToken cancelToken)
        {
            List<SparePartType> result = null;

            try
            {
                result =
                    await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypes(cancelToken);
            }
            catch (OperationCanceledException) { }

            // Creates an empty collection even when the load was cancelled, so the bound list is
            // never null after a refresh.
            if (SparePartTypeList == null)
            {
                SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
            }

            // Items are replaced only when the service returned at least one; an empty or missing
            // result keeps whatever the list already held.
            if (result != null && result.Any())
            {
                SparePartTypeList.CleanupItems();
                SparePartTypeList.Clear();
                SparePartTypeList.AddRange(result);
            }
        }

        private async Task GetCatalogItemsCount(CancellationToken cancelToken)
        {
            try
            {
                // Used only by Save's confirmation rule; it is not updated after attaching.
                _catalogItemsCount =
                    await VMService.DataService.PurchasingDataserviceAPI.
                    GetCatalogItemsCountByCatId(_catalogueId,
                    cancelToken);
            }
            catch (OperationCanceledException) { }
        }
        #endregion DropDownMethods

        #region Cleanup methods

        /// <summary>
        /// Unsubscribes before Cleanup so the disposed list can no longer push a selection. Setting
        /// SelectedSupplier to null through the property runs OnSelectedSupplierChanged, which
        /// resets PatId and the spare part type.
        /// </summary>
        private void CleanupSupplierList()
        {
            if (SupplierList != null)
            {
                SupplierList.SetSelectedSupplierInParent -= SetSelectedSupplier;
                SupplierList.Cleanup();
                SupplierList = null;
            }

            if (SelectedSupplier != null)
            {
                SelectedSupplier.PropertyChanged -= SupplierPropertiesChanged;
                SelectedSupplier.Cleanup();
                SelectedSupplier = null;
            }
        }

        /// <summary>
        /// Clears the backing field directly, so no change notification is raised and no duplicate
        /// check starts.
        /// </summary>
        private void CleanupCurrencyList()
        {
            if (CurrencyList != null)
            {
                CurrencyList.Cleanup();
                CurrencyList = null;
            }

            if (_selectedCurrency != null)
            {
                _selectedCurrency = null;
            }
        }

        /// <summary>
        /// Lookup lists and the supplier type are cleared through their fields, without
        /// notifications. CleanupSupplierList, however, sets SelectedSupplier through its property,
        /// so OnSelectedSupplierChanged still runs during cleanup. The base Cleanup is called last,
        /// after the local state is released.
        /// </summary>
        public override void Cleanup()
        {
            if (_sparePartTypeList != null)
            {
                _sparePartTypeList.Cleanup();
                _sparePartTypeList.Clear();
                _sparePartTypeList = null;
            }

            _sparePartTypeList = null;
            _countries = null;
            _supplierQualityList = null;
            _contractTypes = null;
            _supplierContractTypes = null;
            _commodityTypes = null;
            _sparePartTypeList = null;
            _supplierType = null;
            CleanupCurrencyList();
            CleanupSupplierList();

            base.Cleanup();
        }
        #endregion Cleanup methods
    }
}
