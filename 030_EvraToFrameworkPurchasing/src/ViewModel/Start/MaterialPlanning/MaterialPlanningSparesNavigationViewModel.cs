/*
 * Drives a material planning page where the user picks a vessel in a side-list filter, which then
 * loads that vessel's header details, a scrollable spares list and a detail pane. Initialise
 * builds the filter, list and detail view. RefreshAsync fetches module access once and hooks the
 * filter's apply action to GetDetails. GetDetails starts a new cancellation token and runs the
 * detail load and the purchase basket count together. The basket count is also refreshed by a
 * messenger message and copied into a menu item. Cleanup unregisters the message, unhooks list
 * events and releases every child view model.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MaterialPlanning
{
    /// <summary>
    /// View model for material planning spares view
    /// </summary>

    public class MaterialPlanningSparesNavigationViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Last count loaded for the selected vessel; GetPurchaseBasketCount copies it into
        /// _purchaseBasket.Count, because the menu item only took a copy when it was built.
        /// </summary>
        private int _purchaseBasketCount;

        private SideListVesselFilterCommonViewModel _sideListFilter;
        // purchase Basket Action
        private MenuItem _purchaseBasket;
        MenuItem _materialPlanningActions;

        bool _hasPlannedMaintennceAccess;
        bool _hasVesselDetailAccess;
        private UserMenuItem _selectedVessel;

        private VesselPreviewViewModel _vesselHeaderDetail;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Set after the first module fetch, so FetchModuleAccess queries modules once per
        /// instance.
        /// </summary>
        private bool _isSecurityFetched = false;

        private MaterialPlanningSparesScrollCollection _spareDetailsList;
        private MaterialPlanningSparesDetailsViewModel _spareDetailsView;
        #endregion Members

        #region Public Properties

        public int PurchaseBasketCount
        {
            get { return _purchaseBasketCount; }
            set
            {
                Set(
                    () => PurchaseBasketCount,
                    ref _purchaseBasketCount,
                    value);
            }
        }

        public MenuItem MaterialPlanningActions
        {
            get
            {
                // Built lazily on first read and then reused, so the Count on the item starts as
                // whatever PurchaseBasketCount held at that moment.
                return (_materialPlanningActions ?? (_materialPlanningActions = GetAction()));
            }
        }

        public bool HasPlannedMaintennceAccess
        {
            get { return _hasPlannedMaintennceAccess; }
            set
            {
                Set(
                        () => HasPlannedMaintennceAccess,
                        ref _hasPlannedMaintennceAccess,
                        value);
            }
        }

        public bool HasVesselDetailAccess
        {
            get { return _hasVesselDetailAccess; }
            set
            {
                Set(
                        () => HasVesselDetailAccess,
                        ref _hasVesselDetailAccess,
                        value);
            }
        }
        public SideListVesselFilterCommonViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set
            {
                Set(
                        () => SideListFilter,
                        ref _sideListFilter,
                        value);
            }
        }

        public UserMenuItem SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // OnSelectedVesselChanged runs only when Set reports an actual change; assigning
                // the same vessel again does not push it to the detail view again.
                if (Set(
                        () => SelectedVessel,
                        ref _selectedVessel,
                        value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }

        public VesselPreviewViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(
                        () => VesselHeaderDetail,
                        ref _vesselHeaderDetail,
                        value);
            }
        }

        /// <summary>
        /// Has no setter; RefreshAsync replaces the list and raises the change notification itself.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
        }
        public MaterialPlanningSparesScrollCollection SpareDetailsList
        {
            get { return _spareDetailsList; }
            set
            {
                Set(
                        () => SpareDetailsList,
                        ref _spareDetailsList,
                        value);
            }
        }
        public MaterialPlanningSparesDetailsViewModel SpareDetailsView
        {
            get { return _spareDetailsView; }
            set
            {
                Set(
                        () => SpareDetailsView,
                        ref _spareDetailsView,
                        value);
            }
        }

        private RelayCommand _navigatePurchaseBasketCommand;
        public RelayCommand NavigatePurchaseBasketCommand
        {
            get
            {
                // The CanExecute predicate is reevaluated only when RaiseCommandChanges is called,
                // for example after a selection change.
                return _navigatePurchaseBasketCommand ?? (_navigatePurchaseBasketCommand = new RelayCommand(NavigatePurchaseBasket, CanNavigatePurchaseBasket));
            }
        }

        private RelayCommand<MaterialPlanningSearchResponseViewModel> _viewSpareCommand;
        public RelayCommand<MaterialPlanningSearchResponseViewModel> ViewSpareCommand
        {
            get
            {
                return _viewSpareCommand ?? (_viewSpareCommand = new RelayCommand<MaterialPlanningSearchResponseViewModel>(ViewSpares));
            }
        }

        private RelayCommand<MaterialPlanningSearchResponseViewModel> _getPendingOrderDetailCommand;
        public RelayCommand<MaterialPlanningSearchResponseViewModel> GetPendingOrderDetailCommand
        {
            get
            {
                return _getPendingOrderDetailCommand ?? (_getPendingOrderDetailCommand = new RelayCommand<MaterialPlanningSearchResponseViewModel>(ViewPendingOrders));
            }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // Has no CanExecute predicate, so NavigateVessel checks the vessel itself before
                // navigating.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        #endregion Public Properties

        #region Constructor
        public MaterialPlanningSparesNavigationViewModel() : base("Material Planning", "Material Planning", new ResourceIcon("MaterialPlanningGeometry"))
        {
            // Bool messages sent with this token reach RefreshCount. Cleanup must unregister with
            // the same token and handler, or the messenger keeps calling this instance.
            Messenger.Default.Register<bool>(
                this,
                "RefreshWMPurchaseBasketCountToken",
                RefreshCount);
        }
        #endregion Constructor

        #region Public Methods
        protected override void Initialise()
        {
            // The filter is created only once, so its state survives repeated Initialise calls.
            if (SideListFilter == null)
            {
                SideListFilter = new SideListVesselFilterCommonViewModel(NavigationContext, true);
            }

            if (SelectedVessel == null)
            {
                // With no vessel chosen yet, the vessel list is opened so the user can pick one
                // first.
                SideListFilter.IsVesselsOpen = true;
            }

            // A new list and detail view are made on every Initialise call, and the list events
            // are wired before the first sync.
            SpareDetailsList = new MaterialPlanningSparesScrollCollection(NavigationContext);
            SpareDetailsList.OnSelectedItemChanges += SelectedItemChanged;
            SpareDetailsList.OnToDateChanged += OnToDateChanged;
            SpareDetailsView = new MaterialPlanningSparesDetailsViewModel(NavigationContext, false);

            // Copies the list's initial ToDate into the detail view, because the event only fires
            // on later changes.
            OnToDateChanged();
            base.Initialise();
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Access is fetched before the context menu is built. FetchModuleAccess also passes
            // the planned-maintenance flag on to the detail view.
            await FetchModuleAccess();

            if (SideListFilter != null)
            {
                // The handler is removed before it is added, so repeated RefreshAsync calls keep
                // a single GetVesselData handler on ApplyFilterAction.
                SideListFilter.ApplyFilterAction -= GetVesselData;
                SideListFilter.ApplyFilterAction += GetVesselData;
            }

            // The menu is rebuilt on each refresh, so the permission check and the list's command
            // are read again.
            _contextMenu = InitialiseContextMenu();
            RaisePropertyChanged(() => ContextMenu);
        }

        public override void RaiseCommandChanges()
        {
            // Reading ViewSpareCommand creates it lazily, so this check always passes. The basket
            // command is read through its field, so it is not created here.
            if (ViewSpareCommand != null)
            {
                ViewSpareCommand.RaiseCanExecuteChanged();
            }

            if (_navigatePurchaseBasketCommand != null)
            {
                _navigatePurchaseBasketCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Fire-and-forget: the task is not awaited, and a false payload is ignored.
        /// </summary>
        private void RefreshCount(bool result)
        {
            if (result)
            {
                Task runLoadData = RefreshCountAsync();
            }
        }

        private async Task RefreshCountAsync()
        {
            // A fresh token is made for this count load; GetDetails uses the same
            // release-then-create pair before its own loads.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetPurchaseBasketCount(token);
        }

        /// <summary>
        /// Validates purchase basket navigation
        /// </summary>
        /// <returns>True if data for navigation is valid</returns>
        private bool CanNavigatePurchaseBasket()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier);
        }

        /// <summary>
        /// navigate to purchase basket view
        /// </summary>
        private void NavigatePurchaseBasket()
        {
            // Builds three navigation values from the vessel: its identifier, the "CoyId" entry as
            // the accounting company (null if absent), and a vessel code taken from the display
            // text.
            if (SelectedVessel != null)
            {
                string accountingCompanyId = null;
                string vesselCode = null;
                string[] splitBuffer = null;
                if (SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any() && SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
                {
                    accountingCompanyId = Convert.ToString(SelectedVessel.OtherIdentifiers["CoyId"]);
                }
                if (!string.IsNullOrEmpty(SelectedVessel.DisplayText))
                {
                    // The vessel code is the text before the first dash. "ABC - Ocean Star" gives
                    // "ABC", and text with no dash is used whole after Trim. An empty display text
                    // leaves the code null.
                    splitBuffer = SelectedVessel.DisplayText.Split('-');
                }
                if (splitBuffer != null && splitBuffer.Length > 0)
                {
                    vesselCode = splitBuffer[0].Trim();
                }
                VMService.ModuleNavigationService.Purchasing.NavigateWMPurchaseBasket(NavigationContext, SelectedVessel.Identifier, accountingCompanyId, vesselCode);
            }
        }

        /// <summary>
        /// Method to get the purchase basket action
        /// </summary>
        /// <returns></returns>
        private MenuItem GetAction()
        {
            MenuItem action = new MenuItem();

            // The badge shows a snapshot of PurchaseBasketCount; later loads update it through the
            // _purchaseBasket field.
            _purchaseBasket = new MenuItem("Purchase Basket", "Purchase Basket", "PurchaseBasketGeometry", NavigatePurchaseBasketCommand)
            {
                DisplaySize = DisplaySize.Medium,
                ShowCount = true,
                Count = PurchaseBasketCount

            };
            action.Items.Add(_purchaseBasket);
            return action;
        }

        /// <summary>
        /// Fetches Purchase basket count
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns></returns>
        private async Task GetPurchaseBasketCount(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Without a vessel identifier no request is made, but the current count is still
                // written to the badge below.
                if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
                {
                    // A cancelled request leaves PurchaseBasketCount unchanged; the empty catch
                    // swallows only the cancellation.
                    PurchaseBasketCount = await VMService.DataService.VesselPMSService.GetPurchaseBasketCount(SelectedVessel.Identifier, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // This runs after the finally block, so the badge is updated even after a
            // cancellation, using the last known count.
            if (_purchaseBasket != null)
            {
                _purchaseBasket.Count = PurchaseBasketCount;
            }
        }

        private bool CanNavigateVessel()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier);
        }

        private void NavigateVessel()
        {
            if (CanNavigateVessel())
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SelectedVessel.Identifier, false, false);
            }
        }

        private void OnToDateChanged()
        {
            if (SpareDetailsList != null && SpareDetailsView != null)
            {
                SpareDetailsView.ToDate = SpareDetailsList.ToDate;
            }
        }
        private async Task FetchModuleAccess()
        {
            if (!_isSecurityFetched)
            {
                // This token is not passed to GetModules.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    List<Module> moduleList = await VMService.ModuleService.GetModules();
                    // A null module list gives false for both flags. A module is matched by its
                    // exact name.
                    HasPlannedMaintennceAccess = (moduleList != null && moduleList.Any(x => x.ModuleName == "PlannedMaintenance"));
                    HasVesselDetailAccess = (moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel"));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The flag is set outside the try block, so a cancelled fetch also counts as done.
                // Both access flags then stay at their last values, false on a first run.
                _isSecurityFetched = true;
                if (SpareDetailsView != null)
                {
                    SpareDetailsView.HasPlannedMaintennceAccess = HasPlannedMaintennceAccess;
                }
            }
        }

        private void ViewPendingOrders(MaterialPlanningSearchResponseViewModel selectedItem)
        {
            // Needs both a row and a vessel. The pending orders view gets the vessel, inventory
            // and maker ids, the accounting company and the list's ToDate.
            if (selectedItem != null && SelectedVessel != null)
            {
                string accountingCompanyId = null;
                DateTime? toDate;
                toDate = null;
                if (SpareDetailsList != null)
                {
                    toDate = SpareDetailsList.ToDate;
                }
                // A missing or blank "CoyId" leaves the accounting company null in the parameters.
                if (SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
                {
                    string CoyId = Convert.ToString(SelectedVessel.OtherIdentifiers["CoyId"]);
                    if (!string.IsNullOrWhiteSpace(CoyId))
                    {
                        accountingCompanyId = CoyId;
                    }
                }
                VMService.ModuleNavigationService.Purchasing.NavigateMaterialPlanningPendingOrdersView(
                   NavigationContext,
                    new Dictionary<string, object>
                    {
                            { "VesselId", SelectedVessel.Identifier},
                            { "VesselInventoryId", selectedItem.VesselInventoryId },
                            { "AccountingCompanyId", accountingCompanyId },
                            { "MakerId", selectedItem.MakerId },
                            {"DateTo",toDate }
                    });
            }
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> actions = new List<MenuItem>();
            // The add-to-basket entry is shown only when the security key grants permission and
            // the list exposes its command.
            if ((VMService.ModuleService.GetSecurityKey("Purchasing", "F6A166B1-23D0-4AEA-9E10-B2A414C4C9F8")).Permission && SpareDetailsList != null && SpareDetailsList.AddToPurchaseBasketCommand != null)
            {
                actions.Add(new MenuItem { Label = "Add To Purchase Basket", Command = SpareDetailsList.AddToPurchaseBasketCommand, Icon = new ResourceIcon("PlusGeometry") });
            }
            // The first entry of the detail view's show-details menu is always appended after the
            // optional basket entry.
            actions.Add(SpareDetailsView.ShowDetailsMenu.ToList().FirstOrDefault());

            return actions;
        }
        private void ViewSpares(MaterialPlanningSearchResponseViewModel selectedItem)
        {
            // Opens the planned maintenance spares editor for the row's inventory item on the
            // selected vessel.
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditSpares(NavigationContext, SelectedVessel, selectedItem.VesselInventoryId, null, null, true);
        }

        private void GetVesselData()
        {
            // Fire-and-forget handler for the filter's apply action; the returned task is not
            // awaited.
            Task runLoadData = GetDetails();
        }

        private async Task GetDetails()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Arguments are evaluated in order. GetMaterialPlanningDetails assigns SelectedVessel
            // before its first await, so GetPurchaseBasketCount already sees the newly chosen
            // vessel.
            await Task.WhenAll(
                GetMaterialPlanningDetails(token),
                GetPurchaseBasketCount(token));
        }

        /// <summary>
        /// Loads all details in detail view
        /// </summary>
        private async Task GetMaterialPlanningDetails(CancellationToken token)
        {
            if (SideListFilter != null)
            {
                // Applying the filter always collapses the vessel list, even when the selected
                // tree item is not a vessel.
                SideListFilter.IsVesselsOpen = false;
                // Only vessel entries load details. Other tree item types leave the current
                // vessel, header and list as they are.
                if (SideListFilter != null && SideListFilter.SelectedTreeItem != null && SideListFilter.SelectedTreeItem.Entity != null
                    && SideListFilter.SelectedTreeItem.Entity.UserMenuItemType == DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel)
                {
                    SelectedVessel = SideListFilter.SelectedTreeItem.Entity;
                    //if vessel is selected
                    string accountingCompanyId = null;
                    if (SelectedVessel != null && SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any() && SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
                    {
                        accountingCompanyId = Convert.ToString(SelectedVessel.OtherIdentifiers["CoyId"]);
                    }

                    VesselPreview vesselDetail = null;

                    AddIsBusy();
                    try
                    {
                        // A vessel with an accounting company uses the purchasing lookup keyed by
                        // vessel and company; otherwise the vessel service lookup uses the vessel
                        // id alone.
                        if (!string.IsNullOrWhiteSpace(accountingCompanyId))
                        {
                            vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest
                            {
                                VesselId = SelectedVessel.Identifier,
                                AccountingCompanyId = accountingCompanyId
                            }, token);
                        }
                        else
                        {
                            vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(SelectedVessel.Identifier, token);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }


                    // A null result, including one after cancellation, still gives an empty header
                    // preview, so the header binding always has an object.
                    if (vesselDetail != null)
                    {
                        VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
                        // Updating Selected vessel Details Textbox if Displaytext is empty
                        if (SelectedVessel != null && string.IsNullOrWhiteSpace(SelectedVessel.DisplayText))
                        {
                            // Fills the vessel's display text from the header name when the filter
                            // entry had none. NavigatePurchaseBasket later takes the vessel code
                            // from this text.
                            SelectedVessel.DisplayText = VesselHeaderDetail.Name;
                        }
                    }
                    else
                    {
                        VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
                    }

                    // The list is rebuilt with its handlers if it has gone missing since
                    // Initialise.
                    if (SpareDetailsList == null)
                    {
                        SpareDetailsList = new MaterialPlanningSparesScrollCollection(NavigationContext);
                        SpareDetailsList.OnSelectedItemChanges += SelectedItemChanged;
                        SpareDetailsList.OnToDateChanged += OnToDateChanged;
                    }
                    SpareDetailsList.SelectedVessel = SelectedVessel;
                    SpareDetailsList.VesselName = VesselHeaderDetail?.Name;
                    // Clearing the search before Refresh stops filter text from the previous
                    // vessel carrying over to the new one.
                    SpareDetailsList.ClearSearch();
                    SpareDetailsList.Refresh();
                }
            }
        }

        private void OnSelectedVesselChanged()
        {
            if (SpareDetailsView != null)
            {
                // Passes the new vessel id to the detail view. The pane is enabled only if the
                // list already has a selected row.
                SpareDetailsView.VesselId = SelectedVessel?.Identifier;
                if (SpareDetailsList != null)
                {
                    SpareDetailsView.IsEnabled = SpareDetailsList.SelectedItem != null;
                }
            }
        }

        private void SelectedItemChanged()
        {
            if (SpareDetailsView != null)
            {
                if (SpareDetailsList != null)
                {
                    // The detail pane is enabled only when exactly one row is selected. With zero
                    // or two rows it is disabled, and a null selection also disables it.
                    SpareDetailsView.IsEnabled = SpareDetailsList.SelectedItems != null && SpareDetailsList.SelectedItems.Count() == 1;
                }

                // Zero or several selected rows also hide the pane. A null selection leaves
                // visibility as it is.
                if ((SpareDetailsList != null && SpareDetailsList.SelectedItems != null && SpareDetailsList.SelectedItems.Count() != 1))
                {
                    SpareDetailsView.IsVisible = false;
                }
            }

            if (SpareDetailsList != null)
            {
                RaiseCommandChanges();
                // Sends the current row, tagged with this navigation context's id, to selection
                // listeners, after command states have been refreshed.
                Messenger.Default.Send<SelectionMessage<MaterialPlanningSearchResponseViewModel>>(new SelectionMessage<MaterialPlanningSearchResponseViewModel>(SpareDetailsList.SelectedItem, NavigationContext.ID));
            }
        }

        public override void Cleanup()
        {
            // Must match the constructor's registration exactly (type, token and handler) to
            // remove it.
            Messenger.Default.Unregister<bool>(
                this,
                "RefreshWMPurchaseBasketCountToken",
                RefreshCount);
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_contextMenu != null)
            {
                if (_contextMenu.Any())
                {
                    _contextMenu.ForEach(x => x.Cleanup());
                }
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_spareDetailsList != null)
            {
                // Handlers are detached before the list is cleaned up, so a late event cannot call
                // back into this instance.
                SpareDetailsList.OnSelectedItemChanges -= SelectedItemChanged;
                SpareDetailsList.OnToDateChanged -= OnToDateChanged;
                _spareDetailsList.Cleanup();
                _spareDetailsList = null;
            }
            if (_spareDetailsView != null)
            {
                _spareDetailsView.Cleanup();
                _spareDetailsView = null;
            }
            if (_materialPlanningActions != null)
            {
                _materialPlanningActions.Cleanup();
                _materialPlanningActions = null;
            }

            if (_purchaseBasket != null)
            {
                _purchaseBasket.Cleanup();
                _purchaseBasket = null;
            }
            // Clearing the command fields lets the lazy getters build new commands if the view
            // model is used again.
            _selectedVessel = null;
            _viewSpareCommand = null;
            _getPendingOrderDetailCommand = null;
            _navigateVesselCommand = null;
            _navigatePurchaseBasketCommand = null;
            base.Cleanup();
        }
        #endregion Private Methods
    }
}
