/*
 * Drives a screen that searches supplier companies, lets the user pick one with a currency and,
 * where needed, a delivery port, and attaches it to a purchase order. RefreshAsync must run first:
 * it reads the order keys from a dictionary, builds the two port lookups and loads the dropdown
 * lists, the auto-attach flag and the client name in parallel. Choosing a supplier resets the
 * delivery port, asks whether a port is required and loads that supplier's currencies; choosing a
 * currency or port checks whether the same supplier, port and currency are already on the order.
 * When auto-attach is on, a chosen port also pulls marketplace offers into per-supplier quotes,
 * which are attached after the main supplier. A shared cancellation token, a busy count and
 * RaiseCommandChanges keep the asynchronous calls and the Save and Search commands in step.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.AttachSupplier;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System.IO;
using EvraTo.Contracts.Custom.Belvito;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.Security;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AttachSupplier
{
    public class AttachSupplierNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Marketplace suppliers with per-order-line quotes, built by SetProductQuote and sorted by
        /// total cost. It is set to null each time a new delivery port is chosen, and
        /// AttachSupplierOrder sends it through SaveMarcusSupplier after a successful attach.
        /// </summary>
        private SpecialisedObservableCollection<BelvitoSupplierDetailViewModel> _supplierDetails;
        /// <summary>
        /// Base URL and access token fetched once by GetBelvitoToken and reused for later
        /// marketplace requests until Cleanup. It stays null when the vessel id is blank or the
        /// fetch is cancelled, and the requests then go out without them.
        /// </summary>
        private BelvitoTokenResponse _belvitoToken;
        /// <summary>
        /// Order lines carrying catalog source ids, loaded by GetOrderLineDetails. Their distinct
        /// source ids become the product ids sent for offers, and each line becomes one quote row
        /// for every supplier in SetProductQuote.
        /// </summary>
        private List<OrdLineInventoryExtraInfoResponse> _ordLineResponse;
        /// <summary>
        /// Order keys taken from the RefreshAsync parameter; the accounting company id and order
        /// number identify the order in every attach, existence-check and marketplace request.
        /// </summary>
        private string _acccountingCompanyId;
        private string _orderNumber;
        /// <summary>
        /// Set by GetIsAutoAttachCatSupplier during refresh. While false, choosing a port never
        /// fetches marketplace suppliers and AttachSupplierOrder attaches only the chosen supplier.
        /// </summary>
        private bool _isAutoAttachCatSupplier;
        /// <summary>
        /// Optional catalog id from the refresh parameter; when present, order lines are read from
        /// the catalog product service and each quote row carries this id.
        /// </summary>
        private string _catalogId;
        private string _vesselId;
        /// <summary>
        /// Status of the order as passed in at refresh. After an attach, the order is reloaded and
        /// an OrderPreview change message is sent only if the reloaded status differs from this
        /// one.
        /// </summary>
        private PurchaseOrderStatus _orderStatus;
        private ProgressIndicator _progress;
        private string _commodityType;
        private string _companyName;
        private string _contractType;
        /// <summary>
        /// Backing field of CountryId; writing it directly skips the change notification and the
        /// command refresh that the property setter performs.
        /// </summary>
        public string _countryId;
        private SupplierContractType? _supplierType;
        private List<Lookup> _countries;
        private List<Lookup> _contractTypes;
        private List<Lookup> _commodityTypes;
        private List<SupplierContractType> _supplierContractTypes;
        private CompanySearchResponseViewModel _selectedSupplier;
        private SupplierCollectionViewModel _supplierList;
        /// <summary>
        /// One request object reused across searches; SearchSupplier copies the filter properties
        /// into it each time before handing it to SupplierList.
        /// </summary>
        private AttachedSupplierSearchRequest _selectedCompanyFilters;
        /// <summary>
        /// Delivery port lookup of the order. Its selection drives marketplace offers and the
        /// duplicate check, is part of CanSave when a port is required, and is sent as PortId on
        /// attach.
        /// </summary>
        private PortLookupControlViewModel _portLookupControl;
        /// <summary>
        /// Port lookup used only as a search filter; its selection is copied into the PortId of the
        /// search request and can by itself enable the search.
        /// </summary>
        private PortLookupControlViewModel _coveredPortLookup;
        private SpecialisedObservableCollection<CmpCurrDetail> _currencyList;
        private CmpCurrDetail _selectedCurrency;
        private bool _isPortRequired;
        private bool? _isTypeVisible;
        private bool _isClientVisible;
        private string _clientName;

        private RelayCommand _saveCommand;
        private RelayCommand _resetSearchFiltersCommand;
        private RelayCommand _searchSupplierCommand;
        private RelayCommand<string> _viewDocumentCommand;
        private RelayCommand _requestNewSupplierCommand;
        #endregion

        #region Public Properties
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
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
            // Each filter setter refreshes command states only when the value really changed,
            // because CanSearchSupplier reads all of these filters.
            set { if (Set(() => CommodityType, ref _commodityType, value)) RaiseCommandChanges(); }

        }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public string CompanyName
        {
            get { return _companyName; }
            set { if (Set(() => CompanyName, ref _companyName, value)) RaiseCommandChanges(); }

        }

        /// <summary>
        /// Gets or sets the type of the contract.
        /// </summary>
        /// <value>
        /// The type of the contract.
        /// </value>
        public string ContractType
        {
            get { return _contractType; }
            set { if (Set(() => ContractType, ref _contractType, value)) RaiseCommandChanges(); }

        }

        /// <summary>
        /// Gets or sets the country identifier.
        /// </summary>
        /// <value>
        /// The country identifier.
        /// </value>
        public string CountryId
        {
            get { return _countryId; }
            set { if (Set(() => CountryId, ref _countryId, value)) RaiseCommandChanges(); }

        }


        /// <summary>
        /// Gets or sets the type of the supplier.
        /// </summary>
        /// <value>
        /// The type of the supplier.
        /// </value>
        public SupplierContractType? SupplierType
        {
            get { return _supplierType; }
            set { if (Set(() => SupplierType, ref _supplierType, value)) RaiseCommandChanges(); }

        }

        /// <summary>
        /// Gets or sets the countries.
        /// </summary>
        /// <value>
        /// The countries.
        /// </value>
        public List<Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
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
        /// Gets or sets the supplier contract types.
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
        /// Gets or sets the selected supplier.
        /// </summary>
        /// <value>
        /// The selected supplier.
        /// </value>
        public CompanySearchResponseViewModel SelectedSupplier
        {
            get { return _selectedSupplier; }
            set
            {
                // OnSelectedSupplierChanged returns a task that is not awaited here, so the setter
                // returns before the port-required check and the currency load have finished.
                if (Set(() => SelectedSupplier, ref _selectedSupplier, value))
                {
                    OnSelectedSupplierChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the supplier list.
        /// </summary>
        /// <value>
        /// The supplier list.
        /// </value>
        public SupplierCollectionViewModel SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }

        /// <summary>
        /// Gets or sets the selected company filters.
        /// </summary>
        /// <value>
        /// The selected company filters.
        /// </value>
        public AttachedSupplierSearchRequest SelectedCompanyFilters
        {
            get { return _selectedCompanyFilters; }
            set { Set(() => SelectedCompanyFilters, ref _selectedCompanyFilters, value); }
        }
        /// <summary>
        /// Gets or sets the port lookup control.
        /// </summary>
        /// <value>
        /// The port lookup control.
        /// </value>
        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }
        public PortLookupControlViewModel CoveredPortLookup
        {
            get { return _coveredPortLookup; }
            set { Set(() => CoveredPortLookup, ref _coveredPortLookup, value); }
        }
        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }
        public CmpCurrDetail SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    // A new currency reruns the duplicate check, which shows an alert when this
                    // supplier, port and currency combination already exists on the order, and
                    // then refreshes the Save command state.
                    var result = CheckSupplierExistsInPO();
                    RaiseCommandChanges();
                }
            }

        }
        public SupplierContractType Belvito
        {
            // Returns the fixed BELVITO enum value as a bindable property; it holds no state of
            // its own.
            get { return SupplierContractType.BELVITO; }
        }

        /// <summary>
        /// When true, CanSave also demands a selected delivery port. The value comes from the
        /// server each time a supplier is chosen and ResetSearchFilters sets it back to false.
        /// </summary>
        public bool IsPortRequired
        {
            get
            {
                return _isPortRequired;
            }
            set
            {
                Set(() => IsPortRequired, ref _isPortRequired, value);
            }
        }

        public SupplierContractType GroupCompany
        {
            get { return SupplierContractType.GroupCompany; }
        }

        /// <summary>
        /// True when the selected supplier is flagged as Belvito or as a group company; it stays
        /// null until SetSelectedSupplier first receives a supplier.
        /// </summary>
        public bool? IsTypeVisible { get => _isTypeVisible; set => Set(() => IsTypeVisible, ref _isTypeVisible, value); }

        /// <summary>
        /// Follows the ClientBasedSupplier global setting at refresh; only while true does
        /// GetUserClientDetails look up and fill ClientName.
        /// </summary>
        public bool IsClientVisible { get => _isClientVisible; set => Set(() => IsClientVisible, ref _isClientVisible, value); }
        public string ClientName { get => _clientName; set => Set(() => ClientName, ref _clientName, value); }
        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            // Commands are created lazily on first read. RaiseCommandChanges notifies only the
            // ones already created, and Cleanup drops them so a later read builds new instances.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// Gets the reset search filters command.
        /// </summary>
        /// <value>
        /// The reset search filters command.
        /// </value>
        public RelayCommand ResetSearchFiltersCommand
        {
            get { return _resetSearchFiltersCommand ?? (_resetSearchFiltersCommand = new RelayCommand(ResetSearchFilters)); }
        }

        /// <summary>
        /// Gets the search supplier command.
        /// </summary>
        /// <value>
        /// The search supplier command.
        /// </value>
        public RelayCommand SearchSupplierCommand
        {
            get { return _searchSupplierCommand ?? (_searchSupplierCommand = new RelayCommand(SearchSupplier, CanSearchSupplier)); }
        }

        /// <summary>
        /// Gets the view document command.
        /// </summary>
        /// <value>
        /// The view document command.
        /// </value>
        public RelayCommand<string> ViewDocumentCommand
        {
            // The command parameter is the document identifier; a blank identifier does nothing.
            get { return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand<string>(ViewComplianceDocument)); }
        }

        public RelayCommand RequestNewSupplierCommand
        {
            get { return _requestNewSupplierCommand ?? (_requestNewSupplierCommand = new RelayCommand(ExecuteRequestNewSupplier)); }
        }
        #endregion


        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachSupplierNavigationViewModel"/> class.
        /// </summary>
        public AttachSupplierNavigationViewModel()
            : base("Attach Supplier", "Attach Supplier", new ResourceIcon("SupplierAttachGeometry"))
        {
            // Designer-only path: fills the filters and the three lookup lists with sample values
            // and runs a search so the designer has data. It then falls through to the normal
            // setup below, which replaces SupplierContractTypes and SelectedCompanyFilters.
            if (IsInDesignMode)
            {
                SelectedCompanyFilters = new AttachedSupplierSearchRequest();
                SelectedCompanyFilters.CompanyName = "Northwind Chandlery";
                CompanyName = "Northwind Chandlery";
                SupplierContractTypes = new List<SupplierContractType>();
                SupplierContractTypes.Add(SupplierContractType.BELVITO);

                Countries = new List<Lookup>
                {
                    new Lookup(){Description="India",Identifier="IND"}
                };

                CommodityTypes = new List<Lookup>()
                {
                    new Lookup(){Description="Consumer Service",Identifier="SYST00000014"}
                };

                ContractTypes = new List<Lookup>()
                {
                    new Lookup(){Description="Agent",Identifier="GLAS00000001"}
                };
                // Each list was just built with a single entry, so FirstOrDefault returns that
                // entry and its identifier seeds the sample filter.
                SelectedCompanyFilters.CountryId = Countries.FirstOrDefault().Identifier;
                SelectedCompanyFilters.Contract = ContractTypes.FirstOrDefault().Identifier;
                SelectedCompanyFilters.CommodityType = CommodityTypes.FirstOrDefault().Identifier;
                SelectedCompanyFilters.FetchSupportedCurrency = false;


                PortLookupControl = new PortLookupControlViewModel(NavigationContext.DesignContext());
                // CanSearchSupplier passes because CompanyName was set above, so this call creates
                // SupplierList from the sample filters.
                SearchSupplier();

            }

            // Normal setup: the only supplier contract type offered is BELVITO, and an empty
            // search request is ready for SearchSupplier to fill.
            SupplierContractTypes = new List<SupplierContractType>() { SupplierContractType.BELVITO };

            SelectedCompanyFilters = new AttachedSupplierSearchRequest();
        }

        /// <summary>
        /// Method to Execute Request for new supplier
        /// </summary>
        private void ExecuteRequestNewSupplier()
        {
            // The link comes from global settings; when the settings object is missing the
            // null-conditional yields null and the warning branch runs.
            var hyperLink = VMService.ModuleService.GlobalSettings?.PrchRequestNewSupplierLink;
            if (!string.IsNullOrWhiteSpace(hyperLink))
            {
                if (!hyperLink.StartsWith("http") && !hyperLink.StartsWith("\\"))
                {
                    hyperLink = "http://" + hyperLink;
                }
                // The process is started on a thread-pool task that is not awaited, so the UI
                // thread is not held while the shell opens the link.
                _ = StartProcessInBackground(hyperLink);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "No data found.");
            }
        }

        private Task<Process> StartProcessInBackground(string weblink)
        {
            // Process.Start with a link or path hands it to the shell. A Win32Exception, for
            // example when nothing is registered to open it, is caught and the task yields null
            // instead of faulting.
            return Task<Process>.Factory.StartNew(() =>
            {
                Process proc = null;
                try
                {
                    proc = Process.Start(weblink);
                }
                catch (Win32Exception)
                {
                }
                return proc;
            });
        }

        /// <summary>
        /// Views the compliance document.
        /// </summary>
        /// <param name="documentIdentifier">The document identifier.</param>
        private void ViewComplianceDocument(string documentIdentifier)
        {
            if (!string.IsNullOrWhiteSpace(documentIdentifier))
            {
                // Not awaited; DownloadFile manages its own busy state, progress indicator and
                // alerts.
                _ = DownloadFile(documentIdentifier);
            }
        }

        /// <summary>
        /// Downloads the file.
        /// </summary>
        private async Task DownloadFile(string documentIdentifier)
        {
            string documentPath = null;
            if (!string.IsNullOrWhiteSpace(documentIdentifier))
            {
                // The busy count goes up for the duration of the download, which also makes
                // CanSave report false until RemoveIsBusy at the end.
                AddIsBusy();

                // The shared token is released and a new one created, so this download runs under
                // its own token and any later request that does the same replaces it.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // Creates a ProgressIndicator only when none exists and subscribes to its
                // completion, which clears it again through CleanupProgess.
                CreateProgess();

                try
                {
                    // The request pairs the document id with a fixed second id. A cancelled
                    // download leaves documentPath null, so the code below opens nothing and shows
                    // no alert.
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = documentIdentifier,
                        EtxId = "GLAS00000131"
                    }, null, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
            }

            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                // The service returns a local path; it is opened with the shell's default program
                // only when the file is really there, otherwise the user gets a warning.
                if (File.Exists(documentPath))
                {
                    Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot view document. File does not exist.");
                }
            }

            // Reached on every path, including cancellation; CleanupProgess marshals to the UI
            // dispatcher, so it can run from this continuation.
            CleanupProgess();
            RemoveIsBusy();
        }
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Completion of the progress indicator removes it the same way the end of a download does.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }
        /// <summary>
        /// Callback of the delivery port lookup, async void because the lookup calls it like an
        /// event handler. A null wrapper is ignored entirely, so earlier marketplace results are
        /// kept.
        /// </summary>
        private async void OnSelectedPortChanged(PortLookupWrapper portLookupWrapper)
        {
            if (portLookupWrapper != null)
            {
                // Marketplace suppliers from a previous port are dropped first, so Save does not
                // attach offers fetched for another port, and command states are refreshed before
                // the checks start.
                _supplierDetails = null;
                RaiseCommandChanges();
                await CheckSupplierExistsInPO();

                // Marketplace lookup needs the auto-attach flag, a UN/LOCODE for the port, the
                // vessel id and the accounting company id; without any of them only the duplicate
                // check above runs.
                if (_isAutoAttachCatSupplier && portLookupWrapper != null && portLookupWrapper.Entity != null && !string.IsNullOrWhiteSpace(portLookupWrapper.Entity.UNLocode)
                    && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_acccountingCompanyId))
                {
                    //Check if any of the belvito product factor id exist for any of the product in order line

                    await GetBelvitoSupplier(portLookupWrapper.Entity.UNLocode);
                }
            }
        }

        /// <summary>
        /// Gets the belvito supplier.
        /// </summary>
        private async Task GetBelvitoSupplier(string portUnCode)
        {
            // Two steps under one fresh token: a cheap check whether the port has any marketplace
            // offers, then order lines and offers only when it does.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            var HasMarketPlaceOffer = false;
            HasMarketPlaceOffer = await CheckAnyMarketPlaceOfferAvailableForSelectedPort(portUnCode, cancelToken);
            if (HasMarketPlaceOffer)
            {
                //Get order line details
                await GetOrderLineDetails(cancelToken);
            }
        }

        /// <summary>
        /// Gets the order line details.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetOrderLineDetails(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                //Check if Catalog item is sent from parent
                if (!string.IsNullOrWhiteSpace(_catalogId))
                {
                    // Catalog case: the purchasing service maps the catalog on this order to
                    // product ids.
                    var request = new GetCatalogProductIdRequest();
                    request.coyId = _acccountingCompanyId;
                    request.OrderNo = _orderNumber;
                    request.CatId = _catalogId;
                    // Either branch replaces _ordLineResponse; a cancellation skips the assignment
                    // and leaves the previous value in place.
                    _ordLineResponse = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogProductIds(request, token);
                }
                else
                {
                    // Without a catalog id the order's own lines with inventory extra info are
                    // read from the vessel service.
                    _ordLineResponse = await VMService.DataService.VesselPMSService.GetOrdLinesInventoryExtraInfo(_acccountingCompanyId, _orderNumber, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            //Check if order line contains any product id to get belvito suppliers
            if (_ordLineResponse != null && _ordLineResponse.Any())
            {
                //Get Belvito Offer if ordlines general inventory ids not null and port id is not empty
                //Check port exists
                if (PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(PortLookupControl.SelectedItem.Entity.UNLocode))
                {
                    await GetMarcusSupplier(token);
                }
            }
        }

        private async Task GetMarcusSupplier(CancellationToken token)
        {
            // Starts as an empty list, so when no call is made or it is cancelled the check below
            // finds nothing and no suppliers are built.
            List<BelvitoSupplierDetail> _marketPlaceSuppliers = new List<BelvitoSupplierDetail>();
            var request = new BelvitoApiRequest()
            {
                CoyId = _acccountingCompanyId,
                VesselId = _vesselId,
                PortCode = PortLookupControl.SelectedItem.Entity.UNLocode
            };

            //Get acessstoken and baseurl
            if (_belvitoToken == null)
            {
                // The token is fetched lazily and cached in _belvitoToken; if it still cannot be
                // had, the request is sent without base URL and access token.
                await GetBelvitoToken(token);
            }
            if (_belvitoToken != null)
            {
                request.BaseUrl = _belvitoToken.BaseUrl;
                request.AccessToken = _belvitoToken.AccessToken;
            }

            // Null source ids are skipped and duplicates collapsed: lines with source ids 101,
            // 101, null and 205 give the product ids 101 and 205.
            request.ProductIds = _ordLineResponse.Where(x => x.CatalogItemSourceId != null).Select(x => x.CatalogItemSourceId).Distinct().ToList();

            try
            {
                // With no product ids no call is made and the marketplace supplier list stays
                // empty.
                if (request.ProductIds != null && request.ProductIds.Any())
                {
                    _marketPlaceSuppliers = await VMService.DataService.VesselPMSService.GetBelvitoProductOffers(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_marketPlaceSuppliers != null && _marketPlaceSuppliers.Any())
            {
                // Each offer is wrapped in a view model sharing this navigation context; quotes,
                // counts, totals and statuses are then filled by SetProductQuote.
                SpecialisedObservableCollection<BelvitoSupplierDetailViewModel> supplierList =
                    new SpecialisedObservableCollection<BelvitoSupplierDetailViewModel>(this.NavigationContext, _marketPlaceSuppliers.Select(x => new BelvitoSupplierDetailViewModel(x, this.NavigationContext)));
                SetProductQuote(supplierList);
            }
        }

        /// <summary>
        /// For every supplier builds one quote row per order line, copying the supplier's unit
        /// costs where the product ids match, lets the supplier recompute counts and totals, then
        /// stores the suppliers sorted by total cost and name and gives each a status.
        /// </summary>
        private void SetProductQuote(SpecialisedObservableCollection<BelvitoSupplierDetailViewModel> belvitoSupplierDetails)
        {
            var ordLineResponse = _ordLineResponse;

            //For all belvito suppliers set base total cost and total cost
            if (belvitoSupplierDetails != null && belvitoSupplierDetails.Any())
            {
                foreach (var item in belvitoSupplierDetails)
                {
                    //If Order line CatalogitemsourceId is not null and supplier's quote is not null then order line is belvito item
                    if (item.Entity.SupplierProductQuote != null && ordLineResponse != null)
                    {
                        //Set Order line/ Belvito product quote
                        int sequenceNo = 0;
                        // A fresh collection per supplier, so rows from one supplier never mix
                        // with another's.
                        item.ProductQuotes = new SpecialisedObservableCollection<BelvitoProductSupplierQuoteViewModel>(this.NavigationContext);
                        foreach (var part in ordLineResponse)
                        {
                            // Sequence numbers follow order-line order: the first line gets 1, the
                            // second 2, and so on.
                            sequenceNo = ++sequenceNo;
                            var supplierQuote = new BelvitoProductSupplierQuoteViewModel(this.NavigationContext)
                            {
                                VivId = part.VivId,

                                OrderLineQuantity = part.QuantityRequested,

                                SequenceNumber = sequenceNo
                            };
                            if (!string.IsNullOrWhiteSpace(_catalogId))
                            {
                                supplierQuote.CatalogItemId = _catalogId;
                            }

                            // The source id is converted to int to match BelvitoProductId; a null
                            // source id converts to 0.
                            supplierQuote.BelvitoProductId = Convert.ToInt32(part.CatalogItemSourceId);

                            // A line with no matching quote from this supplier keeps its costs
                            // unset; a matching quote supplies both the base-currency and the
                            // supplier-currency unit cost.
                            if (item.Entity.SupplierProductQuote.FirstOrDefault(x => x.BelvitoProductId == Convert.ToInt32(part.CatalogItemSourceId)) is BelvitoProductSupplierQuote
                                productQuote)
                            {
                                supplierQuote.BaseCurrencyUnitCost = productQuote.BaseCurrencyUnitCost;
                                supplierQuote.SupplierLocalCurrencyUnitCost = productQuote.SupplierLocalCurrencyUnitCost;
                            }

                            RaisePropertyChanged(() => supplierQuote.HasQuoted);

                            item.ProductQuotes.Add(supplierQuote);
                        }
                    }
                    if (item.ProductQuotes != null)
                    {
                        item.ProductQuotes.OrderBy(x => x.SequenceNumber).ToList();
                    }

                    // Run after the quote rows are filled so the not-quoted flags, counts and both
                    // totals reflect the rows just built.
                    item.SetIsItemsNotQuoted();
                    item.SetNotQuotedItemsCount();
                    item.CalculateBaseTotalCost();
                    item.CalculateTotalCost();
                }

                // Cheapest first, ties by name: totals 120, 95 and 95 give the two 95 suppliers in
                // name order, then the 120 one.
                _supplierDetails = new SpecialisedObservableCollection<BelvitoSupplierDetailViewModel>(NavigationContext,
                    belvitoSupplierDetails.OrderBy(x => x.TotalCost).ThenBy(y => y.SupplierName));

                //If any belvito supplier has complete quote then set supplier status
                if (_supplierDetails.Any(x => x.IsCompleteQuote == true))
                {
                    //Check belvito flag and supplier quote          
                    var isTqEnabled = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.TQEnabled : false;

                    if (_supplierDetails != null && _supplierDetails.Any())
                    {
                        foreach (var supplier in _supplierDetails)
                        {
                            supplier.SupplierStatus = supplier.IsCompleteQuote == true ? (isTqEnabled ? PurchaseOrderStatus.TQAttached : PurchaseOrderStatus.In_Progress) : PurchaseOrderStatus.AttachedSupplier;
                        }
                    }
                }
                else
                {
                    foreach (var supplier in _supplierDetails)
                    {
                        supplier.SupplierStatus = PurchaseOrderStatus.AttachedSupplier;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the port code is blank or the call is cancelled; the token is fetched
        /// first if it is not cached yet.
        /// </summary>
        private async Task<bool> CheckAnyMarketPlaceOfferAvailableForSelectedPort(string selectedPortId, CancellationToken token)
        {
            AddIsBusy();
            bool hasAnyMarketPlaceOffersAvailableOnSelectedPort = false;
            BelvitoApiRequest request = new BelvitoApiRequest()
            {
                CoyId = _acccountingCompanyId,
                VesselId = _vesselId,
                PortCode = selectedPortId
            };

            //Get acessstoken and baseurl
            if (_belvitoToken == null)
            {
                await GetBelvitoToken(token);
            }
            if (_belvitoToken != null)
            {
                request.BaseUrl = _belvitoToken.BaseUrl;
                request.AccessToken = _belvitoToken.AccessToken;
            }

            //Get is marketplace offer available for selected port
            try
            {
                if (!string.IsNullOrWhiteSpace(request.PortCode))
                {
                    hasAnyMarketPlaceOffersAvailableOnSelectedPort = await VMService.DataService.VesselPMSService.CheckAvailableMarketPlaceOffersForPort(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return hasAnyMarketPlaceOffersAvailableOnSelectedPort;
        }

        /// <summary>
        /// Keeps the previously cached token when the new fetch returns nothing, is cancelled or
        /// the vessel id is blank.
        /// </summary>
        public async Task GetBelvitoToken(CancellationToken token)
        {
            AddIsBusy();
            BelvitoTokenResponse belvitoToken = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    belvitoToken = await VMService.DataService.SSMarketplaceAPI.GetBelvitoToken(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (belvitoToken != null)
            {
                _belvitoToken = belvitoToken;
            }
        }
        /// <summary>
        /// Only updates the PortId of the search request, setting it to null when the covered port
        /// is cleared; the command refresh lets a covered port alone enable the search.
        /// </summary>
        private void OnSelectedCoveredPortChanged(PortLookupWrapper portLookupWrapper)
        {
            if (SelectedCompanyFilters != null && portLookupWrapper != null && portLookupWrapper.Entity != null)
            {
                SelectedCompanyFilters.PortId = portLookupWrapper.Entity.PortIdentifier;
            }
            else if (SelectedCompanyFilters != null)
            {
                SelectedCompanyFilters.PortId = null;
            }


            RaiseCommandChanges();
        }
        /// <summary>
        /// Asks whether the selected supplier with the selected currency and delivery port is
        /// already on the order. Without a currency or supplier entity it returns false without
        /// calling the service, and a missing port is sent as an empty string.
        /// </summary>
        private async Task<bool> CheckSupplierExistsInPO()
        {
            string portId = "";

            if (PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null && PortLookupControl.SelectedItem.Entity.PortIdentifier != null)
            {
                portId = PortLookupControl.SelectedItem.Entity.PortIdentifier;
            }
            bool isPortCurrencySupplierCombinationExist = false;
            if (SelectedCurrency != null
                && SelectedSupplier != null
                && SelectedSupplier.Entity != null)
            {
                var currentCheckSupplierExistsInPORequest = new CheckSupplierExistsInPORequest()
                {
                    CurrencyId = SelectedCurrency.CurId,
                    POAccountingCompanyId = _acccountingCompanyId,
                    POOrderNo = _orderNumber,
                    PortId = portId,
                    SkipResponseSupplierId = "",
                    SupplierId = SelectedSupplier.Entity.CompanyId
                };
                // Replaces the shared token, so a request started earlier under it is superseded
                // by this check.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                isPortCurrencySupplierCombinationExist = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsInPO(currentCheckSupplierExistsInPORequest, cancelToken);
                // The alert is shown here, so every caller gets the message without handling it;
                // AttachSupplierOrder only reads the returned flag.
                if (isPortCurrencySupplierCombinationExist)
                {
                    VMService.DialogService.Alert("Supplier with selected port and currency already exist.");
                }
            }
            return isPortCurrencySupplierCombinationExist;
        }
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            // The three dropdown loaders assign their result straight to the bound list property,
            // which raises a change notification for the view.
            Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
        }

        private async Task GetContractSupplierTypesForDropdown(CancellationToken cancelToken)
        {
            ContractTypes = await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken);
        }

        private async Task GetSupplierCommodityTypesForDropdown(CancellationToken cancelToken)
        {
            CommodityTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken);
        }

        private async Task GetIsAutoAttachCatSupplier(CancellationToken cancelToken)
        {
            // Leaves the flag false when the company id or order number is blank.
            if (!string.IsNullOrWhiteSpace(_acccountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                GetAuthorisedEntitySupplierRequest request = new GetAuthorisedEntitySupplierRequest();
                request.CoyId = _acccountingCompanyId;
                request.OrderNo = _orderNumber;
                _isAutoAttachCatSupplier = await VMService.DataService.PurchasingDataserviceAPI.IsAutoAttachCatalogSupplier(request, cancelToken);
            }
        }
        private async Task GetUserClientDetails(CancellationToken cancelToken)
        {
            // Only when client-based suppliers are enabled: reads the current user, then that
            // user's details, to fill ClientName; a cancelled or empty user stops the chain.
            if (IsClientVisible)
            {
                AddIsBusy();
                User user = null;
                try
                {
                    user = await VMService.UserSessionData.GetCurrentUser();

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (user != null && !string.IsNullOrWhiteSpace(user.UserId))
                {
                    await GetClientDetails(user.UserId, cancelToken);
                }
            }
        }
        private async Task GetClientDetails(string usrId, CancellationToken cancelToken)
        {
            UserDetailMain userDetailMain = null;

            AddIsBusy();
            try
            {
                userDetailMain = await VMService.DataService.SSSharedAPI.GetUserDetailById(usrId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // ClientName keeps its earlier value when the details are missing or carry no client
            // name.
            if (userDetailMain != null && !string.IsNullOrWhiteSpace(userDetailMain.ClientName))
            {
                ClientName = userDetailMain.ClientName;
            }
        }

        private async Task OnSelectedSupplierChanged()
        {
            // PortLookupControl is created in RefreshAsync, so a supplier can be chosen only after
            // a refresh. The delivery port is cleared so a port chosen for the previous supplier
            // is not reused.
            PortLookupControl.SelectedItem = null;
            if (SelectedSupplier != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // The answer decides whether CanSave needs a delivery port; a cancellation
                    // keeps the previous value.
                    IsPortRequired = await VMService.DataService.PurchasingDataserviceAPI.CheckPortRequiredForSupplier(SelectedSupplier.CompanyId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                // The currency load shares the new token and is not awaited, so RemoveIsBusy runs
                // right after it starts.
                _ = LoadSelectedSupplierCurrency(cancelToken);
                RemoveIsBusy();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Resets the search filters.
        /// </summary>
        private void ResetSearchFilters()
        {
            // Clears every filter and the selection, and cleans up the current result list, so the
            // next search creates a new SupplierCollectionViewModel.
            CommodityType = null;
            CompanyName = "";
            ContractType = null;
              CountryId = null;
            SupplierType = null;
            SelectedSupplier = null;
            IsPortRequired = false;
            if (CoveredPortLookup != null)
            {
                CoveredPortLookup.SelectedItem = null;
            }
            CleanupSupplierList();
        }

        /// <summary>
        /// Searches the supplier.
        /// </summary>
        private void SearchSupplier()
        {
            // The guard is repeated here because the design-time path calls SearchSupplier
            // directly rather than through the command.
            if (CanSearchSupplier())
            {
                // IsMarcus follows the Belvito supplier-type filter; the other request flags below
                // are the same for every search.
                if (SupplierType == SupplierContractType.BELVITO)
                {
                    SelectedCompanyFilters.IsMarcus = true;
                }
                else
                {
                    SelectedCompanyFilters.IsMarcus = false;
                }
                SelectedCompanyFilters.CompanyTypeIds = new List<string>() { CompanyTypeEnum.Supplier.GetKeyValue() };
                SelectedCompanyFilters.CommodityType = CommodityType;
                SelectedCompanyFilters.CompanyName = CompanyName;
                SelectedCompanyFilters.Contract = ContractType;
                SelectedCompanyFilters.CountryId = CountryId;
                SelectedCompanyFilters.FetchSupportedCurrency = false;
                SelectedCompanyFilters.FetchDefaultCurrency = true;
                SelectedCompanyFilters.FetchIsSupplierCompliance = true;
                SelectedCompanyFilters.IsGroupCompany = true;
                SelectedCompanyFilters.IsClientBasedSupplier = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.ClientBasedSupplier : false;
                // The first search creates the list and subscribes to its selection event; later
                // searches reuse it with the updated request and refresh it.
                if (SupplierList == null)
                {
                    SupplierList = new SupplierCollectionViewModel(NavigationContext, SelectedCompanyFilters);
                    SupplierList.SetSelectedSupplierInParent += SetSelectedSupplier;

                }
                else
                {
                    SupplierList.AttachCompanySearchRequest = SelectedCompanyFilters;
                    SupplierList.Refresh();
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can a search supplier].
        /// </summary>
        /// <returns></returns>
        private bool CanSearchSupplier()
        {
            // Search is allowed when at least one filter is set; with every filter blank the
            // command is disabled.
            return !string.IsNullOrWhiteSpace(CommodityType)
                   || !string.IsNullOrWhiteSpace(CompanyName)
                   || !string.IsNullOrWhiteSpace(ContractType)
                   || !string.IsNullOrWhiteSpace(CountryId)
                   || SupplierType != null
                   || (CoveredPortLookup != null && CoveredPortLookup.SelectedItem != null);
        }

        private async Task LoadSelectedSupplierCurrency(CancellationToken cancelToken)
        {
            // Currency is cleared and the old list cleaned up before loading, so CanSave reports
            // false while the new list is on its way.
            SelectedCurrency = null;
            CleanupCurrencyList();
            List<CmpCurrDetail> currencyList = null;
            try
            {
                currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>()
                {
                    SelectedSupplier.CompanyId
                }, cancelToken);


            }
            catch (OperationCanceledException)
            {
            }
            CurrencyList = new SpecialisedObservableCollection<CmpCurrDetail>(currencyList);
            // The supplier's default currency is preselected when its id is in the loaded list;
            // otherwise SelectedCurrency stays null and the user must pick one.
            SelectedCurrency = currencyList.Where(x => x.CurId == SelectedSupplier.Currency).FirstOrDefault();
            RaisePropertyChanged("LoadSelectedSupplierCurrency");
        }
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            // Handler of the supplier list's selection event; it goes through the SelectedSupplier
            // setter, which starts the port and currency loading.
            SelectedSupplier = supplier;
            if (SelectedSupplier != null)
            {
                // Subscribes to the supplier's property changes so a cleared currency on the
                // supplier clears the selection here; CleanupSupplierList removes the handler.
                SelectedSupplier.PropertyChanged += SupplierPropertiesChanged;
                IsTypeVisible = SelectedSupplier.IsBELVITO == true || SelectedSupplier.IsGroupCompany == true;
            }
        }
        private void SupplierPropertiesChanged(object sender, PropertyChangedEventArgs e)
        {
            // When the supplier's currency becomes blank, the selected currency is cleared too,
            // which disables Save.
            if (string.IsNullOrWhiteSpace(SelectedSupplier.Currency))
            {
                SelectedCurrency = null;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            // On-hold suppliers need confirmation first; the dialog shows the hold start date in
            // the application date format, or nothing when no start date is set.
            var IsOnHold = SelectedSupplier != null && SelectedSupplier.Entity != null && SelectedSupplier.Entity.IsOnHold != null && SelectedSupplier.Entity.IsOnHold == true;
            if (IsOnHold)
            {
                var parameters = new DialogParameters()
                {
                    Content = $"Supplier is On Hold from {(SelectedSupplier.Entity.StartDate.HasValue ? SelectedSupplier.Entity.StartDate.Value.ToString(Constants.ApplicationDateFormat) : "")}. Do you want to proceed?",

                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        if (Equals(value, true))
                        {
                            // CanSave is checked again when the dialog closes, because the state
                            // may have changed while it was open.
                            if (CanSave())
                            {
                                _ = AttachSupplierOrder();
                            }
                        }
                    }
                };

                VMService.DialogService.Confirm(parameters);
            }
            else
            {
                if (CanSave())
                {
                    _ = AttachSupplierOrder();
                }
            }

        }

        /// <summary>
        /// Reruns the duplicate check; when there is no duplicate, attaches the supplier, then
        /// marketplace suppliers when enabled, then notifies other views. The view is closed at the
        /// end on every path, including a duplicate or a failed attach.
        /// </summary>
        private async Task AttachSupplierOrder()
        {
           
            UpdateResponse<List<string>> supplierOrdersIds = null;
            if (!await CheckSupplierExistsInPO())
            {
                string portId = "";
                #region Attach Supplier Request
                if (PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null && PortLookupControl.SelectedItem.Entity.PortIdentifier != null)
                {
                    portId = PortLookupControl.SelectedItem.Entity.PortIdentifier;
                }
                var attachSupplier = new AttachSupplierOrderRequest
                {
                    AccountingCompanyId = _acccountingCompanyId,
                    OrderNumber = _orderNumber,
                    SupplierId = SelectedSupplier.CompanyId,
                    CurrencyId = SelectedCurrency != null ? SelectedCurrency.CurId : null,
                    PortId = portId
                };
                #endregion

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    supplierOrdersIds = await VMService.DataService.PurchasingDataserviceAPI.AttachSupplierOrder(attachSupplier, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }


                // Success needs at least one affected record and at least one returned id.
                if (supplierOrdersIds != null && supplierOrdersIds.RecordsAffected > 0 && supplierOrdersIds.Result.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Supplier has been attached successfully.");
                    //Attach multiple supplier
                    if (_isAutoAttachCatSupplier && _supplierDetails != null && _supplierDetails.Any())
                    {
                        //Check if port exists

                        if (!string.IsNullOrWhiteSpace(_acccountingCompanyId) &&
                            !string.IsNullOrWhiteSpace(_orderNumber) &&
                            PortLookupControl != null &&
                            PortLookupControl.SelectedItem != null &&
                            PortLookupControl.SelectedItem.Entity != null &&
                            !string.IsNullOrWhiteSpace(PortLookupControl.SelectedItem.Entity.PortIdentifier))
                        {
                            // Marketplace suppliers are attached only after the main supplier was
                            // attached, under the same token.
                            await SaveMarcusSupplier(cancelToken);
                        }


                    }
                    // Orders submitted for approval skip this step; for others the order is
                    // reloaded and an OrderPreview change is sent only when its status differs
                    // from the status at load time.
                    if (_orderStatus != PurchaseOrderStatus.Submitted_for_Approval)
                    {
                        ReleaseCurrentCancelationToken();
                        var cancelationToken = CreateCurrentCancelationToken();

                        OrderPreview orderDetail = null;
                        try
                        {
                            orderDetail = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(new GetOrdersByAccountingCompanyIdAndOrderNumberRequest()
                            {
                                AccountingCompanyId = _acccountingCompanyId,
                                OrderNumber = _orderNumber
                            }, cancelationToken);
                        }
                        catch (OperationCanceledException)
                        {
                        }

                        if (orderDetail != null &&
                            !Equals(orderDetail.OrderStatus, _orderStatus))
                        {
                            Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview()
                            {
                                AccountingCompanyId =
                                                  _acccountingCompanyId,
                                OrderNumber = _orderNumber
                            }, ChangeTypes.Changed, this.NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                    }
                    // Sent after every successful attach so views holding this purchase order can
                    // reload it; the navigation context id identifies the sender, or empty when
                    // there is none.
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(
                    new PurchorderEntity()
                    {
                        CoyId = _acccountingCompanyId,
                        OrdOrderNo = _orderNumber
                    }, ChangeTypes.Changed, this.NavigationContext != null ? NavigationContext.ID : string.Empty));


                }

            }
            RemoveIsBusy();
            // Closes the view even when the duplicate alert was shown or the attach failed.
            CloseAfterSave();
        }

        /// <summary>
        /// Maps each marketplace supplier view model and its quote rows into the request shape; the
        /// request total takes the supplier's TotalCost and each quote row keeps only the line,
        /// product and supplier-currency unit cost.
        /// </summary>
        private async Task SaveMarcusSupplier(CancellationToken token)
        {
            UpdateResponse<bool> isBelvitoSupplierAttached = new UpdateResponse<bool>();
            var attachMarketPlaceSupplierRequest = new AttachMarketPlaceSupplierRequest()
            {
                AccountingCompanyId = _acccountingCompanyId,
                OrderNo = _orderNumber,
                PortId = PortLookupControl.SelectedItem.Entity.PortIdentifier,
                BelvitoSuppliers = _supplierDetails.Select(x => new BelvitoSupplierDetail()
                {
                    SupplierId = x.SupplierId,
                    BelvitoMerchantId = x.BelvitoMerchantId,
                    SupplierCurrency = x.SupplierCurrency,
                    IsCompleteQuote = x.IsCompleteQuote,
                    SupplierLocalCurrencyTotalCost = x.TotalCost,
                    SparePartTypeId = x.SparePartTypeId,
                    ExWorksCountryCode = x.ExWorksCountryCode,
                    IsHazardous = x.IsHazardous,
                    LeadTime = x.LeadTime,
                    PortId = x.PortId,
                    PreferredSupplier = x.PreferredSupplier,
                    PreferredSupplierReason = x.PreferredSupplierReason,
                    SupplierProductQuote = x.ProductQuotes.Select(y => new BelvitoProductSupplierQuote()
                    {
                        VivId = y.VivId,
                        BelvitoProductId = y.BelvitoProductId,
                        SupplierLocalCurrencyUnitCost = y.SupplierLocalCurrencyUnitCost
                    }).ToList()
                }).ToList()
            };


            AddIsBusy();
            try
            {
              
                isBelvitoSupplierAttached = await VMService.DataService.PurchasingDataserviceAPI.BelvitoAttachedSuppliers(attachMarketPlaceSupplierRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The success message needs both affected records and a true result; otherwise nothing
            // is shown.
            if (isBelvitoSupplierAttached != null && isBelvitoSupplierAttached.RecordsAffected > 0 && isBelvitoSupplierAttached.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Belvito supplier has been attached successfully.");
            }
        }
        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        public bool CanSave()
        {
            // Save needs a supplier entity, a currency with an id, no busy operation, and a
            // delivery port whenever IsPortRequired is true.
            return SelectedSupplier != null &&
                   SelectedSupplier.Entity != null
                   && SelectedCurrency != null
                   && !string.IsNullOrWhiteSpace(SelectedCurrency.CurId)
                  && (!IsBusy)
                  && ((IsPortRequired && PortLookupControl.SelectedItem != null) || !IsPortRequired);
        }

        public override void RaiseCommandChanges()
        {
            // Only commands already created are notified; the base class then refreshes its own
            // commands.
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
        #endregion

        public override async Task RefreshAsync(object parameter)
        {
            // The parameter must be a dictionary with CoyId, OrderNumber, VesselId and
            // OrderStatus; CatId is optional. OrderStatus must already hold a PurchaseOrderStatus
            // value, since it is cast directly.
            var input = parameter as Dictionary<string, object>;
            _acccountingCompanyId = input["CoyId"].ToString();
            _orderNumber = input["OrderNumber"].ToString();
            if (input.ContainsKey("CatId") && input["CatId"] != null)
            {
                _catalogId = input["CatId"].ToString();
            }
            _vesselId = input["VesselId"].ToString();
            _orderStatus = (PurchaseOrderStatus)input["OrderStatus"];
            // Both lookups are rebuilt on every refresh, wiring the delivery port to
            // OnSelectedPortChanged and the covered port to OnSelectedCoveredPortChanged.
            PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, OnSelectedPortChanged);
            CoveredPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, OnSelectedCoveredPortChanged);

            // Set before the parallel loads because GetUserClientDetails reads it.
            IsClientVisible = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.ClientBasedSupplier : false;

            if (input != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // Five loads run in parallel under one token; a cancellation is absorbed and
                    // the busy count is lowered afterwards.
                    await Task.WhenAll(GetCountriesForDropdown(cancelToken), 
                                       GetContractSupplierTypesForDropdown(cancelToken),
                                       GetSupplierCommodityTypesForDropdown(cancelToken), 
                                       GetIsAutoAttachCatSupplier(cancelToken), 
                                       GetUserClientDetails(cancelToken)).WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Releases the lookup lists, port lookups, supplier list, marketplace data and cached
        /// token, and drops the command instances. SelectedCurrency and SupplierType are cleared
        /// through their setters, so a command refresh still runs.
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
            if (SelectedCompanyFilters != null)
            {
                SelectedCompanyFilters = null;
            }
            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;

            }
            if (CoveredPortLookup != null)
            {
                CoveredPortLookup.Cleanup();
                CoveredPortLookup = null;

            }
            CleanupCurrencyList();
            if (SupplierContractTypes != null)
            {
                SupplierContractTypes.Clear();
                SupplierContractTypes = null;

            }

            if (_supplierDetails != null)
            {
                _supplierDetails.Cleanup();
                _supplierDetails = null;
            }
            if (_ordLineResponse != null)
            {
                _ordLineResponse.Clear();
                _ordLineResponse = null;
            }

            if (_belvitoToken != null)
            {
                _belvitoToken = null;
            }

            SelectedCurrency = null;
            SupplierType = null;

            _saveCommand = null;
            _resetSearchFiltersCommand = null;
            _searchSupplierCommand = null;
            _requestNewSupplierCommand = null;
            CleanupProgess();
            _viewDocumentCommand = null;
            base.Cleanup();
        }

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
        private void CleanupProgess()
        {
            // Runs on the UI dispatcher because Progress is bound to the view and this is reached
            // from async continuations and from the completion event.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (Progress != null)
                {
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;

                }
            });
        }
        private void CleanupCurrencyList()
        {
            // Cleans up the collection and clears the property so the view drops the old
            // currencies.
            if (CurrencyList != null)
            {
                CurrencyList.Cleanup();
                CurrencyList = null;

            }
        }
    }
}
