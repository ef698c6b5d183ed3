/*
 * Drives a screen that finds a supplier and attaches it to one catalogue with a currency, an
 * optional port and spare part type, and a required quality. RefreshAsync reads the catalogue id,
 * callbacks and type from a parameter dictionary, builds the port lookup and loads the dropdown
 * lists and the catalogue item count in parallel. A search fills SupplierList; picking a row there
 * calls back into SetSelectedSupplier, which loads that supplier's currencies. Changing currency,
 * spare part type, quality or port runs a duplicate check against the purchasing service. Save may
 * ask for confirmation, attaches the supplier, maps offices, broadcasts a catalogue change and
 * closes; office choices come back through a Messenger token built from this instance's ID.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Supplier.MapSupplierToCatalogue
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
    using EvraTo.Framework.Common.DataServices.CoreApiServices;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.ViewModel.AttachSupplier;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.Purchasing;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.Extensions;

    /// <summary>
    /// Relies on the base class for Set, the busy counter (AddIsBusy/RemoveIsBusy/IsBusy), the
    /// dirty flag, a single current cancellation token slot, and the dialog, data and navigation
    /// services reached through VMService.
    /// </summary>
    public class AttachSupplierToCatalogueViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Taken from the required "Action" entry of the refresh parameter and released in Cleanup.
        /// </summary>
        private Action _refreshParent;
        /// <summary>
        /// Taken from the required "OnDeletedCatalogSupplierMapped" entry of the refresh parameter
        /// and released in Cleanup.
        /// </summary>
        private Action<string> _onDeleteSupplierMapped;
        /// <summary>
        /// Filled by GetCatalogItemsCount during RefreshAsync; Save compares it with 250 when
        /// AutoAttachItems is on. If that load is cancelled it stays 0, so no confirmation is
        /// shown.
        /// </summary>
        private int _catalogItemsCount;
        /// <summary>
        /// Read from the required "CatalogueId" entry; sent in the duplicate check, the attach
        /// request and the EntityChangedMessage.
        /// </summary>
        private string _catalogueId;
        /// <summary>
        /// Read from the optional "CatalogueType" entry; it filters the spare part type list and
        /// chooses SparePartTypeLabel. It stays null when the entry is absent.
        /// </summary>
        private string _catalogueType;
        private string _companyName;
        private bool _autoAttachItems;
        public string _countryId;
        private List<Lookup> _countries;
        private CompanySearchResponseViewModel _selectedSupplier;
        private AttachSupplierCollectionViewModel _supplierList;
        private PortLookupControlViewModel _portLookupControl;
        private SpecialisedObservableCollection<CmpCurrDetail> _currencyList;
        private CmpCurrDetail _selectedCurrency;
        private List<SparePartType> _sparePartTypeList;
        private SparePartType _selectedSparePartType;
        /// <summary>
        /// Null means the supplier applies to all offices (IsApplicable true); an empty list means
        /// no office is chosen yet. Replaced by SetSelectedOffices and sent as CmpIds when offices
        /// are mapped.
        /// </summary>
        List<string> _selectedOffices;
        private string _commodityType;
        private List<Lookup> _commodityTypes;
        private List<SupplierContractType> _supplierContractTypes;
        private List<Lookup> _contractTypes;
        private string _contractType;
        private SupplierContractType? _supplierType;
        private List<PurchasingAttributeLookupCodeDetail> _supplierQualityList;
        /// <summary>
        /// Backing field for the chosen quality id from SupplierQualityList; both CanSave and the
        /// duplicate check require it to be non-blank.
        /// </summary>
        private string _patId;

        private bool _isApplicable;
        /// <summary>
        /// Mirrors the number of entries in _selectedOffices, or 0 when that list is null.
        /// </summary>
        private int _selectedCompanyCount;

        #endregion

        #region Public Properties - Dropdown Lists
        #region Grid

        /// <summary>
        /// Search filter; the setter re-raises command state because CanSearchSupplier reads this
        /// value.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }

            set
            {
                if (this.Set(() => this.CompanyName, ref this._companyName, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Set to true whenever a supplier is picked in the grid and to false by
        /// ResetSearchFilters. It is sent as IsAttachItems and, above 250 catalogue items, makes
        /// Save ask first.
        /// </summary>
        public bool AutoAttachItems
        {
            get
            {
                return this._autoAttachItems;
            }

            set
            {
                this.Set(() => this.AutoAttachItems, ref this._autoAttachItems, value);
            }
        }

        #endregion

        #region DropDowns

        /// <summary>
        /// Search filter backed by the public _countryId field; a change re-evaluates
        /// CanSearchSupplier.
        /// </summary>
        public string CountryId
        {
            get
            {
                return this._countryId;
            }

            set
            {
                if (this.Set(() => this.CountryId, ref this._countryId, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public List<Lookup> Countries
        {
            get
            {
                return this._countries;
            }
            set
            {
                this.Set(() => this.Countries, ref this._countries, value);
            }
        }

        /// <summary>
        /// The setter starts OnSelectedSupplierChanged without awaiting it, so it returns before
        /// the currency list arrives. It marks the view dirty on every change, including a reset to
        /// null.
        /// </summary>
        public CompanySearchResponseViewModel SelectedSupplier
        {
            get
            {
                return this._selectedSupplier;
            }
            set
            {
                if (this.Set(() => this.SelectedSupplier, ref this._selectedSupplier, value))
                {
                    _ = this.OnSelectedSupplierChanged();
                    this.AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Created either by the first SearchSupplier or by RefreshAsync, and subscribed once to
        /// SetSelectedSupplierInParent; CleanupSupplierList detaches and disposes it.
        /// </summary>
        public AttachSupplierCollectionViewModel SupplierList
        {
            get
            {
                return this._supplierList;
            }
            set
            {
                this.Set(() => this.SupplierList, ref this._supplierList, value);
            }
        }

        /// <summary>
        /// Recreated on every RefreshAsync with OnSelectedPortChanged as its selection callback.
        /// </summary>
        public PortLookupControlViewModel PortLookupControl
        {
            get
            {
                return this._portLookupControl;
            }
            set
            {
                this.Set(() => this.PortLookupControl, ref this._portLookupControl, value);
            }
        }

        /// <summary>
        /// Replaced with a new collection each time a supplier's currencies load;
        /// CleanupCurrencyList disposes the old one.
        /// </summary>
        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get
            {
                return this._currencyList;
            }
            set
            {
                this.Set(() => this.CurrencyList, ref this._currencyList, value);
            }
        }

        /// <summary>
        /// A change starts a duplicate check without awaiting it. The check does nothing while the
        /// value is null.
        /// </summary>
        public CmpCurrDetail SelectedCurrency
        {
            get
            {
                return this._selectedCurrency;
            }
            set
            {
                if (this.Set(() => this.SelectedCurrency, ref this._selectedCurrency, value))
                {
                    _ = this.CheckSupplierExistsForCatalog();
                    this.RaiseCommandChanges();
                }
            }
        }

        public List<SparePartType> SparePartTypeList
        {
            get
            {
                return this._sparePartTypeList;
            }
            set
            {
                this.Set(() => this.SparePartTypeList, ref this._sparePartTypeList, value);
            }
        }

        /// <summary>
        /// Optional; its SptId goes into the check and attach requests as SparePartId, or null when
        /// nothing is chosen.
        /// </summary>
        public SparePartType SelectedSparePartType
        {
            get
            {
                return this._selectedSparePartType;
            }
            set
            {
                if (this.Set(() => this.SelectedSparePartType, ref this._selectedSparePartType, value))
                {
                    _ = this.CheckSupplierExistsForCatalog();
                    this.RaiseCommandChanges();
                }
            }
        }

        public string CommodityType
        {
            get
            {
                return this._commodityType;
            }
            set
            {
                if (this.Set(() => this.CommodityType, ref this._commodityType, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public List<Lookup> CommodityTypes
        {
            get
            {
                return this._commodityTypes;
            }
            set
            {
                this.Set(() => this.CommodityTypes, ref this._commodityTypes, value);
            }
        }

        /// <summary>
        /// The constructor seeds this with the single value Belvito.
        /// </summary>
        public List<SupplierContractType> SupplierContractTypes
        {
            get
            {
                return this._supplierContractTypes;
            }
            set
            {
                this.Set(() => this.SupplierContractTypes, ref this._supplierContractTypes, value);
            }
        }

        public List<Lookup> ContractTypes
        {
            get
            {
                return this._contractTypes;
            }
            set
            {
                this.Set(() => this.ContractTypes, ref this._contractTypes, value);
            }
        }

        public string ContractType
        {
            get
            {
                return this._contractType;
            }
            set
            {
                if (this.Set(() => this.ContractType, ref this._contractType, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Nullable; a value here is enough on its own to enable the search.
        /// </summary>
        public SupplierContractType? SupplierType
        {
            get
            {
                return this._supplierType;
            }
            set
            {
                if (this.Set(() => this.SupplierType, ref this._supplierType, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public List<PurchasingAttributeLookupCodeDetail> SupplierQualityList
        {
            get
            {
                return this._supplierQualityList;
            }
            set
            {
                this.Set(() => this.SupplierQualityList, ref this._supplierQualityList, value);
            }
        }

        /// <summary>
        /// A change starts an unawaited duplicate check and re-evaluates Save, since a blank
        /// quality blocks both.
        /// </summary>
        public string PatId
        {
            get
            {
                return this._patId;
            }
            set
            {
                if (this.Set(() => this.PatId, ref this._patId, value))
                {
                    _ = this.CheckSupplierExistsForCatalog();
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Exposes the enum value so a binding can compare against it.
        /// </summary>
        public SupplierContractType Belvito
        {
            get
            {
                return SupplierContractType.Belvito;
            }
        }

        /// <summary>
        /// Compares the catalogue type with the Consumable key, so a consumable catalogue shows
        /// "Consumable Quality". _catalogueType does not notify, so RefreshAsync raises this
        /// property itself once the type is known.
        /// </summary>
        public string SparePartTypeLabel
        {
            get
            {
                return this._catalogueType == PurchaseOrderType.Consumable.GetKeyValue() ? "Consumable Quality" : "Spare Part Type";
            }
        }

        /// <summary>
        /// Switching on sets _selectedOffices to null, meaning all offices; switching off starts an
        /// empty list. Either way the count is refreshed, so turning it off shows 0. Setting the
        /// same value again leaves the list untouched.
        /// </summary>
        public bool IsApplicable
        {
            get
            {
                return _isApplicable;
            }
            set
            {
                if (this.Set(() => this.IsApplicable, ref this._isApplicable, value))
                {
                    if (this.IsApplicable)
                    {
                        this._selectedOffices = null;
                    }
                    else
                    {
                        this._selectedOffices = new List<string>();
                    }

                    this.SetSelectedOfficeCount();
                }
            }
        }

        public int SelectedCompanyCount
        {
            get
            {
                return this._selectedCompanyCount;
            }
            set
            {
                this.Set(() => this.SelectedCompanyCount, ref this._selectedCompanyCount, value);
            }
        }
        #endregion 
        #endregion

        #region Constructor
        /// <summary>
        /// Registers for office lists sent with the token "{ID}_OfficeMapToken". That ID is the
        /// same one passed as "ParentId" in NavigateMappedOffice, and Cleanup unregisters with the
        /// same token.
        /// </summary>
        public AttachSupplierToCatalogueViewModel()
            : base("Attach Supplier", "Attach Supplier", new ResourceIcon("SupplierAttachGeometry"))
        {
            this.SupplierContractTypes = new List<SupplierContractType>()
                                             {
                                                 SupplierContractType.Belvito
                                             };
            Messenger.Default.Register<List<string>>(this, $"{this.ID}_OfficeMapToken", this.SetSelectedOffices);
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read; RaiseCommandChanges makes the UI ask CanSave again
                // whenever an input it reads changes.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        private RelayCommand _resetSearchFiltersCommand;
        public RelayCommand ResetSearchFiltersCommand
        {
            get
            {
                return this._resetSearchFiltersCommand ?? (this._resetSearchFiltersCommand = new RelayCommand(this.ResetSearchFilters));
            }
        }

        private RelayCommand _searchSupplierCommand;
        public RelayCommand SearchSupplierCommand
        {
            get
            {
                // Enabled only while CanSearchSupplier holds; the filter setters re-raise its
                // state.
                return this._searchSupplierCommand ?? (this._searchSupplierCommand = new RelayCommand(this.SearchSupplier, this.CanSearchSupplier));
            }
        }
        public RelayCommand _mappedOfficeCommand;
        public RelayCommand MappedOfficeCommand
        {
            get
            {
                // Has no can-execute check, so navigation is possible before a supplier is chosen;
                // the summary then carries null fields.
                return this._mappedOfficeCommand ?? (this._mappedOfficeCommand = new RelayCommand(this.NavigateMappedOffice));
            }
        }
        #endregion

        #region LoadData

        /// <summary>
        /// Ignores its argument and re-reads the port from PortLookupControl, both for the command
        /// state and for the duplicate check.
        /// </summary>
        private void OnSelectedPortChanged(PortLookupWrapper portLookupWrapper)
        {
            this.RaiseCommandChanges();

            _ = this.CheckSupplierExistsForCatalog();
        }

        /// <summary>
        /// Queries the service only when a currency, a supplier with an Entity and a non-blank
        /// PatId are all present; otherwise it returns false at once. A missing port is sent as an
        /// empty string. It alerts the user when the combination already exists and returns that
        /// flag. A cancelled call also gives false.
        /// </summary>
        private async Task<bool> CheckSupplierExistsForCatalog()
        {
            string portId = "";
            if (this.PortLookupControl != null && this.PortLookupControl.SelectedItem != null
                && this.PortLookupControl.SelectedItem.Entity != null && this.PortLookupControl.SelectedItem.Entity.PortIdentifier != null)
            {
                portId = this.PortLookupControl.SelectedItem.Entity.PortIdentifier;
            }

            bool isPortCurrencySupplierCombinationExist = false;
            if (this.SelectedCurrency != null && this.SelectedSupplier != null && this.SelectedSupplier.Entity != null && !string.IsNullOrWhiteSpace(this.PatId))
            {
                var checkSupplierExistsForCatalogRequest = new AttachCatalogueSupplier()
                {
                    CurrencyId = this.SelectedCurrency.CurId,
                    PortId = portId,
                    CatalogueId = this._catalogueId,
                    CompanyId = this.SelectedSupplier.Entity.CompanyId,
                    SparePartId = this.SelectedSparePartType?.SptId,
                    PatIdQuality = this.PatId
                };

                // Replaces the one current token slot that RefreshAsync, OnSelectedSupplierChanged
                // and AttachSupplierForCatalogAsync also use, so these operations do not hold
                // separate tokens.
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();
                try
                {
                    isPortCurrencySupplierCombinationExist = await this.VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsForCatalogue(checkSupplierExistsForCatalogRequest, cancelToken);


                }
                catch (OperationCanceledException)
                {
                }

                // The alert is shown here, so callers such as AttachSupplierForCatalogAsync only
                // need the returned flag to stop.
                if (isPortCurrencySupplierCombinationExist)
                {
                    this.VMService.DialogService.Alert("Supplier with selected port, currency and quality already exists.");
                }
            }

            return isPortCurrencySupplierCombinationExist;
        }

        /// <summary>
        /// A cancellation leaves Countries as it was; any other exception reaches the Task.WhenAll
        /// in RefreshAsync.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                this.Countries = await this.VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Asks only for the consumable quality lookup code; the result supplies both the PatId
        /// choices and the name looked up in NavigateMappedOffice.
        /// </summary>
        private async Task GetSupplierQualityList(CancellationToken cancelToken)
        {
            try
            {
                this.SupplierQualityList = await this.VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest()
                {
                    LookupCodeList = new List<PurchAttributeLookupCode>() { PurchAttributeLookupCode.ForConsumableQuality }
                }, cancelToken);


            }
            catch (OperationCanceledException)
            {
            }
        }

        private async Task GetSupplierCommodityTypesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                this.CommodityTypes = await this.VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
        }

        private async Task GetContractSupplierTypesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                this.ContractTypes = await this.VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Clears the port and, when a supplier is set, reloads its currencies and preselects the
        /// one equal to the supplier's own Currency. Quality, spare part type and office scope are
        /// then reset, even when the supplier was cleared to null.
        /// </summary>
        private async Task OnSelectedSupplierChanged()
        {
            if (this.PortLookupControl != null)
            {
                this.PortLookupControl.SelectedItem = null;
            }

            if (this.SelectedSupplier != null)
            {
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                // Clearing the currency before the load keeps a previous supplier's currency from
                // satisfying CanSave; with no currency, the check it triggers does nothing.
                this.SelectedCurrency = null;
                this.CleanupCurrencyList();
                List<CmpCurrDetail> currencyList = null;
                // While busy, CanSave is false, so Save cannot run against a half-loaded currency
                // list.
                this.AddIsBusy();
                try
                {
                    currencyList = await this.VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string> { this.SelectedSupplier.CompanyId }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Null after a cancellation, in which case the currency list stays cleared.
                if (currencyList != null)
                {
                    this.CurrencyList = new SpecialisedObservableCollection<CmpCurrDetail>(currencyList);
                    // When no returned currency matches the supplier's Currency, FirstOrDefault
                    // yields null and the user must pick one. A match triggers a duplicate check
                    // through the setter.
                    this.SelectedCurrency = currencyList.Where(x => x.CurId == this.SelectedSupplier.Currency).FirstOrDefault();
                }

                this.RaisePropertyChanged(nameof(this.OnSelectedSupplierChanged));
            }

            this.PatId = null;
            this.SelectedSparePartType = null;
            // Turns the office scope off, which gives an empty office list and a count of 0 for
            // the new supplier.
            this.IsApplicable = false;
            this.RaiseCommandChanges();
        }

        #endregion 
        #region Commands
        /// <summary>
        /// Clearing SelectedSupplier first runs its change handling. CleanupSupplierList then
        /// disposes the grid, so the next search builds a new one.
        /// </summary>
        private void ResetSearchFilters()
        {
            this.CommodityType = null;
            this.CompanyName = string.Empty;
            this.ContractType = null;
            this.CountryId = null;
            this.SupplierType = null;
            this.SelectedSupplier = null;
            this.AutoAttachItems = false;
            this.CleanupSupplierList();
        }

        /// <summary>
        /// Repeats the CanSearchSupplier test because the method is also reachable without the
        /// command guard. The request always limits results to the Manufacturer company type and
        /// asks for supplier assessments.
        /// </summary>
        private void SearchSupplier()
        {
            if (this.CanSearchSupplier())
            {
                var request = new CompanySearchRequest();

                request.CompanyTypeIds = new List<string>() { CompanyTypeEnum.Manufacturer.GetKeyValue() };
                request.FetchSupplierAssessment = true;

                request.CommodityType = this.CommodityType;
                request.CompanyName = this.CompanyName;
                request.ContractType = this.ContractType;
                request.CountryId = this.CountryId;
                request.SupplierType = this.SupplierType;

                if (this.SupplierList == null)
                {
                    // The parent subscribes only when it creates the grid; later searches reuse
                    // the grid and just swap the request and refresh.
                    this.SupplierList = new AttachSupplierCollectionViewModel(this.NavigationContext, request);

                    this.SupplierList.SetSelectedSupplierInParent += this.SetSelectedSupplier;
                }
                else
                {
                    this.SupplierList.CurrentCompanySearchRequest = request;
                    this.SupplierList.Refresh();
                }
            }
        }

        /// <summary>
        /// True when any text filter is non-blank or SupplierType has a value. With only CountryId
        /// set, the bracketed all-blank test is false and its negation true. With every filter
        /// blank and SupplierType null, it returns false.
        /// </summary>
        private bool CanSearchSupplier()
        {
            return !(string.IsNullOrWhiteSpace(this.CommodityType)
                    && string.IsNullOrWhiteSpace(this.CompanyName)
                    && string.IsNullOrWhiteSpace(this.ContractType)
                    && string.IsNullOrWhiteSpace(this.CountryId))
                    || this.SupplierType.HasValue;
        }
        /// <summary>
        /// Callback raised by the grid. AutoAttachItems is set after the setter has started the
        /// supplier change, and a non-null supplier gets a PropertyChanged handler that
        /// CleanupSupplierList removes later.
        /// </summary>
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            this.SelectedSupplier = supplier;
            this.AutoAttachItems = true;

            if (this.SelectedSupplier != null)
            {
                this.SelectedSupplier.PropertyChanged += SupplierPropertiesChanged;
            }
        }
        /// <summary>
        /// Acts only for events from the supplier currently selected. Once its Currency becomes
        /// blank, the chosen currency is cleared, which disables Save.
        /// </summary>
        private void SupplierPropertiesChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.SelectedSupplier != null && ReferenceEquals(sender, this.SelectedSupplier) && string.IsNullOrWhiteSpace(this.SelectedSupplier.Currency))
            {
                this.SelectedCurrency = null;
            }
        }

        /// <summary>
        /// Needs confirmation only when AutoAttachItems is on and the catalogue has more than 250
        /// items. For example, 300 items opens a Yes/No dialog and only a Yes, with a result equal
        /// to true, attaches. Exactly 250 items attaches without asking.
        /// </summary>
        private void Save()
        {
            if (this.CanSave())
            {
                if (this.AutoAttachItems && this._catalogItemsCount > 250)
                {
                    var dialogParameters = new DialogParameters
                    {
                        Content = string.Format("Catalog contains more than {0} items. Do you want to attach to the supplier?", 250),
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = (value) =>
                        {
                            if (Equals(value, true))
                            {
                                _ = this.AttachSupplierForCatalogAsync();
                            }
                        }
                    };
                    this.VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    _ = this.AttachSupplierForCatalogAsync();
                }
            }
        }

        /// <summary>
        /// Runs the duplicate check again right before writing, and that check shows its own alert,
        /// so a duplicate stops here. Otherwise the method builds the attach request from the
        /// current selections and then maps offices using the returned CatalogueSupplierId.
        /// </summary>
        private async Task AttachSupplierForCatalogAsync()
        {
            if (!await this.CheckSupplierExistsForCatalog())
            {
                string portId = string.Empty;
                if (this.PortLookupControl != null && this.PortLookupControl.SelectedItem != null
                    && this.PortLookupControl.SelectedItem.Entity != null && this.PortLookupControl.SelectedItem.Entity.PortIdentifier != null)
                {
                    portId = this.PortLookupControl.SelectedItem.Entity.PortIdentifier;
                }

                // Starting from an empty response lets the code after the try block read
                // CatalogueSupplierId safely when the call was cancelled; the value is then null
                // and nothing more happens.
                AttachCatalogueSupplierResponse result = new AttachCatalogueSupplierResponse();
                AttachCatalogueSupplier attachSupplier = new AttachCatalogueSupplier();
                attachSupplier.CompanyId = this.SelectedSupplier.CompanyId;
                attachSupplier.CurrencyId = this.SelectedCurrency?.CurId;
                attachSupplier.PortId = portId;
                attachSupplier.CatalogueId = this._catalogueId;
                attachSupplier.SparePartId = this.SelectedSparePartType?.SptId;
                attachSupplier.PatIdQuality = this.PatId;
                attachSupplier.IsAttachItems = this.AutoAttachItems;
                this.AddIsBusy();
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();
                try
                {
                    result = await this.VMService.DataService.PurchasingDataserviceAPI.AttachSupplierToCatalogue(attachSupplier, cancelToken);

                    // Offices are mapped only once the attach has returned an id. Null offices
                    // together with IsReplicateToAll true is the all-offices case.
                    if (!string.IsNullOrWhiteSpace(result.CatalogueSupplierId))
                    {
                        var request = new MapOfficeSupplierCatalogRequest
                        {
                            CmpIds = this._selectedOffices,
                            CatalogSupplierId = result.CatalogueSupplierId,
                            IsReplicateToAll = this.IsApplicable
                        };

                        await this.VMService.DataService.PurchasingDataserviceAPI.MapOfficeSupplierCatalog(request, cancelToken);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (!string.IsNullOrEmpty(result.CatalogueSupplierId))
                {
                    // A non-blank QueueRequestId means the item attachment was queued rather than
                    // done at once, so the message differs.
                    if (!string.IsNullOrWhiteSpace(result.QueueRequestId))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Info, "Attach items to supplier request has been queued for processing.");
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Info, "Supplier has been attached successfully.");
                    }

                    this.ClearIsDirty();
                    // Tells listeners that this catalogue changed, tagged with the navigation
                    // context ID or an empty string, before the view closes.
                    Messenger.Default.Send(
                new EntityChangedMessage<CatalogueHeaderDetail>(
                    new CatalogueHeaderDetail
                    {
                        CatId = this._catalogueId
                    },
                    ChangeTypes.Edit,
                    this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                    this.CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Port and spare part type are optional. Supplier with Entity, a currency with a non-blank
        /// CurId and a quality are required, and nothing may be loading.
        /// </summary>
        public bool CanSave()
        {
            return this.SelectedSupplier != null
                && this.SelectedSupplier.Entity != null
                && this.SelectedCurrency != null
                && !string.IsNullOrWhiteSpace(this.SelectedCurrency.CurId)
                && !this.IsBusy
                && !string.IsNullOrWhiteSpace(this.PatId);
        }

        #endregion

        /// <summary>
        /// Filters spare part types by the catalogue type. When "CatalogueType" was not supplied,
        /// the filter list holds a single null entry.
        /// </summary>
        private async Task GetSparePartListForDropDown(CancellationToken token)
        {
            SparePartType request = new SparePartType()
            {
                OrderTypes = new List<string>() { this._catalogueType }
            };

            this.AddIsBusy();
            try
            {
                this.SparePartTypeList = await this.VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Its own busy increment keeps Save disabled until the count is known, because Save
        /// depends on it for the 250-item test.
        /// </summary>
        private async Task GetCatalogItemsCount(CancellationToken cancelToken)
        {
            this.AddIsBusy();
            try
            {
                this._catalogItemsCount = await this.VMService.DataService.PurchasingDataserviceAPI.GetCatalogItemsCountByCatId(this._catalogueId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Messenger handler for the office picker. A null list means all offices and switches
        /// IsApplicable on; a list of 3 ids sets the count to 3 and leaves IsApplicable as it was.
        /// </summary>
        private void SetSelectedOffices(List<string> selectedOffices)
        {
            this._selectedOffices = selectedOffices;
            this.SetSelectedOfficeCount();

            if (selectedOffices == null)
            {
                this.IsApplicable = true;
            }
        }

        private void SetSelectedOfficeCount()
        {
            this.SelectedCompanyCount = this._selectedOffices != null ? this._selectedOffices.Count : 0;
        }

        /// <summary>
        /// Builds a read-only summary of the current selections for the office mapping screen. It
        /// passes the current offices under "CompanyId" and this ID as "ParentId", which matches
        /// the Messenger token registered in the constructor.
        /// </summary>
        private void NavigateMappedOffice()
        {
            var selectedSupplier = new CatalogSupplierDetailsViewModel(this.NavigationContext, false);
            selectedSupplier.CompanyName = this.SelectedSupplier?.CompanyName;
            selectedSupplier.Country = this.SelectedSupplier?.CountryId;
            selectedSupplier.Currency = this.SelectedCurrency?.CurId;
            selectedSupplier.SparePartName = this.SelectedSparePartType?.SptName;
            selectedSupplier.PortName = this.PortLookupControl?.SelectedItem?.Entity?.PortName;
            selectedSupplier.IsApplicableForAllOffice = this.IsApplicable;
            // The Any test guards the First call below, which would throw if no quality matched
            // PatId.
            if (this.SupplierQualityList != null && this.SupplierQualityList.Any(x => x != null && x.PatId == this.PatId))
            {
                selectedSupplier.QualityDescription = this.SupplierQualityList.First(x => x.PatId == this.PatId).PatName;
            }

            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("IsEditMode", true);
            param.Add("CompanyId", this._selectedOffices);
            param.Add("SelectedSuppliers", selectedSupplier);
            param.Add("ParentId", this.ID);

            this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigateMapOfficeToSupplier(this.NavigationContext, param);
        }

        #region Public Methods

        /// <summary>
        /// Reading the properties creates the commands if they do not exist yet, so both always get
        /// a can-execute refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            if (this.SearchSupplierCommand != null)
            {
                this.SearchSupplierCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The parameter must be a Dictionary&lt;string, object&gt; holding "CatalogueId", "Action"
        /// and "OnDeletedCatalogSupplierMapped", because those are read by indexer; "CatalogueType"
        /// is optional. The six loads run together under one token and one busy increment. The
        /// label refresh and the all-offices default also run when the parameter is null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                if (this.SupplierList == null)
                {
                    // Starts with a null search request so the grid exists and is wired before any
                    // search runs.
                    this.SupplierList = new AttachSupplierCollectionViewModel(this.NavigationContext, null);
                    this.SupplierList.SetSelectedSupplierInParent += this.SetSelectedSupplier;
                }

                var parameterDictionary = parameter as Dictionary<string, object>;
                this._catalogueId = parameterDictionary["CatalogueId"] as string;
                this._refreshParent = parameterDictionary["Action"] as Action;
                this._onDeleteSupplierMapped = parameterDictionary["OnDeletedCatalogSupplierMapped"] as Action<string>;
                if (parameterDictionary.ContainsKey("CatalogueType"))
                {
                    this._catalogueType = parameterDictionary["CatalogueType"].ToString();
                }

                this.PortLookupControl = new PortLookupControlViewModel(this.NavigationContext, null, null, this.OnSelectedPortChanged);

                this.AddIsBusy();
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                try
                {
                    // Each loader swallows its own cancellation, so WhenAll only faults on other
                    // errors, and the finally still drops the busy count.
                    await Task.WhenAll(
                        this.GetCountriesForDropdown(cancelToken),
                        this.GetSupplierCommodityTypesForDropdown(cancelToken),
                        this.GetSparePartListForDropDown(cancelToken),
                        this.GetContractSupplierTypesForDropdown(cancelToken),
                        this.GetSupplierQualityList(cancelToken),
                        this.GetCatalogItemsCount(cancelToken));
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            this.RaisePropertyChanged(() => this.SparePartTypeLabel);
            // Makes all offices the default scope, leaving _selectedOffices null.
            this.IsApplicable = true;
        }

        /// <summary>
        /// Unregisters with the same token used in the constructor, releases commands and
        /// callbacks, and empties the lookup lists before base cleanup runs last. The currency is
        /// cleared before its list is disposed, and the check this triggers does nothing without a
        /// currency.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<string>>(this, $"{this.ID}_OfficeMapToken", this.SetSelectedOffices);
            this._saveCommand = null;
            this._resetSearchFiltersCommand = null;
            this._searchSupplierCommand = null;
            this._refreshParent = null;
            this._onDeleteSupplierMapped = null;

            if (this.Countries != null)
            {
                this.Countries.Clear();
                this.Countries = null;
            }

            if (this.ContractTypes != null)
            {
                this.ContractTypes.Clear();
                this.ContractTypes = null;
            }

            if (this.CommodityTypes != null)
            {
                this.CommodityTypes.Clear();
                this.CommodityTypes = null;
            }

            this.CleanupSupplierList();

            if (this.PortLookupControl != null)
            {
                this.PortLookupControl.Cleanup();
                this.PortLookupControl = null;
            }

            if (this.SparePartTypeList != null)
            {
                this.SparePartTypeList.Clear();
                this.SparePartTypeList = null;
            }

            this.SelectedCurrency = null;
            this.CleanupCurrencyList();

            if (this.SupplierContractTypes != null)
            {
                this.SupplierContractTypes.Clear();
                this.SupplierContractTypes = null;
            }

            this.SupplierType = null;
            base.Cleanup();
        }

        /// <summary>
        /// Detaches the grid's event and the supplier's PropertyChanged handler before disposing
        /// each. Setting SelectedSupplier to null also runs its change handling, which resets
        /// quality, spare part type and office scope.
        /// </summary>
        private void CleanupSupplierList()
        {
            if (this.SupplierList != null)
            {
                this.SupplierList.SetSelectedSupplierInParent -= this.SetSelectedSupplier;
                this.SupplierList.Cleanup();
                this.SupplierList = null;
            }

            if (this.SelectedSupplier != null)
            {
                this.SelectedSupplier.PropertyChanged -= SupplierPropertiesChanged;
                this.SelectedSupplier.Cleanup();
                this.SelectedSupplier = null;
            }
        }

        /// <summary>
        /// Disposes the currency collection and drops the reference so that a later supplier gets a
        /// fresh one.
        /// </summary>
        private void CleanupCurrencyList()
        {
            if (this.CurrencyList != null)
            {
                this.CurrencyList.Cleanup();
                this.CurrencyList = null;
            }
        }
        #endregion
    }
}
