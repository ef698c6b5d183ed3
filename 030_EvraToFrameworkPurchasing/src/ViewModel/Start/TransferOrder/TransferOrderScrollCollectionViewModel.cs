/*
 * Loads a paged, auto-paging list of warehouse part rows for one vessel from the purchasing API
 * and lets the grid edit them through IEditableCollection. SetDetails must supply the vessel
 * before any page returns data, since GetItems yields an empty result while no vessel is held; the
 * same call resets the location filter and loads the vessel company's currency. The search
 * command's enabled state depends on the vessel, the chosen location and the two mode flags, so
 * each of those setters re-raises CanExecuteChanged. A location can come from the lookup control
 * or from a messenger message sent under this view model's ID, and Cleanup unregisters that
 * handler and drops the commands.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder
{
    public class TransferOrderScrollCollectionViewModel : BaseScrollCollection<WarehouseMgmtPartResponseViewModel>, IEditableCollection
    {

        #region Private Members

        private System.Action _addMethodAction;
        /// <summary>
        /// Starts true, so a new view searches the whole vessel until location mode is switched on.
        /// </summary>
        private bool _isFlatListSelected = true;
        /// <summary>
        /// Company identifier read from the selected vessel in SetDetails; it is sent with every
        /// search and is required before the requested-quantity view can open.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// Fallback currency set by GetGroupCurrency, shown whenever no vessel or company currency
        /// is available.
        /// </summary>
        private string _groupCurrency;
        private string _waredhouseSearchedValue;
        private UserMenuItem _selectedVessel;

        private LocationLookupControlViewModel _locationLookup;
        private string _vesselName;
        private bool _isLocationSelected;
        private string _vesselCurrency;
        private string _partName;
        private string _makerReference;


        private RelayCommand _searchCommand;

        private RelayCommand _openLocationHierarchyCommand;

        private RelayCommand<WarehouseMgmtPartResponseViewModel> _getPendingOrderDetailCommand;

        private RelayCommand<WarehouseMgmtPartResponseViewModel> _getReqQtyByVesselCommand;
        private RelayCommand<WarehouseMgmtPartResponseViewModel> _viewAllocatedSpareDetailCommand;
        private RelayCommand<WarehouseMgmtPartResponseViewModel> _getTotalAllocatedQtyDetailCommand;
        #endregion Private Members

        #region Properties

        /// <summary>
        /// Callback passed in through the constructor and run by Update after an edited row is
        /// committed.
        /// </summary>
        public System.Action AddMethodAction
        {
            get { return _addMethodAction; }
            set
            {
                Set(() => AddMethodAction, ref _addMethodAction, value);
            }
        }
        public string WaredhouseSearchedValue
        {
            get { return _waredhouseSearchedValue; }
            set { Set(() => WaredhouseSearchedValue, ref _waredhouseSearchedValue, value); }
        }
        public LocationLookupControlViewModel LocationLookup
        {
            get { return _locationLookup; }
            set { Set(() => LocationLookup, ref _locationLookup, value); }
        }

        /// <summary>
        /// The flat-list and location flags, the part name and the maker reference all feed
        /// CanSearch, so a real change to any of them re-evaluates the search button.
        /// </summary>
        public bool IsFlatListSelected
        {
            get { return _isFlatListSelected; }
            set { if (Set(() => IsFlatListSelected, ref _isFlatListSelected, value)) { _searchCommand?.RaiseCanExecuteChanged(); } }
        }

        public bool IsLocationSelected
        {
            get { return _isLocationSelected; }
            set { if (Set(() => IsLocationSelected, ref _isLocationSelected, value)) { _searchCommand?.RaiseCanExecuteChanged(); } }
        }

        public bool IsInEditMode { get; private set; }

        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set { Set(() => VesselCurrency, ref _vesselCurrency, value); }
        }

        public string PartName
        {
            get { return _partName; }
            set { if (Set(() => PartName, ref _partName, value)) { _searchCommand?.RaiseCanExecuteChanged(); } }
        }

        public string MakerReference
        {
            get { return _makerReference; }
            set { if (Set(() => MakerReference, ref _makerReference, value)) { _searchCommand?.RaiseCanExecuteChanged(); } }
        }

        /// <summary>
        /// Created lazily on first access; setters use the null-conditional call because the
        /// command may not exist yet, and Cleanup nulls it so it would be rebuilt on the next
        /// access.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchSpares, CanSearch));
            }
        }

        public RelayCommand OpenLocationHierarchyCommand
        {
            get
            {
                return _openLocationHierarchyCommand ?? (_openLocationHierarchyCommand = new RelayCommand(OpenLocationHierarchy));
            }
        }

        public RelayCommand<WarehouseMgmtPartResponseViewModel> GetPendingOrderDetailCommand
        {
            get
            {
                return _getPendingOrderDetailCommand ?? (_getPendingOrderDetailCommand = new RelayCommand<WarehouseMgmtPartResponseViewModel>(GetPendingOrderDetail));
            }
        }

        public RelayCommand<WarehouseMgmtPartResponseViewModel> GetReqQtyByVesselCommand
        {
            get
            {
                return _getReqQtyByVesselCommand ?? (_getReqQtyByVesselCommand = new RelayCommand<WarehouseMgmtPartResponseViewModel>(GetReqQtyByVesselDetail));
            }
        }

        public RelayCommand<WarehouseMgmtPartResponseViewModel> ViewAllocatedSpareDetailCommand
        {
            get
            {
                return _viewAllocatedSpareDetailCommand ?? (_viewAllocatedSpareDetailCommand = new RelayCommand<WarehouseMgmtPartResponseViewModel>(NavigateToAllocatedSpareDetail));
            }
        }

        public RelayCommand<WarehouseMgmtPartResponseViewModel> GetTotalAllocatedQtyDetailCommand
        {
            get
            {
                return _getTotalAllocatedQtyDetailCommand ?? (_getTotalAllocatedQtyDetailCommand = new RelayCommand<WarehouseMgmtPartResponseViewModel>(GetTotalAllocatedQtyDetail));
            }
        }

        #endregion Properties

        #region Constructors
        /// <summary>
        /// The messenger registration is keyed by ID, so only location messages sent with this
        /// instance's ID reach SetLocationLookup. The group currency request starts here without
        /// being awaited.
        /// </summary>
        public TransferOrderScrollCollectionViewModel(INavigationContext context, System.Action raiseCommandChanges)
            : base(context, false)
        {
            AutoPage = true;
            Messenger.Default.Register<VesselInventoryLocationDetailViewModel>(this, ID, SetLocationLookup);
            LocationLookup = new LocationLookupControlViewModel(NavigationContext, null, OnSelectedLocationChanged);
            AddMethodAction = raiseCommandChanges;
            GetCurrencyCode();
        }
        /// <summary>
        /// Parameterless constructor for the designer; it adds one sample row only when running in
        /// design mode.
        /// </summary>
        public TransferOrderScrollCollectionViewModel()
            : base(Default.NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {
                Add(new WarehouseMgmtPartResponseViewModel(new WarehouseMgmtPartResponse() { PartId = "APHO00008748", PartName = "440V CIRCUIT BREAKER  100A", Unit = "Unit", CurrentStock = 3, LastPurchCost = 77 }, Default.NavigationContext.DesignContext()));
            }
        }
        #endregion Constructors

        #region IEditableCollection Members

        /// <summary>
        /// Called by the base scroll collection for each page. With no vessel, or a vessel whose
        /// Identifier is blank, no request is sent and an empty result is returned. For example,
        /// location mode with no location picked leaves LocationId empty, so IsLocation stays false
        /// and the whole vessel is searched.
        /// </summary>
        protected override async Task<ScrollResult<List<WarehouseMgmtPartResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<WarehouseMgmtPartResponse>> response = null;
            if (_selectedVessel != null)
            {
                var searchRequest = new WarehouseMgmtPartRequest();
                searchRequest.VesId = _selectedVessel.Identifier;
                // The location filter is applied only in location mode, even if the lookup still
                // holds a selection from earlier.
                if (IsLocationSelected)
                {
                    if (LocationLookup != null && LocationLookup.SelectedItem != null && LocationLookup.SelectedItem.Entity != null)
                    {
                        searchRequest.LocationId = LocationLookup.SelectedItem.Entity.Identifier;
                    }
                }

                if (!string.IsNullOrEmpty(searchRequest.LocationId))
                {
                    searchRequest.IsLocation = true;
                }

                searchRequest.PartName = PartName;
                searchRequest.MakersRefNumber = MakerReference;
                searchRequest.CoyId = _coyId;
                searchRequest.PageRequest = request;

                if (searchRequest != null && !string.IsNullOrWhiteSpace(searchRequest.VesId))
                {
                    // The busy counter is raised before the call and lowered in finally, so a
                    // cancelled or failed request still leaves it balanced.
                    AddIsBusy();
                    try
                    {
                        response = await VMService.DataService.SSVesselPurchasingAPI.GetWarehouseMgmtListPaged(searchRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                        //Nothing to do
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                if (response != null && response.Result != null && response.Result.Any())
                {
                    // Each row is wrapped with the vessel identifier so the row view model knows
                    // which vessel it belongs to; paging figures are copied from the server
                    // response.
                    var data = response.Result.Select(x => new WarehouseMgmtPartResponseViewModel(x, NavigationContext, true, _selectedVessel.Identifier)).ToList();
                    return new ScrollResult<List<WarehouseMgmtPartResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }

            return ScrollResult<List<WarehouseMgmtPartResponseViewModel>>.EmptyResult();
        }

        public void Delete(object item)
        {
        }

        /// <summary>
        /// Marks the collection dirty and flags edit mode only when the item is a non-null row.
        /// </summary>
        public void BeginEdit(object item, ref bool cancel)
        {
            WarehouseMgmtPartResponseViewModel itemVM = (WarehouseMgmtPartResponseViewModel)item;
            if (itemVM != null)
            {
                AddIsDirty();
                IsInEditMode = true;
            }
        }

        public void EndEdit(object item)
        {
            WarehouseMgmtPartResponseViewModel itemVM = (WarehouseMgmtPartResponseViewModel)item;
            if (itemVM != null)
            {
                IsInEditMode = false;
            }
        }

        /// <summary>
        /// Leaves persistence to the owner: it runs the callback supplied at construction, and only
        /// for a non-null item.
        /// </summary>
        public void Update(object item)
        {
            if (item != null && AddMethodAction != null)
            {
                AddMethodAction();
            }
        }

        /// <summary>
        /// Validation is left entirely to the row view model.
        /// </summary>
        public bool Validate(object item, IDictionary<string, object> oldValues)
        {
            WarehouseMgmtPartResponseViewModel itemVM = (WarehouseMgmtPartResponseViewModel)item;
            return itemVM.Validate();
        }

        /// <summary>
        /// New rows start from an empty part response with no vessel identifier attached.
        /// </summary>
        public object Create()
        {
            return new WarehouseMgmtPartResponseViewModel(new WarehouseMgmtPartResponse(), NavigationContext, true);
        }

        public void CancelEdit(object item, IDictionary<string, object> oldValues)
        {
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Fire-and-forget loader used by the constructor; it releases the current token and
        /// creates a new one through the same pair of calls as the company-currency loader.
        /// </summary>
        private async void GetCurrencyCode()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetGroupCurrency(token);
        }

        /// <summary>
        /// The configured group currency is kept only if it appears among the currency lookups. For
        /// example, a setting of "EUR" that is absent from the returned list yields "USD". A
        /// cancelled request leaves VesselCurrency unchanged.
        /// </summary>
        private async Task GetGroupCurrency(CancellationToken token)
        {
            try
            {
                List<Lookup> currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                if (currencies != null && currencies.Any() && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) && currencies.Where(x => x.Identifier == VMService.ModuleService.GlobalSettings.GroupCurrency).Any())
                {
                    _groupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency;
                }
                else
                {
                    _groupCurrency = "USD";
                }

                VesselCurrency = _groupCurrency;
            }
            catch (OperationCanceledException)
            {
                //Nothing to do
            }
        }

        /// <summary>
        /// Receives a location chosen in the hierarchy dialog and puts it into the lookup as a
        /// Lookup built from its PltId and Name. Messages without a PltId are ignored.
        /// </summary>
        private void SetLocationLookup(VesselInventoryLocationDetailViewModel selectedItem)
        {
            if (LocationLookup != null && selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.PltId))
            {
                LocationLookup.SelectedItem = new BaseScrollItem<Lookup>(new Lookup() { Identifier = selectedItem.PltId, Description = selectedItem.Name });
            }
        }

        /// <summary>
        /// The dialog opens only once a vessel with an identifier has been set.
        /// </summary>
        private void OpenLocationHierarchy()
        {
            if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
            {
                VMService.ModuleNavigationService.Common.NavigateSearchLocationDialog(NavigationContext, GetLocationExplorerParameters());
            }
        }

        /// <summary>
        /// ParentId carries this view model's ID, which is the same token the messenger
        /// registration listens on.
        /// </summary>
        private Dictionary<string, object> GetLocationExplorerParameters()
        {
            string vesselId = null;
            if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
            {
                vesselId = _selectedVessel.Identifier;
            }

            return new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "ParentId", ID },
                { "VesselName", _vesselName },
            };
        }

        /// <summary>
        /// Requires a vessel with an identifier or a selected location, and at least one of the two
        /// modes switched on. For example, vessel "V1" with flat list on is enabled, while both
        /// flags false is disabled whatever else is set.
        /// </summary>
        private bool CanSearch()
        {
            return ((_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier)) || (_locationLookup != null && _locationLookup.SelectedItem != null)) && (IsFlatListSelected || IsLocationSelected);
        }

        /// <summary>
        /// In flat-list mode any selected location is cleared first. The check that follows then
        /// fails, so WaredhouseSearchedValue keeps its previous text. In location mode it takes the
        /// location's description before Refresh reloads the pages through GetItems.
        /// </summary>
        private void SearchSpares()
        {
            if (CanSearch())
            {
                if (IsFlatListSelected && _locationLookup != null && _locationLookup.SelectedItem != null)
                {
                    _locationLookup.Reset();
                    _locationLookup.SelectedItem = null;
                }

                if (_locationLookup != null && _locationLookup.SelectedItem != null)
                {
                    WaredhouseSearchedValue = _locationLookup.SelectedItem.Entity.Description;
                }

                Refresh();
            }
        }

        /// <summary>
        /// Passed to the lookup control so that picking or clearing a location re-evaluates the
        /// search command.
        /// </summary>
        private void OnSelectedLocationChanged(BaseScrollItem<Lookup> selectedItem)
        {
            _searchCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Call this when the vessel changes. It clears the chosen location so a location from the
        /// previous vessel is not searched, points the lookup at the new vessel, and reloads the
        /// currency.
        /// </summary>
        public void SetDetails(UserMenuItem selectedVessel, string vesselName)
        {
            _selectedVessel = selectedVessel;
            _vesselName = vesselName;
            if (LocationLookup != null)
            {
                LocationLookup.SelectedItem = null;
                if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
                {
                    LocationLookup.VesselId = _selectedVessel.Identifier;
                }
                else
                {
                    LocationLookup.VesselId = null;
                }
            }

            _searchCommand?.RaiseCanExecuteChanged();

            if (selectedVessel != null)
            {
                // Convert.ToString turns a null value into an empty string, in which case no
                // company lookup runs and VesselCurrency keeps its current value.
                _coyId = Convert.ToString(selectedVessel.OtherIdentifiers["CoyId"]);
                if (!string.IsNullOrWhiteSpace(_coyId))
                {
                    GetCurrencyCode(_coyId);
                }
            }
            else
            {
                VesselCurrency = _groupCurrency;
            }
        }

        /// <summary>
        /// Overload keyed by company; it goes through the same token release and creation as the
        /// group-currency loader.
        /// </summary>
        private async void GetCurrencyCode(string coyId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetVesselCurrencyCode(coyId, token);
        }

        /// <summary>
        /// Shows the first company's functional currency. When the request is cancelled, coyDetails
        /// stays an empty list and the group currency is shown instead.
        /// </summary>
        private async Task GetVesselCurrencyCode(string coyId, CancellationToken cancelToken)
        {
            AccountCompanyDetailsRequest request = new AccountCompanyDetailsRequest();
            request.COY_IDs = coyId;
            List<AccountCompanyRes> coyDetails = new List<AccountCompanyRes>();
            try
            {
                coyDetails = await VMService.DataService.AccountServiceOMNI.getAccountCompany(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Nothing to do
            }

            if (coyDetails != null && coyDetails.Any())
            {
                VesselCurrency = coyDetails.Select(x => x.FunctionalCur).FirstOrDefault();
            }
            else
            {
                VesselCurrency = _groupCurrency;
            }
        }

        /// <summary>
        /// Opens pending orders for the part and, when one is set, the current vessel; a null row
        /// does nothing.
        /// </summary>
        private void GetPendingOrderDetail(WarehouseMgmtPartResponseViewModel selectedSpare)
        {
            if (selectedSpare != null)
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateToPendingOrdersView(NavigationContext, selectedSpare.PartId, _selectedVessel != null ? _selectedVessel.Identifier : null, null);
            }
        }

        /// <summary>
        /// Opens only when a row, a company identifier and a vessel identifier are all present;
        /// otherwise the command does nothing. The target view reads its values from these
        /// dictionary keys.
        /// </summary>
        private void GetReqQtyByVesselDetail(WarehouseMgmtPartResponseViewModel selectedSpare)
        {
            if (selectedSpare != null)
            {
                if (!string.IsNullOrWhiteSpace(_coyId) && _selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                        { "CoyId", _coyId },
                        { "VesselId", _selectedVessel.Identifier },
                        { "PartId", selectedSpare.PartName },
                        { "MarkerRef", selectedSpare.MakersRefNo },
                        { "VivId", selectedSpare.PartId }
                };
                    VMService.ModuleNavigationService.Purchasing.NavigateQtyRequestedByVesselView(NavigationContext, parameters);
                }
            }
        }

        private void GetTotalAllocatedQtyDetail(WarehouseMgmtPartResponseViewModel selectedSpare)
        {
        }

        /// <summary>
        /// Navigates even for a null row, passing a null inventory id, because of the
        /// null-conditional reads; ParentId is this view model's ID.
        /// </summary>
        private void NavigateToAllocatedSpareDetail(WarehouseMgmtPartResponseViewModel selectedSpare)
        {
            PMSNavigationParameter parameter = new PMSNavigationParameter()
            {
                VesselInventoryId = selectedSpare?.PartId,
                VesselId = _selectedVessel?.Identifier,
                ComponentId = null,
                ParentId = ID,
                SourceTypeId = null,
                SourceId = null
            };

            VMService.ModuleNavigationService.Common.NavigateToAllocatedSpareDetailView(NavigationContext, parameter);

        }
        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// Unregisters the messenger handler first so no location message arrives during teardown.
        /// It then cleans up the lookup, releases the vessel, commands and callback, and turns off
        /// auto paging before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<VesselInventoryLocationDetailViewModel>(this, ID, SetLocationLookup);
            if (_locationLookup != null)
            {
                _locationLookup.Cleanup();
                _locationLookup = null;
            }
            _selectedVessel = null;
            _searchCommand = null;
            _openLocationHierarchyCommand = null;
            _viewAllocatedSpareDetailCommand = null;
            _getPendingOrderDetailCommand = null;
            _getTotalAllocatedQtyDetailCommand = null;
            _getReqQtyByVesselCommand = null;
            AutoPage = false;
            if (_addMethodAction != null)
            {
                _addMethodAction = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
