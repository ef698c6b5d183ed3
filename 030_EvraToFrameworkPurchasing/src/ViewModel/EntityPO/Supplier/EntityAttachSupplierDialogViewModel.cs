/*
 * Drives a dialog that searches suppliers, lets the user pick one and a currency, and attaches
 * that supplier to an entity purchase order. RefreshAsync receives the order's accounting company,
 * number and status, and loads the country, contract and commodity lookups in parallel.
 * SearchSupplier copies the filter properties into an AttachedSupplierSearchRequest and hands it
 * to a new EntityAttachSupplierCollectionViewModel. That collection reports the picked row back
 * through SetSelectedSupplier, which loads the supplier's currencies; choosing a currency checks
 * whether the pair is already on the order. Save asks for confirmation on on-hold suppliers,
 * attaches, broadcasts order-changed messages and closes the dialog, while AddIsBusy/RemoveIsBusy
 * pairs bracket service calls and CanSave refuses while IsBusy is set.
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
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier
{
	/// <summary>
	/// The base constructor receives display text and an icon resource key. The order identity
	/// arrives later through RefreshAsync, not through this constructor.
	/// </summary>
	public class EntityAttachSupplierDialogViewModel : BaseNavigationViewModel
	{
		#region Constructor
		public EntityAttachSupplierDialogViewModel()
		: base("Attach Supplier", "Attach Supplier", new ResourceIcon("SupplierAttachGeometry"))
		{
			// Designer-only sample data so the view has values to render at design time. Each
			// lookup gets one entry, and the request is seeded from their first identifiers.
			if (this.IsInDesignMode)
			{
				this.SelectedCompanyFilters = new AttachedSupplierSearchRequest();
				this.SelectedCompanyFilters.CompanyName = "Harbor Provisions Ltd";
				this.CompanyName = "Harbor Provisions Ltd";
				this.SupplierContractTypes = new List<SupplierContractType>();
				this.SupplierContractTypes.Add(SupplierContractType.Belvito);
				this.Countries = new List<Lookup>
				{
					new Lookup{ Description = "India", Identifier = "IND" }
				};
				this.CommodityTypes = new List<Lookup>
				{
					new Lookup{ Description = "Consumer Service", Identifier = "SYST00000014" }
				};
				this.ContractTypes = new List<Lookup>
				{
					new Lookup{ Description = "Agent", Identifier = "GLAS00000001" }
				};
				this.SelectedCompanyFilters.CountryId = this.Countries.FirstOrDefault().Identifier;
				this.SelectedCompanyFilters.Contract = this.ContractTypes.FirstOrDefault().Identifier;
				this.SelectedCompanyFilters.CommodityType = this.CommodityTypes.FirstOrDefault().Identifier;
				this.SelectedCompanyFilters.FetchSupportedCurrency = false;
				// CompanyName is non-blank here, so CanSearchSupplier passes and a supplier list
				// is built for the designer.
				this.SearchSupplier();
			}

			// Runs in every mode: Belvito is the only type offered, and the search request starts
			// empty, replacing any designer request built above.
			this.SupplierContractTypes = new List<SupplierContractType> { SupplierContractType.Belvito };
			this.SelectedCompanyFilters = new AttachedSupplierSearchRequest();
		}
		#endregion
		#region Private Fields

		/// <summary>
		/// Order identity set by RefreshAsync. The accounting company and order number key every
		/// check, attach and reload request, and the status decides whether the order is reloaded
		/// after attaching.
		/// </summary>
		private string _acccountingCompanyId;
		private string _orderNumber;
        private string _orderStatusId;

		#region Border

		/// <summary>
		/// Created lazily by CreateProgess during a document download and cleared by
		/// CleanupProgess.
		/// </summary>
		private ProgressIndicator _progress;
		private string _commodityType;
		private string _companyName;
		private string _contractType;
		public string _countryId;
		/// <summary>
		/// Null means no supplier type is chosen. SearchSupplier turns only Belvito into IsMarcus =
		/// true.
		/// </summary>
		private SupplierContractType? _supplierType;
		private List<Lookup> _countries;
		private List<Lookup> _contractTypes;
		private List<Lookup> _commodityTypes;
		private List<SupplierContractType> _supplierContractTypes;
		private CompanySearchResponseViewModel _selectedSupplier;
		private EntityAttachSupplierCollectionViewModel _supplierList;
		private AttachedSupplierSearchRequest _selectedCompanyFilters;
		/// <summary>
		/// Currencies of the selected supplier, rebuilt by LoadSelectedSupplierCurrency each time
		/// the supplier changes.
		/// </summary>
		private SpecialisedObservableCollection<Contracts.Custom.Accounts.CmpCurrDetail> _currencyList;
		private string _selectedCurrency;
		private bool _isTypeVisible;
		
		#endregion

		#region Commands

		/// <summary>
		/// Commands are created lazily by their properties. Cleanup nulls these fields, so a later
		/// access builds fresh commands.
		/// </summary>
		private RelayCommand _saveCommand;
		private RelayCommand _resetSearchFiltersCommand;
		private RelayCommand _searchSupplierCommand;
		private RelayCommand<string> _viewDocumentCommand;
        private RelayCommand _requestNewSupplierCommand;

		#endregion
        
		#endregion

		#region Properties

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

		/// <summary>
		/// Each filter setter re-evaluates command availability only when the value actually
		/// changed, which enables or disables search through CanSearchSupplier.
		/// </summary>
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

		public string CountryId
		{
			get { return _countryId; }
			set
			{
				if (Set(() => CountryId, ref _countryId, value))
				{
					RaiseCommandChanges();
				}
			}
		}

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

		public List<Lookup> Countries
		{
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
		}

		public List<Lookup> ContractTypes
		{
            get { return _contractTypes; }
            set { Set(() => ContractTypes, ref _contractTypes, value); }
		}

		public List<Lookup> CommodityTypes
		{
            get { return _commodityTypes; }
            set { Set(() => CommodityTypes, ref _commodityTypes, value); }
		}

		public List<SupplierContractType> SupplierContractTypes
		{
            get { return _supplierContractTypes; }
            set { Set(() => SupplierContractTypes, ref _supplierContractTypes, value); }
		}

		/// <summary>
		/// A changed supplier starts an unawaited currency load, so this setter returns before the
		/// currencies arrive.
		/// </summary>
		public CompanySearchResponseViewModel SelectedSupplier
		{
			get{return _selectedSupplier ;}
			set
			{
				if (Set(() => SelectedSupplier, ref _selectedSupplier, value))
				{
                    OnSelectedSupplierChanged();
				}
			}
		}

		public EntityAttachSupplierCollectionViewModel SupplierList
		{
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
		}

		/// <summary>
		/// Refilled by SearchSupplier on each search, and the same instance is passed to the
		/// supplier list it builds.
		/// </summary>
		public AttachedSupplierSearchRequest SelectedCompanyFilters
		{
            get { return _selectedCompanyFilters; }
            set { Set(() => SelectedCompanyFilters, ref _selectedCompanyFilters, value); }
		}

        public SpecialisedObservableCollection<Contracts.Custom.Accounts.CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        /// <summary>
        /// A changed currency starts the duplicate check without awaiting it, so an alert can
        /// appear later. The null assignments made while loading currencies also pass through here,
        /// but the check skips a null currency.
        /// </summary>
        public string SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    CheckSupplierExistsInPO();
                    RaiseCommandChanges();
                }
            }
        }

		/// <summary>
		/// Enum values exposed as instance properties so the view can refer to them, for example
		/// when comparing against SupplierType.
		/// </summary>
		public SupplierContractType Belvito
		{
			get { return SupplierContractType.Belvito; }
		}

		public SupplierContractType GroupCompany
		{
			get { return SupplierContractType.GroupCompany; }
		}

		/// <summary>
		/// Set by SetSelectedSupplier from the selected supplier's BELVITO and group company flags.
		/// </summary>
		public bool IsTypeVisible
        {
            get { return _isTypeVisible; }
            set { Set(() => IsTypeVisible, ref _isTypeVisible, value); }
        }
        #endregion
        #region Dependency Properties

		/// <summary>
		/// Attached property named DataGrid, registered on this view model type. Setting it on an
		/// element in the view runs OnDataGridChanged.
		/// </summary>
		public static readonly DependencyProperty VGridViewProperty =
		   DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(EntityAttachSupplierDialogViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

		public static void SetDataGrid(DependencyObject element, VGridView value)
		{
			element.SetValue(VGridViewProperty, value);
		}
		public static VGridView GetDataGrid(DependencyObject element)
		{
			return (VGridView)element.GetValue(VGridViewProperty);
		}

		/// <summary>
		/// Static, so every instance of this dialog shares the grid registered last.
		/// ClearGridFilters reads it.
		/// </summary>
		public static VGridView _dataGrid = null;

		/// <summary>
		/// Stores the element the property was set on, not the property value. An element that is
		/// not a VGridView stores null.
		/// </summary>
		public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			_dataGrid = obj as VGridView;
		}

		#endregion

		#region Commands

        /// <summary>
        /// Hides the base SaveCommand with a command whose availability comes from CanSave.
        /// </summary>
        public new RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand ResetSearchFiltersCommand
        {
            get { return _resetSearchFiltersCommand ?? (_resetSearchFiltersCommand = new RelayCommand(ResetSearchFilters)); }
        }

        /// <summary>
        /// RaiseCommandChanges refreshes this command's availability after each filter change.
        /// </summary>
        public RelayCommand SearchSupplierCommand
        {
            get { return _searchSupplierCommand ?? (_searchSupplierCommand = new RelayCommand(SearchSupplier, CanSearchSupplier)); }
        }

        /// <summary>
        /// Receives a compliance document identifier from the view; blank identifiers are ignored.
        /// </summary>
        public RelayCommand<string> ViewDocumentCommand
		{
			get
			{
				return _viewDocumentCommand
					   ?? (_viewDocumentCommand = new RelayCommand<string>(ViewComplianceDocument));
			}
		}

        public RelayCommand RequestNewSupplierCommand
        {
            get
            {
                return _requestNewSupplierCommand
                       ?? (_requestNewSupplierCommand = new RelayCommand(ExecuteRequestNewSupplier));
            }
        }
        #endregion

        #region New Supplier

        /// <summary>
        /// Opens the configured new-supplier link. A missing GlobalSettings or a blank link shows
        /// an information alert instead.
        /// </summary>
        private void ExecuteRequestNewSupplier()
        {
            var prchRequestNewSupplierLink = VMService.ModuleService.GlobalSettings?.PrchRequestNewSupplierLink;
            if (!string.IsNullOrWhiteSpace(prchRequestNewSupplierLink))
            {
                if (!prchRequestNewSupplierLink.StartsWith("http") && !prchRequestNewSupplierLink.StartsWith("\\"))
                {
                    prchRequestNewSupplierLink = "http://" + prchRequestNewSupplierLink;
                }
                StartProcessInBackground(prchRequestNewSupplierLink);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "No data found.");
            }

        }

        /// <summary>
        /// Starts the process on a thread-pool task so the UI thread does not wait on it. A
        /// Win32Exception from Process.Start is absorbed, and the task then yields a null process.
        /// </summary>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            return Task<Process>.Factory.StartNew(() =>
            {
                Process result = null;
                try
                {
                    result = Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                return result;
            });
        }
        #endregion
        #region Methods
        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once.
        /// </summary>
        private void ViewComplianceDocument(string documentIdentifier)
        {
            if (!string.IsNullOrWhiteSpace(documentIdentifier))
            {
                DownloadFile(documentIdentifier);
            }
        }

        /// <summary>
        /// Downloads the document to a local path and opens it with Process.Start. A cancelled
        /// download leaves the path null, so nothing opens and no alert is shown.
        /// </summary>
        private async Task DownloadFile(string documentIdentifier)
        {
            string documentPath = null;

            if (!string.IsNullOrWhiteSpace(documentIdentifier))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var _cancelToken = CreateCurrentCancelationToken();

                CreateProgess();

                try
                {
                    documentPath =
                        await
                            VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                            {
                                EttId = documentIdentifier,
                                EtxId = "GLAS00000131"
                            }, null, _cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {

                    RemoveIsBusy();
                }

            }

            // A returned path is checked on disk before it is opened. A path whose file is absent
            // produces an information alert instead.
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (System.IO.File.Exists(documentPath))
                {
                    Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "Cannot view document. File does not exist.");
                }
            }
            // Reached on every path, including a blank identifier. It clears the indicator through
            // the UI dispatcher.
            CleanupProgess();
        }

        /// <summary>
        /// Creates the indicator only once. Its completion event also clears it, so a later
        /// download builds a new one.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Asks the service whether this supplier and currency are already on the order, and alerts
        /// when they are. It returns false when the currency, the supplier or its Entity is
        /// missing, and when the call is cancelled.
        /// </summary>
        private async Task<bool> CheckSupplierExistsInPO()
        {
            bool isPortCurrencySupplierCombinationExist = false;

            if (SelectedCurrency != null && SelectedSupplier != null && SelectedSupplier.Entity != null)
            {
                var checkSupplierExistsInEntityPORequest = new CheckSupplierExistsInEntityPORequest()
                {
                    CurrencyId = SelectedCurrency,
                    EntityPOAccountingCompanyId = _acccountingCompanyId,
                    EntityPOOrderNo = _orderNumber,
                    SupplierId = SelectedSupplier.Entity.CompanyId
                };

                try
                {
                    ReleaseCurrentCancelationToken();

                    CancellationToken _cancelToken = CreateCurrentCancelationToken();

                    isPortCurrencySupplierCombinationExist =
                   await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsInEntityPO(checkSupplierExistsInEntityPORequest, _cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The alert is shown here, and the same result is returned, so AttachSupplierOrder
                // needs no alert of its own.
                if (isPortCurrencySupplierCombinationExist)
                {
                    VMService.DialogService.Alert("Supplier with selected currency already exist.");
                }
            }

            return isPortCurrencySupplierCombinationExist;
        }

        /// <summary>
        /// The three lookup loaders assign their properties directly, raising change notification.
        /// RefreshAsync starts all three together with a shared token.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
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

        /// <summary>
        /// Clears grid column filters and every filter property, then drops the current supplier
        /// and its list. CompanyName becomes an empty string, which CanSearchSupplier treats like
        /// null.
        /// </summary>
        private void ResetSearchFilters()
        {
            ClearGridFilters();
            this.CommodityType = null;
            this.CompanyName = "";
            this.ContractType = null;
            this.CountryId = null;
            this.SupplierType = null;

            // Setting SelectedSupplier to null runs OnSelectedSupplierChanged, which skips the
            // currency load and only refreshes commands.
            this.SelectedSupplier = null;
            this.CleanupSupplierList();
        }

        /// <summary>
        /// Copies the dialog's filter properties into the shared request and builds a new supplier
        /// collection for it. Each search replaces SupplierList and subscribes SetSelectedSupplier,
        /// so a picked row flows back to this dialog.
        /// </summary>
        private void SearchSupplier()
        {
            if (CanSearchSupplier())
            {
                // IsMarcus is true only when the Belvito type is chosen. Choosing GroupCompany or
                // nothing sends false, while IsGroupCompany is always sent as true.
                if (SupplierType != null && SupplierType == SupplierContractType.Belvito)
                {
                    SelectedCompanyFilters.IsMarcus = true;
                }
                else
                {
                    SelectedCompanyFilters.IsMarcus = false;
                }
                // Limits results to companies of the Supplier type, using the enum's key value.
                SelectedCompanyFilters.CompanyTypeIds =
                    new List<string> { EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CompanyTypeEnum.Supplier) };
                SelectedCompanyFilters.CommodityType = this.CommodityType;
                SelectedCompanyFilters.CompanyName = this.CompanyName;
                SelectedCompanyFilters.Contract = this.ContractType;
                SelectedCompanyFilters.CountryId = this.CountryId;
                // Each row brings its default currency and compliance flag but not its supported
                // currencies, which LoadSelectedSupplierCurrency loads per selected supplier.
                SelectedCompanyFilters.FetchSupportedCurrency = false;
                SelectedCompanyFilters.FetchDefaultCurrency = true;
                SelectedCompanyFilters.FetchIsSupplierCompliance = true;
                SelectedCompanyFilters.IsGroupCompany = true;

                SupplierList =
                    new EntityAttachSupplierCollectionViewModel(NavigationContext, this.SelectedCompanyFilters);
                SupplierList.SetSelectedSupplierInParent += SetSelectedSupplier;
                SupplierList.Refresh();
            }
        }
        /// <summary>
        /// True when at least one text filter is non-blank or a supplier type is chosen. Example:
        /// all four blank with no type gives false; only CountryId set, or only SupplierType
        /// Belvito, gives true.
        /// </summary>
        private bool CanSearchSupplier()
        {
            return !(string.IsNullOrWhiteSpace(CommodityType)
                && string.IsNullOrWhiteSpace(CompanyName)
                && string.IsNullOrWhiteSpace(ContractType)
                && string.IsNullOrWhiteSpace(CountryId))
                || SupplierType != null;
        }

        /// <summary>
        /// Loads currencies for a newly selected supplier under the busy flag and a fresh token. It
        /// runs unawaited from the setter and refreshes commands even when the supplier is null.
        /// </summary>
        private async Task OnSelectedSupplierChanged()
        {
            if (SelectedSupplier != null)
            {
                try
                {
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var _cancelToken = CreateCurrentCancelationToken();

                    await LoadSelectedSupplierCurrency(_cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears the current currency and list first, then fetches the supplier's currencies by
        /// CompanyId and preselects its default if it is offered.
        /// </summary>
        private async Task LoadSelectedSupplierCurrency(CancellationToken cancelToken)
        {
            SelectedCurrency = null;
            CleanupCurrencyList();
            List<Contracts.Custom.Accounts.CmpCurrDetail> currencyList = null;
            try
            {
                currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>() { SelectedSupplier.CompanyId }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            CurrencyList = new SpecialisedObservableCollection<Contracts.Custom.Accounts.CmpCurrDetail>(currencyList);
            // Preselects only when the supplier's own Currency is in the returned list. Example:
            // Currency EUR with a list of USD and EUR selects EUR, which runs the duplicate check
            // through the setter; Currency GBP with that list leaves none selected.
            if (currencyList != null && currencyList.Any() && !string.IsNullOrWhiteSpace(SelectedSupplier.Currency) && currencyList.Where(x => x.CurId == SelectedSupplier.Currency).Any())
            {
                SelectedCurrency = currencyList.Where(x => x.CurId == SelectedSupplier.Currency).First().CurId;
            }
            else
            {
                SelectedCurrency = null;
            }
            RaisePropertyChanged(nameof(LoadSelectedSupplierCurrency));
        }

        /// <summary>
        /// Callback from the supplier list when a row is picked. The assignment starts the currency
        /// load before the handler below is attached and the visibility is set.
        /// </summary>
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            SelectedSupplier = supplier;
            if (SelectedSupplier != null)
            {
                SelectedSupplier.PropertyChanged += SupplierPropertiesChanged;
                // The type choice is shown only when the supplier is flagged as BELVITO or as a
                // group company. A null flag counts as false.
                IsTypeVisible = (SelectedSupplier.IsBELVITO.HasValue && SelectedSupplier.IsBELVITO.Value)
                    || (SelectedSupplier.IsGroupCompany.HasValue && SelectedSupplier.IsGroupCompany.Value);
            }
        }

        /// <summary>
        /// Any property change on the selected supplier that leaves its Currency blank clears the
        /// dialog's currency, which disables Save.
        /// </summary>
        private void SupplierPropertiesChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(SelectedSupplier.Currency))
            {
                SelectedCurrency = null;
            }
        }

        /// <summary>
        /// Proceeds only when CanSave holds. An on-hold supplier first needs confirmation in a
        /// dialog that shows its start date, or an empty text when it has none.
        /// </summary>
        private void Save()
        {
            if (CanSave())
            {
                if (SelectedSupplier != null && SelectedSupplier.Entity != null && SelectedSupplier.Entity.IsOnHold == true)
                {
                    DialogParameters parameters = new DialogParameters
                    {
                        Content = $"Supplier is On Hold from {(SelectedSupplier.Entity.StartDate.HasValue ? SelectedSupplier.Entity.StartDate.Value.ToString(Constants.ApplicationDateFormat) : "")}. Do you want to proceed?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = value =>
                        {
                            // The dialog result arrives as an object. Only a value equal to true
                            // attaches; any other result, including null, does nothing.
                            if (object.Equals(value, true))
                            {
                                AttachSupplierOrder();
                            }
                        }
                    };
                    VMService.DialogService.Confirm(parameters);
                }
                else
                {
                    AttachSupplierOrder();
                }
            }
        }

        /// <summary>
        /// Repeats the duplicate check, and only when it is negative sends the attach request with
        /// the supplier and currency. The dialog closes afterwards in every case, including when
        /// the pair already exists or the attach returns nothing.
        /// </summary>
        private async Task AttachSupplierOrder()
        {
            UpdateResponse<List<string>> supplierOrdersIds = null;
            var result = await CheckSupplierExistsInPO();
            if (!result)
            {
                var attachSupplier = new EntityAttachSupplierOrderRequest();
                attachSupplier.AccountingCompanyId = _acccountingCompanyId;
                attachSupplier.OrderNumber = _orderNumber;
                attachSupplier.SupplierId = SelectedSupplier.CompanyId;
                attachSupplier.CurrencyId = SelectedCurrency;

                AddIsBusy();

                ReleaseCurrentCancelationToken();

                var _cancelToken = CreateCurrentCancelationToken();
                try
                {
                    supplierOrdersIds = await VMService.DataService.PurchasingDataserviceAPI.EntityAttachSupplierOrder(attachSupplier, _cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Success needs a response with at least one affected record and a non-empty
                // result list.
                if (supplierOrdersIds != null && supplierOrdersIds.RecordsAffected > 0 && supplierOrdersIds.Result.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Supplier has been attached successfully.");

                    // For orders not in the NOQUOTES status, the order is reloaded so its current
                    // status can be compared.
                    if (_orderStatusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.NOQUOTES))
                    {
                        AddIsBusy();
                        ReleaseCurrentCancelationToken();
                        var _cancelationToken = CreateCurrentCancelationToken();

                        var orderDetail = default(Contracts.Custom.EntityPurchasing.EntityOrderPreview);

                        try
                        {
                            orderDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderByAccountingIdAndOrderNumber(new GetEntityOrderByAccountingIdAndOrderNumberRequest()
                            {
                                AccountingCompanyId = this._acccountingCompanyId,
                                OrderNumber = this._orderNumber
                            }, _cancelationToken);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        // Compares the reloaded PsoId with the status from RefreshAsync. The
                        // message carries only the order's identity, tagged with this navigation
                        // context's ID or an empty string.
                        if (orderDetail != null && orderDetail.PsoId != _orderStatusId)
                        {
                            Messenger.Default.Send(new EntityChangedMessage<Contracts.Custom.EntityPurchasing.EntityOrderPreview>(new Contracts.Custom.EntityPurchasing.EntityOrderPreview()
                            {
                                AccountingCompanyId = _acccountingCompanyId,
                                OrderNumber = _orderNumber,
                            }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                    }
                    // Sent after every successful attach to mark the order header as updated.
                    Messenger.Default.Send(new EntityChangedMessage<Contracts.Custom.EntityPurchasing.EntityOrderHeaderDetail>(new Contracts.Custom.EntityPurchasing.EntityOrderHeaderDetail()
                    {
                        AccountingCompanyId = _acccountingCompanyId,
                        OrderNumber = _orderNumber,
                    }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Requires a supplier with an Entity, a non-blank currency and no running operation. The
        /// null check is also covered by IsNullOrWhiteSpace.
        /// </summary>
        public bool CanSave()
        {
            return SelectedSupplier != null
                && SelectedSupplier.Entity != null
                && SelectedCurrency != null
                && !string.IsNullOrWhiteSpace(SelectedCurrency)
                && !IsBusy;
        }

        /// <summary>
        /// Clears the filters of every column on the shared static grid, batched between suspended
        /// and resumed filter notifications. It does nothing if no grid was registered.
        /// </summary>
        private void ClearGridFilters()
        {
            if (_dataGrid != null)
            {
                _dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in _dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                _dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        #endregion
        #region OoverRides

        /// <summary>
        /// Raises CanExecuteChanged only for commands already created, so this never creates them,
        /// then lets the base refresh its own.
        /// </summary>
        public override void RaiseCommandChanges()
		{
			if (null != _saveCommand)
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
		/// Reads the order identity from a dictionary with keys CoyId, OrderNumber and OrderStatus,
		/// then loads the three lookups in parallel under one busy flag and token. A null or
		/// non-dictionary parameter leaves all three fields null and loads nothing; a dictionary
		/// missing any key throws from its indexer.
		/// </summary>
		public override async Task RefreshAsync(object parameter)
		{
			var input = parameter as Dictionary<string, object>;
			_acccountingCompanyId = input?["CoyId"]?.ToString();
            _orderNumber = input?["OrderNumber"]?.ToString();
            // OrderStatus is kept only if it is already a string; any other type gives null.
            _orderStatusId = input?["OrderStatus"] as string;
            if (input != null)
			{
				AddIsBusy();

				ReleaseCurrentCancelationToken();

				var _cancelToken = CreateCurrentCancelationToken();
				try
				{
					List<Task> refeshServices = new List<Task>
					{
						this.GetCountriesForDropdown(_cancelToken),
						this.GetContractSupplierTypesForDropdown(_cancelToken),
						this.GetSupplierCommodityTypesForDropdown(_cancelToken)
					};
					// WhenAll waits for all three loads, and the catch below absorbs a
					// cancellation that still escapes.
					await Task.WhenAll(refeshServices).WithCatchCancellation();
				}
				catch (OperationCanceledException)
				{
				}
				finally
				{
					RemoveIsBusy();
				}

			}
		}

		/// <summary>
		/// Releases the lookup lists, the supplier list with its selected supplier, the currencies
		/// and the commands, detaching the handlers this class added, before the base cleanup.
		/// Fields are cleared directly, so no change notification is raised for them.
		/// </summary>
		public override void Cleanup()
		{
			if (_countries != null)
			{
				_countries.Clear();
				_countries = null;
			}
			if (_contractTypes != null)
			{
				_contractTypes.Clear();
				_contractTypes = null;
			}
			if (_commodityTypes != null)
			{
				_commodityTypes.Clear();
				_commodityTypes = null;
			}

			CleanupSupplierList();
			if (_selectedCompanyFilters != null)
			{
				_selectedCompanyFilters = null;
			}

            CleanupCurrencyList();

			if (_supplierContractTypes != null)
			{
				_supplierContractTypes.Clear();
				_supplierContractTypes = null;
			}

			_selectedCurrency = null;
			_supplierType = null;
			_saveCommand = null;
			_resetSearchFiltersCommand = null;
			_searchSupplierCommand = null;
			_requestNewSupplierCommand = null;
			CleanupProgess();
			_viewDocumentCommand = null;

			base.Cleanup();
		}

		/// <summary>
		/// Detaches SetSelectedSupplier and the supplier's PropertyChanged handler before cleaning
		/// each up, so neither keeps calling back into this dialog.
		/// </summary>
		private void CleanupSupplierList()
        {
            if (_supplierList != null)
            {
                _supplierList.SetSelectedSupplierInParent -= SetSelectedSupplier;
                _supplierList.Cleanup();
                _supplierList = null;
            }

            if (_selectedSupplier != null)
            {
                _selectedSupplier.PropertyChanged -= SupplierPropertiesChanged;
                _selectedSupplier.Cleanup();
                _selectedSupplier = null;
            }
        }

        /// <summary>
        /// Reached from download code, the progress completion event and Cleanup; Dispatcher.Invoke
        /// runs it on the UI thread in each case. It detaches the completion handler and drops the
        /// indicator without raising a Progress change.
        /// </summary>
        private void CleanupProgess()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (_progress != null)
                {
                    _progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    _progress = null;
                }
            });
        }

        /// <summary>
        /// Cleans up the currency collection and clears the field without notifying the view.
        /// LoadSelectedSupplierCurrency then assigns a new collection through the property.
        /// </summary>
        private void CleanupCurrencyList()
        {
            if (_currencyList != null)
            {
                _currencyList.Cleanup();
                _currencyList = null;
            }
        }
        #endregion
    }
}
