/*
 * Drives the page that links a supplier and currency to a vessel and account code. RefreshAsync
 * must run first: it takes the vessel id, account code and a refresh callback from its parameter,
 * then loads the dropdown lookups and client details at the same time. A search builds a
 * CompanySearchRequest from the filter properties and hands it to a new
 * AttachSupplierCollectionViewModel, whose selection event sets SelectedSupplier. That change
 * fetches the supplier's currencies and preselects its default, and Save sends the link, runs the
 * callback and closes the page. The async steps share the busy state (AddIsBusy/RemoveIsBusy) and
 * the current cancellation token.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.AttachSupplier;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System.Threading.Tasks;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.LinkSupplier
{
    /// <summary>
    /// ViewModel for the attach supplier page
    /// </summary>
    public class AttachSupplierViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only in RefreshAsync from the input dictionary; SaveLinkSupplier sends them as VesId
        /// and AccId.
        /// </summary>
        private string _vesselId;
        private string _accountCodeId;
        /// <summary>
        /// Callback taken from the "Action" entry of the RefreshAsync parameter; SaveLinkSupplier
        /// invokes it after every save attempt, and Cleanup drops it.
        /// </summary>
        private Action _refreshSupplierList;
        /// <summary>
        /// Exists only while a document download is in progress; CreateProgess creates it and
        /// CleanupProgess removes it.
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// Search filter values; each setter re-queries SearchSupplierCommand because
        /// CanSearchSupplier needs at least one of them to be non-blank.
        /// </summary>
        private string _companyName;
        private string _commodityType;
        private string _contractType;
        private SupplierContractType? _supplierType;
        public string _countryId;
        /// <summary>
        /// Replaced on each search, since SearchSupplier disposes the previous list before it
        /// builds a new one.
        /// </summary>
        private AttachSupplierCollectionViewModel _supplierList;
        /// <summary>
        /// Assigned through SetSelectedSupplier; a change starts a currency load for the new
        /// supplier.
        /// </summary>
        private CompanySearchResponseViewModel _selectedSupplier;


        private List<Lookup> _countries;
        private List<Lookup> _supplierContractTypes;
        private List<Lookup> _commodityTypes;
        /// <summary>
        /// RefreshAsync resets this to a list that holds only SupplierContractType.Agent.
        /// </summary>
        private List<SupplierContractType> _contractTypes;
        private List<CmpCurrDetail> _currencyList;
        /// <summary>
        /// Must be non-null, together with SelectedSupplier, for CanSave to pass.
        /// </summary>
        private CmpCurrDetail _selectedCurrency;
        /// <summary>
        /// Taken from the global ClientBasedSupplier setting; it decides whether client details are
        /// loaded and is sent as ClientBasedSupplierFlag in searches.
        /// </summary>
        private bool _isClientVisible;
        /// <summary>
        /// Filled only when client details return a non-blank client name; otherwise it keeps its
        /// previous value.
        /// </summary>
        private string _clientName;

        public ProgressIndicator Progress { get => _progress; set => Set(() => Progress, ref _progress, value); }
        public string CompanyName
        {
            get => _companyName;
            set
            {
                if (Set(() => CompanyName, ref _companyName, value))
                {
                    // Checks the backing field rather than the getter, so setting the name never
                    // creates the command; the other filter setters go through the getter, which
                    // creates the command on first use.
                    if (_searchSupplierCommand != null)
                    {
                        SearchSupplierCommand.RaiseCanExecuteChanged();
                    }
                }
            }
        }

        public string CommodityType
        {
            get => _commodityType;
            set
            {
                if (Set(() => CommodityType, ref _commodityType, value))
                {
                    // Going through the getter creates the command if needed, so this notification
                    // never hits a null command.
                    SearchSupplierCommand.RaiseCanExecuteChanged();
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
                    SearchSupplierCommand.RaiseCanExecuteChanged();
                }
            }
        }
        public SupplierContractType? SupplierType
        {
            get => _supplierType;
            set
            {
                if (Set(() => SupplierType, ref _supplierType, value))
                {
                    SearchSupplierCommand.RaiseCanExecuteChanged();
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
                    SearchSupplierCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Collection that stores the supplier details
        /// </summary>
        public AttachSupplierCollectionViewModel SupplierList { get => _supplierList; set => Set(() => SupplierList, ref _supplierList, value); }

        /// <summary>
        /// Stores the selected supplier
        /// </summary>
        public CompanySearchResponseViewModel SelectedSupplier
        {
            get => _selectedSupplier; set
            {
                // Set returns true only for a real change, so selecting the same supplier again
                // does not reload its currencies.
                if (Set(() => SelectedSupplier, ref _selectedSupplier, value))
                {
                    OnSelectedSupplierChanged();
                }
            }
        }

        public List<Lookup> Countries { get => _countries; set => Set(() => Countries, ref _countries, value); }
        public List<Lookup> SupplierContractTypes { get => _supplierContractTypes; set => Set(() => SupplierContractTypes, ref _supplierContractTypes, value); }
        public List<Lookup> CommodityTypes { get => _commodityTypes; set => Set(() => CommodityTypes, ref _commodityTypes, value); }
        public List<SupplierContractType> ContractTypes { get => _contractTypes; set => Set(() => ContractTypes, ref _contractTypes, value); }
        public SupplierContractType Belvito { get; }
        public List<CmpCurrDetail> CurrencyList { get => _currencyList; set => Set(() => CurrencyList, ref _currencyList, value); }
        public CmpCurrDetail SelectedCurrency
        {
            get => _selectedCurrency; set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    // Re-queries Save, which needs a currency as well as a supplier.
                    RaiseCommandChanges();
                }
            }
        }
        public bool IsClientVisible { get => _isClientVisible; set => Set(() => IsClientVisible, ref _isClientVisible, value); }
        public string ClientName { get => _clientName; set => Set(() => ClientName, ref _clientName, value); }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachSupplierViewModel" /> class.
        /// </summary>
        public AttachSupplierViewModel() : base("Attach Supplier", "Attach Supplier", new ResourceIcon("SupplierAttachGeometry"))
        {
            // Only in the designer: fills one-entry lookups and filters and runs a search so the
            // page has content to render; at run time the constructor leaves everything empty
            // until RefreshAsync.
            if (IsInDesignMode)
            {
                CompanyName = "AMS Ship Supply";
                ContractTypes = new List<SupplierContractType>();
                ContractTypes.Add(SupplierContractType.Agent);

                Countries = new List<Lookup>
                {
                    new Lookup{Description="India",Identifier="IND" }
                };
                CommodityTypes = new List<Lookup>
                {
                    new Lookup{Description="Consumer Service",Identifier="SYST00000014" }
                };
                SupplierContractTypes = new List<Lookup>
                {
                    new Lookup{Description="Agent",Identifier="GLAS00000001" }
                };
                ContractTypes = new List<SupplierContractType>();
                ContractTypes.Add(SupplierContractType.Agent);
                // Each lookup list holds a single entry, so FirstOrDefault returns it and its
                // Identifier becomes the initial filter value.
                CountryId = Countries.FirstOrDefault().Identifier;
                ContractType = SupplierContractTypes.FirstOrDefault().Identifier;
                CommodityType = CommodityTypes.FirstOrDefault().Identifier;
                SupplierType = ContractTypes.FirstOrDefault();

                SearchSupplier();

            }
        }

        #region Commands

        /// <summary>
        /// Stores the save command.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; its enabled state comes from CanSave and is re-queried
                // by RaiseCommandChanges.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Stores the Reset Search Filters command.
        /// </summary>
        private RelayCommand _resetSearchFiltersCommand;

        /// <summary>
        /// Gets the Reset Search Filters command.
        /// </summary>
        public RelayCommand ResetSearchFiltersCommand
        {
            get
            {
                // Has no can-execute predicate, so reset is always available.
                return _resetSearchFiltersCommand ?? (_resetSearchFiltersCommand = new RelayCommand(ResetSearchFilters));
            }
        }

        /// <summary>
        /// Stores the Search Supplier command.
        /// </summary>
        private RelayCommand _searchSupplierCommand;

        /// <summary>
        /// Gets the Search Supplier command.
        /// </summary>
        public RelayCommand SearchSupplierCommand
        {
            get
            {
                // Enabled only while CanSearchSupplier passes, that is while at least one filter
                // is set.
                return _searchSupplierCommand ?? (_searchSupplierCommand = new RelayCommand(SearchSupplier, CanSearchSupplier));
            }
        }
        /// <summary>
        /// Store view document command
        /// </summary>
        private RelayCommand<string> _viewDocumentCommand;

        /// <summary>
        /// Gets the ViewDocumentDownload command.
        /// </summary>
        public RelayCommand<string> ViewDocumentCommand
        {
            get
            {
                // The command parameter is the document identifier passed on to the download.
                return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand<string>(ViewComplianceDocument));
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// View compliance certificate
        /// </summary>
        /// <param name="documentIdentifier"></param>
        private void ViewComplianceDocument(string documentIdentifier)
        {
            // Blank identifiers are ignored; the download is started but not awaited, so the
            // command returns at once and DownloadFile manages the busy state itself.
            if (!string.IsNullOrWhiteSpace(documentIdentifier))
            {
                Task downloadTask = DownloadFile(documentIdentifier);
            }
        }
        /// <summary>
        /// Downloads the file.
        /// </summary>
        private async Task DownloadFile(string documentIdentifier)
        {
            // Stays null when the identifier is blank or the download is cancelled, which skips
            // the open step below.
            string documentPath = null;

            if (!string.IsNullOrWhiteSpace(documentIdentifier))
            {
                AddIsBusy();
                // The previous token is released and a new one is created; the download uses only
                // this new token.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // Initialize progress Bar
                this.CreateProgess();

                try
                {
                    //certificate Identifier for download is trip certificate -GLAS00000131
                    DownloadDocumentRequest downloadDoc = new DownloadDocumentRequest();
                    downloadDoc.EttId = documentIdentifier;
                    downloadDoc.EtxId = "GLAS00000131";

                    //Get path to downloaded file from serve
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(downloadDoc, null, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
            }
            // Open with defauult editor
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                // A path was returned but no file is found at it, so the user gets an error alert
                // instead.
                if (File.Exists(documentPath))
                {
                    Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");
                }
            }
            // Delete progress bar
            CleanupProgess();

            RemoveIsBusy();
        }
        /// <summary>
        /// Create progress bar.
        /// </summary>
        private void CreateProgess()
        {
            // The guard lets a second download reuse the existing indicator without subscribing
            // its completion handler twice.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                // The indicator can be removed either by this completion event or at the end of
                // DownloadFile; CleanupProgess tolerates an already-null Progress.
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }
        /// <summary>
        /// Clean up progree bar.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }
        /// <summary>
        /// Method is called when the supplier is changed
        /// </summary>
        private void OnSelectedSupplierChanged()
        {
            // LoadSelectedSupplierCurrency clears SelectedCurrency before its first await, so this
            // RaiseCommandChanges already sees no currency and disables Save until the load ends.
            Task loadTask = LoadSelectedSupplierCurrency();
            RaiseCommandChanges();
        }

        private async Task LoadSelectedSupplierCurrency()
        {
            // When the supplier is cleared, no load happens; the old currency may stay, but
            // CanSave still fails without a supplier.
            if (SelectedSupplier != null)
            {
                // Clearing the old supplier's currency first keeps Save disabled while the new
                // list is being fetched.
                SelectedCurrency = null;
                if (CurrencyList != null)
                {
                    CurrencyList.Clear();
                }
                List<CmpCurrDetail> currencyList = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // ConfigureAwait(true) resumes on the captured context, so the property
                    // setters below run where the bindings expect them.
                    currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string> { SelectedSupplier.CompanyId }, cancelToken).ConfigureAwait(true);
                }
                catch (OperationCanceledException) { }
                // A cancelled or empty response becomes an empty list, so the dropdown is cleared
                // instead of left null.
                if (currencyList == null)
                {
                    currencyList = new List<CmpCurrDetail>();
                }
                // A new list instance makes Set detect a change and notify the view.
                CurrencyList = new List<CmpCurrDetail>(currencyList);
                // The supplier's default currency is preselected: if its Currency equals the CurId
                // of the second entry, that entry becomes SelectedCurrency; with no match it stays
                // null and Save stays disabled until the user picks one.
                SelectedCurrency = currencyList.Where(x => x.CurId == SelectedSupplier.Currency).FirstOrDefault();

                RemoveIsBusy();
            }

            RaiseCommandChanges();
        }
        /// <summary>
        /// Resets the search filters
        /// </summary>
        private void ResetSearchFilters()
        {
            // CompanyName becomes "" while the others become null; CanSearchSupplier treats both
            // as blank, so search is disabled afterwards.
            CommodityType = null;
            CompanyName = "";
            ContractType = null;
            CountryId = null;
            SupplierType = null;
            // Also drops SelectedSupplier, which disables Save.
            CleanupSupplierList();
        }

        /// <summary>
        /// Searches the supplier
        /// </summary>
        private void SearchSupplier()
        {
            // Dispose existing supplier details
            CleanupSupplierList();

            CompanySearchRequest searchRequest = new CompanySearchRequest();

            // Restricts results to the SupplierContract company type, using its key from
            // EnumsHelper.
            searchRequest.CompanyTypeIds = new List<string> { EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.SupplierContract) };
            searchRequest.FetchDefaultCurrency = true;
            searchRequest.FetchSupplierAssessment = true;
            // The filters are copied as they are; null or blank values go into the request
            // unchanged.
            searchRequest.CompanyName = this.CompanyName;
            searchRequest.CommodityType = this.CommodityType;
            searchRequest.ContractType = this.ContractType;
            searchRequest.CountryId = this.CountryId;
            searchRequest.SupplierType = this.SupplierType;
            searchRequest.FetchIsSupplierCompliance = true;
            searchRequest.FetchDefaultCredit = true;
            searchRequest.ClientBasedSupplierFlag = _isClientVisible;

            if (SupplierList == null)
            {
                // The new collection gets this request, and its SetSelectedSupplierInParent event
                // feeds SetSelectedSupplier, so a row picked in the list becomes SelectedSupplier
                // here.
                SupplierList = new AttachSupplierCollectionViewModel(NavigationContext, searchRequest);
                SupplierList.SetSelectedSupplierInParent += SetSelectedSupplier;
            }
            else
            {
                SupplierList.CurrentCompanySearchRequest = searchRequest;
                SupplierList.Refresh();
            }
        }

        /// <summary>
        /// Determines whether this instance can search supplier.
        /// </summary>
        /// <returns></returns>
        private bool CanSearchSupplier()
        {
            // Whitespace-only text counts as unset: with CompanyName "  " and every other filter
            // empty, the result is false.
            return (!string.IsNullOrWhiteSpace(this.CommodityType)
                || !string.IsNullOrWhiteSpace(this.CompanyName)
                || !string.IsNullOrWhiteSpace(this.ContractType)
                || !string.IsNullOrWhiteSpace(this.CountryId)
                || this.SupplierType.HasValue);
        }

        /// <summary>
        /// Sets the selected supplier.
        /// </summary>
        /// <param name="supplier">The supplier.</param>
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            // A null supplier is ignored and the previous selection is kept.
            if (supplier != null)
            {
                this.SelectedSupplier = supplier;
                // The handler is removed again in CleanupSupplierList.
                SelectedSupplier.PropertyChanged += SupplierPropertiesChanged;
            }
        }
        /// <summary>
        /// Invokes when the selected suppliers propeties changed.
        /// </summary>
        private void SupplierPropertiesChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the selected supplier is checked; if its Currency becomes
            // blank, clearing SelectedCurrency disables Save through that setter.
            if (string.IsNullOrWhiteSpace(SelectedSupplier.Currency))
            {
                SelectedCurrency = null; ;
            }
        }
        /// <summary>
        /// Method to get countries for the dropdown
        /// </summary>
        /// <param name="cancelToken"></param>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            // Cancellation leaves Countries unchanged; other exceptions reach RefreshAsync through
            // Task.WhenAll.
            try
            {
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
            }
            catch (OperationCanceledException) { }
        }
        /// <summary>
        /// Method to get contract types for the dropdown
        /// </summary>
        /// <param name="cancelToken"></param>
        private async Task GetContractSupplierTypesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                // Same pattern as the country lookup: cancellation keeps the previous list.
                SupplierContractTypes = await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken).ConfigureAwait(true);
            }
            catch (OperationCanceledException) { }
        }
        /// <summary>
        /// Method to get contract get commodity types for the dropdown.
        /// </summary>
        /// <param name="cancelToken"></param>
        private async Task GetSupplierCommodityTypesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                CommodityTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken).ConfigureAwait(true);
            }
            catch (OperationCanceledException) { }
        }
        /// <summary>
        /// Saves Currency and Supplier.
        /// </summary>
        private void Save()
        {
            // The save is started but not awaited; SaveLinkSupplier manages its own busy state.
            Task saveTask = SaveLinkSupplier();
        }
        /// <summary>
        /// Invokes supplier link call.
        /// </summary>
        private async Task SaveLinkSupplier()
        {
            // The guard keeps SelectedSupplier and SelectedCurrency non-null for the dereferences
            // below.
            if (CanSave())
            {
                UpdateResponse<bool> result = null;
                VesselProductAccountDetails request = new VesselProductAccountDetails();
                // Combines the vessel and account from RefreshAsync with the chosen supplier and
                // currency.
                request.AccId = _accountCodeId;
                request.VesId = _vesselId;
                request.CmpId = SelectedSupplier.CompanyId;
                request.CurId = SelectedCurrency.CurId;
                request.RefetchAfterSave = true;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.SaveLinkedSupplier(request, cancelToken).ConfigureAwait(true);
                }
                catch (OperationCanceledException) { }

                RemoveIsBusy();
                // The callback runs and the page closes whether the save succeeded, returned false
                // or was cancelled; only the success alert depends on the result.
                if (_refreshSupplierList != null)
                {
                    _refreshSupplierList();
                }
                CloseAfterSave();
                // The success message needs both a response and a true Result.
                if (result != null && result.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Supplier linked successfully.");
                }
            }
        }

        /// <summary>
        /// Method to determine when the supplier can be saved
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Both a supplier and a currency are required; each is cleared by the search and reset
            // paths, which disables Save.
            return SelectedSupplier != null && SelectedCurrency != null;
        }
        /// <summary>
        /// Get client details
        /// </summary>
        /// <param name="cancelToken"></param>
        private async Task GetUserClientDetails(CancellationToken cancelToken)
        {
            // RefreshAsync sets IsClientVisible before this task starts, so that setting decides
            // whether anything is loaded here.
            if (IsClientVisible)
            {
                AddIsBusy();
                EvraTo.DataServices.Shared.Contracts.Common.User userEntity = null;
                try
                {
                    userEntity = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // The finally block pairs RemoveIsBusy with the AddIsBusy above, even when
                    // fetching the user fails.
                    RemoveIsBusy();
                }

                // Client lookup needs a user id; without one, ClientName is left as it was.
                if (userEntity != null && !string.IsNullOrWhiteSpace(userEntity.UserId))
                {
                    await GetClientDetails(userEntity.UserId, cancelToken);
                }
            }
        }
        /// <summary>
        /// Get Clients from user id
        /// </summary>
        /// <param name="usrId"></param>
        /// <param name="cancelToken"></param>
        private async Task GetClientDetails(string usrId, CancellationToken cancelToken)
        {
            // Loads the user's detail record and takes its ClientName.
            EvraTo.Contracts.Custom.Security.UserDetailMain userDetail = null;
            AddIsBusy();
            try
            {
                userDetail = await VMService.DataService.SSSharedAPI.GetUserDetailById(usrId, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy state is released whether the call succeeds, is cancelled or throws.
                RemoveIsBusy();
            }

            // A blank client name keeps the previous ClientName.
            if (userDetail != null && !string.IsNullOrWhiteSpace(userDetail.ClientName))
            {
                ClientName = userDetail.ClientName;
            }
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SaveCommand != null)
            {
                // Re-queries CanSave so the Save button follows SelectedSupplier and
                // SelectedCurrency; the base class then handles its own commands.
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Asynchronously refreshes the specified parameter asynchronously.
        /// </summary>
        /// <param name="parameter">Refresh Parameter</param>
        public override async Task RefreshAsync(object parameter)
        {
            // The parameter must be a dictionary holding VesselId and AccountCode, both read with
            // ToString, and Action, the callback run after a save.
            Dictionary<string, object> input = parameter as Dictionary<string, object>;
            _vesselId = input["VesselId"].ToString();
            _accountCodeId = input["AccountCode"].ToString();
            _refreshSupplierList = (Action)input["Action"];
            // Each refresh resets the contract types to a single Agent entry.
            ContractTypes = new List<SupplierContractType>();
            ContractTypes.Add(SupplierContractType.Agent);

            if (input != null)
            {
                // When there are no global settings, client-based mode is off and
                // GetUserClientDetails does nothing.
                IsClientVisible = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.ClientBasedSupplier : false;

                // One outer busy mark covers all four loads; some loaders add and remove their own
                // as well.
                AddIsBusy();

                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // The four loads run at the same time, and each one handles its own cancellation.
                // WhenAll still faults on any other exception, and RemoveIsBusy then runs in the
                // finally block.
                try
                {
                    // All four loads share cancelToken, and GetUserClientDetails reads
                    // IsClientVisible when it starts, which is why that value is set above.
                    await Task.WhenAll(new Task[]
                        {
                            GetCountriesForDropdown(cancelToken),
                            GetContractSupplierTypesForDropdown(cancelToken),
                            GetSupplierCommodityTypesForDropdown(cancelToken),
                            GetUserClientDetails(cancelToken)
                        });
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void CleanupProgess()
        {
            // Dispatcher.Invoke runs this synchronously on the UI thread, so Progress changes the
            // same way whether this is called from the completion event, from DownloadFile or from
            // Cleanup.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // Clean up progress Bar.
                if (Progress != null)
                {
                    // Unsubscribing before dropping the indicator stops a later completion event
                    // from reaching this view model.
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;
                }
            });
        }

        /// <summary>
        /// Method to call cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Commands are dropped here; their getters would build new ones if accessed again.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_resetSearchFiltersCommand != null)
            {
                _resetSearchFiltersCommand = null;
            }
            if (_searchSupplierCommand != null)
            {
                _searchSupplierCommand = null;
            }
            // Releases the result list and the selected supplier, with their event handlers,
            // before the lookups are emptied.
            CleanupSupplierList();
            if (Countries != null)
            {
                // Clear empties the list instance the view may still hold, and nulling the
                // property then notifies the binding.
                Countries.Clear();
                Countries = null;
            }
            if (SupplierContractTypes != null)
            {
                SupplierContractTypes.Clear();
                SupplierContractTypes = null;
            }
            if (CommodityTypes != null)
            {
                CommodityTypes.Clear();
                CommodityTypes = null;
            }
            if (ContractTypes != null)
            {
                ContractTypes.Clear();
                ContractTypes = null;
            }
            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }
            if (SelectedCurrency != null)
            {
                SelectedCurrency = null;
            }
            if (_refreshSupplierList != null)
            {
                _refreshSupplierList = null;
            }
            // Removes any indicator left by a download that is still running.
            CleanupProgess();
            _viewDocumentCommand = null;

            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        /// <summary>
        /// Detaches, clears and disposes the current result list and selection; used before each
        /// search, on reset and on cleanup.
        /// </summary>
        private void CleanupSupplierList()
        {
            // Dispose existing supplier details
            if (SupplierList != null)
            {
                // The event is unsubscribed first so that clearing the list cannot call
                // SetSelectedSupplier during teardown.
                SupplierList.SetSelectedSupplierInParent -= SetSelectedSupplier;
                SupplierList.Clear();
                SupplierList.Cleanup();
                SupplierList = null;
            }

            if (SelectedSupplier != null)
            {
                // Removes the handler added in SetSelectedSupplier before the supplier is cleaned
                // up.
                SelectedSupplier.PropertyChanged -= SupplierPropertiesChanged;
                SelectedSupplier.Cleanup();
                // Setting null goes through the setter, so OnSelectedSupplierChanged runs and
                // re-queries Save, which is then disabled.
                SelectedSupplier = null;
            }
        }
        #endregion
    }
}
