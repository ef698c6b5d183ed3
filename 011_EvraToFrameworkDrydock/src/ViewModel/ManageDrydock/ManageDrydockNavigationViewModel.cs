/*
 * Drives the manage-drydock screen. RefreshAsync turns the incoming navigation parameter into
 * vessel and drydock ids, loads module permissions, and creates or reuses a side filter whose
 * apply action feeds GetViewDetail. GetViewDetail records the chosen vessel, starts the concurrent
 * vessel-header and drydock-detail loads, and writes the page address. Once both loads finish, a
 * fresh tab collection is built and every tab is refreshed with the same drydock detail. The
 * private ids, selected vessel and permission flags are shared state read by the commands, the
 * requests and the address, so they must be set before those run.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Drydock.ViewModel.SideFilter;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Drydock.ViewModel.ManageDrydock
{
    public class ManageDrydockNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Vessel and drydock ids come from the navigation parameter, and the vessel id is also
        /// replaced when the side filter applies a vessel; both feed the detail requests and the
        /// page address.
        /// </summary>
        private string _vesselId;
        private string _drydockId;
        private UserMenuItem _selectedVessel;
        /// <summary>
        /// These permission flags stay false until SetModuleNavigationSecurity sets them, and the
        /// module commands' Can* predicates return them directly.
        /// </summary>
        private bool _hasPlannedMaintenanceAccess;
        private bool _hasRequisitionAndInventoryAccess;
        private bool _hasDefectManagerAccess;
        private bool _hasWorkBasketAccess;
        #endregion

        #region Get/Set
        private DrydockOverviewSideFilterViewModel _drydockSideView;
        /// <summary>
        /// GETSET: Get/Set for the DrydockSideView item
        /// </summary>
        public DrydockOverviewSideFilterViewModel DrydockSideView
        {
            get { return _drydockSideView; }
            set { Set(() => DrydockSideView, ref _drydockSideView, value); }
        }
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// GETSET: Get/Set for the VesselHeaderDetail item
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        private DrydockDetailResponseViewModel _drydockDetail;
        /// <summary>
        /// GETSET: Get/Set for the DrydockDetail item
        /// </summary>
        public DrydockDetailResponseViewModel DrydockDetail
        {
            get { return _drydockDetail; }
            set { Set(() => DrydockDetail, ref _drydockDetail, value); }
        }
        private TabCollectionViewModel _tabItems;
        /// <summary>
        /// GETSET: Get/Set for the TabItems item
        /// </summary>
        public TabCollectionViewModel TabItems
        {
            get { return _tabItems; }
            set { Set(() => TabItems, ref _tabItems, value); }
        }

        private MenuItem _moduleNavigation;
        /// <summary>
        /// PROPERTY: Get for the ModuleNavigation item
        /// </summary>
        public MenuItem ModuleNavigation
        {
            // Each read builds a new menu and keeps only the latest one in the field, so Cleanup
            // releases the most recently built menu.
            get { return _moduleNavigation = CreateModuleNavigationItems(); }
        }

        private RelayCommand _navigateToDefectManagerCommand;
        /// <summary>
        /// Command to get NavigateToDefectManagerCommand
        /// </summary>
        public RelayCommand NavigateToDefectManagerCommand
        {
            // Commands are created lazily on first read and reused afterwards; Cleanup clears the
            // fields, so a later read builds new ones.
            get { return _navigateToDefectManagerCommand ?? (_navigateToDefectManagerCommand = new RelayCommand(NavigateToDefectManager, CanNavigateToDefectManager)); }
        }

        private RelayCommand _navigateToWorkBasketCommand;
        /// <summary>
        /// Command to get NavigateToWorkBasketCommand
        /// </summary>
        public RelayCommand NavigateToWorkBasketCommand
        {
            get { return _navigateToWorkBasketCommand ?? (_navigateToWorkBasketCommand = new RelayCommand(NavigateToWorkBasket, CanNavigateToWorkBasket)); }
        }

        private RelayCommand _navigateToOrderListingCommand;
        /// <summary>
        /// Command to get NavigateToOrderListingCommand
        /// </summary>
        public RelayCommand NavigateToOrderListingCommand
        {
            get { return _navigateToOrderListingCommand ?? (_navigateToOrderListingCommand = new RelayCommand(NavigateToOrderListing, CanNavigateToOrderListing)); }
        }

        private RelayCommand _editDrydockCommand;
        /// <summary>
        /// Command to get EditDrydockCommand
        /// </summary>
        public RelayCommand EditDrydockCommand
        {
            get { return _editDrydockCommand ?? (_editDrydockCommand = new RelayCommand(EditDrydockDetails, CanEditDrydockDetails)); }
        }

        private RelayCommand _activateDrydockCommand;
        /// <summary>
        /// Command to get ActivateDrydockCommand
        /// </summary>
        public RelayCommand ActivateDrydockCommand
        {
            get { return _activateDrydockCommand ?? (_activateDrydockCommand = new RelayCommand(ActivateDrydock, CanActivateDrydock)); }
        }

        private RelayCommand _completeDrydockCommand;
        /// <summary>
        /// Command to get CompleteDrydockCommand
        /// </summary>
        public RelayCommand CompleteDrydockCommand
        {
            get { return _completeDrydockCommand ?? (_completeDrydockCommand = new RelayCommand(CompleteDrydock, CanCompleteDrydock)); }
        }
        #endregion

        #region constructors
        public ManageDrydockNavigationViewModel()
            : base("Dry Dock", "Manage Dry Dock", new ResourceIcon("MoveToDrydockGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Command Methods

        /// <summary>
        /// OVERRIDE: Method to Refresh the View
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // The raw parameter is converted to a DrydockNavigationParameter first; a null result
            // leaves the previously stored ids in place.
            var navigationParameter = await ViewModelLocator.ParameterTransform.Transform(parameter);
            ExtractParameters(navigationParameter);
            // Permissions are loaded before any detail load, so the module commands' predicates
            // already see the current flags.
            await SetModuleNavigationSecurity(GetCurrentCancellationToken());
            DrydockStartParameter param = null;
            // The side filter is created and subscribed only once; later refreshes reuse it and
            // take its current DrydockParameter, keeping the user's earlier selection.
            if(DrydockSideView == null)
            {
                if (param == null)
                {
                    param = new DrydockStartParameter(NavigationContext);
                    // Outside the vessel view, the vessel picked earlier is preselected in the
                    // filter.
                    if (!IsVesselView)
                    {
                        param.MenuItem = _selectedVessel;
                    }
                }

                DrydockSideView = new DrydockOverviewSideFilterViewModel(param, NavigationContext,true);
                DrydockSideView.ApplyFilterAction += GetViewDetail;
            }
            else
            {
                param = DrydockSideView.DrydockParameter;
            }
            // The vessel list starts open only when no vessel view fixes the vessel.
            DrydockSideView.IsVesselsOpen = !IsVesselView;
            DrydockSideView.Refresh(param);
            // With a vessel already known, details load straight away; passing null makes
            // GetViewDetail keep the stored ids instead of overwriting them.
            if (param != null && param.MenuItem != null)
            {
                GetViewDetail(null);
            }
        }
        /// <summary>
        /// Method for when Any Command Changes has Been Raised
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-queries each command's predicate so that bound buttons follow changes to the
            // permission flags and the drydock id.
            if (NavigateToDefectManagerCommand != null) { NavigateToDefectManagerCommand.RaiseCanExecuteChanged(); }
            if (NavigateToWorkBasketCommand != null) { NavigateToWorkBasketCommand.RaiseCanExecuteChanged(); }
            if (NavigateToOrderListingCommand != null) { NavigateToOrderListingCommand.RaiseCanExecuteChanged(); }
            if (EditDrydockCommand != null) { EditDrydockCommand.RaiseCanExecuteChanged(); }
            if (ActivateDrydockCommand != null) { ActivateDrydockCommand.RaiseCanExecuteChanged(); }
            if (CompleteDrydockCommand != null) { CompleteDrydockCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Protected and Private methods
        private void ExtractParameters(DrydockNavigationParameter parameter)
        {
            // A null parameter changes nothing, so ids from an earlier navigation survive.
            if(parameter != null)
            {
                _vesselId = parameter.VesselId;
                _drydockId = parameter.DrydockId;
                _selectedVessel = parameter.SelectedUserMenuItem;
            }
        }
        /// <summary>
        /// Builds a single Module drop-down holding the defect-manager, work-basket and orders
        /// entries; each entry's enabled state comes from its command's predicate.
        /// </summary>
        private MenuItem CreateModuleNavigationItems()
        {
            var menuItem = new MenuItem();
            var dropDownModule = new MenuItemDropDownButton("Module", "PMSActionGeometry", new MenuItem()
            {
                Command = NavigateToDefectManagerCommand,
                Label ="Defect Manger",
                Icon = "DefectManagerGeometry"
            },
            new MenuItem()
            {
                Command = NavigateToWorkBasketCommand,
                Label = "Work Basket",
                Icon = "PlannedMaintenanceGeometry"
            },
            new MenuItem()
            {
                Command = NavigateToOrderListingCommand,
                Label = "Orders",
                Icon = "OrdersGeometry"
            })
            { DisplaySize = DisplaySize.Medium};
            menuItem.Items.Add(dropDownModule);
            return menuItem;
        }

        public async Task SetModuleNavigationSecurity(CancellationToken token)
        {
            // A null or empty module list leaves every flag unchanged.
            var ModuleList = await VMService.ModuleService.GetModules();
            if(ModuleList != null && ModuleList.Any())
            {
                _hasPlannedMaintenanceAccess = ModuleList.Any(x => x.ModuleName == "PlannedMaintenance");
                // The work-basket and order flags are read only when the planned-maintenance
                // module is listed; otherwise they keep their earlier values.
                if (_hasPlannedMaintenanceAccess)
                {
                    var plannedMaintenancePermission = await ServiceLocator.Current.GetInstance<EvraTo.Framework.Common.DataServices.IDataService>().SSSharedAPI.GetControlPermissionsByName("PlannedMaintenance", token);
                    // A control matches only when its id, upper-cased as text, equals the fixed
                    // identifier and its Permission is true, so the comparison does not depend on
                    // the Guid's text case.
                    _hasWorkBasketAccess = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "0399CE5B-96EC-480D-82CD-06C2EA3D3336" && x.Permission);
                    _hasRequisitionAndInventoryAccess = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "50DF7E9F-2F29-43D8-AB06-4691BEDF4242" && x.Permission);
                }
                // Defect-manager access depends only on the module being listed, with no
                // control-level check.
                _hasDefectManagerAccess = ModuleList.Any(x => x.ModuleName == "DefectManager");
            }

        }
        private void GetViewDetail(DrydockStartParameter parameter)
        {
            // The side filter passes the applied parameter and RefreshAsync passes null. A picked
            // vessel replaces the vessel id, the selected vessel becomes null if the menu item is
            // not a UserMenuItem, and the vessel list collapses.
            if (parameter != null && parameter.MenuItem != null)
            {
                _vesselId = parameter.MenuItem.Identifier;
                _selectedVessel = parameter.MenuItem as UserMenuItem;
                DrydockSideView.IsVesselsOpen = false;
            }
            // The load is started but not awaited, so SetUrl writes the address from the ids
            // already stored while the data is still arriving.
            GetViewDetailsAsync();
            SetUrl();
        }
        private void SetUrl()
        {
            // The navigation parameter keeps the selected menu item so the view can be reopened
            // from the address, while the tags carry only the two ids.
            var param = new DrydockNavigationParameter()
            {
                VesselId = _vesselId,
                DrydockId = _drydockId,
                SelectedUserMenuItem = _selectedVessel
            };
            var tags = new
            {
                VesselId = _vesselId,
                DrydockId =_drydockId
            };
            var url = new PageSourceParameters
            {
                PageTags = ContextDataHelper.GenerateSourceTags(tags),
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = "Drydock",
                    ViewName = "ManageDrydockNavigationView",
                    Param = param
                }
            };
            SetURL(url);
        }
        private async Task GetViewDetailsAsync()
        {
            // The busy counter is raised here and lowered in the finally block even if a load
            // throws; the token from an earlier load is released before this load's token is
            // created.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                // Both loads run at the same time, and only the drydock request receives the
                // token.
                await Task.WhenAll(GetVesselHeaderDetail(_vesselId),
                    GetDrydockHeaderDetail(cancelToken));
            }
            finally
            {
                RemoveIsBusy();
            }
            // Tabs are rebuilt only after both loads complete without an exception, so they are
            // refreshed with the newly assigned DrydockDetail.
            InitialiseTabItems();
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused; later calls only change its vessel
            // id and refresh it.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetDrydockHeaderDetail(CancellationToken token)
        {
            DrydockDetailResponse drydockDetail = null;
            var request = new DrydockDetailRequest()
            {
                VesselId = _vesselId,
                VdiId = _drydockId
            };

            // A blank drydock id skips the service call, and a cancelled request is swallowed;
            // both cases leave drydockDetail null and fall through to the empty view model below.
            try
            {
                if (!string.IsNullOrWhiteSpace(_drydockId))
                {
                    drydockDetail = await VMService.DataService.DrydockServiceAPI.GetDrydockDetailById(request, token);
                }
            }
            catch (OperationCanceledException) { }

            // DrydockDetail is replaced on every call and never left null, so the tabs always
            // receive an instance.
            if (drydockDetail != null )
            {
                DrydockDetail = new DrydockDetailResponseViewModel(drydockDetail, NavigationContext);
            }
            else
            {
                DrydockDetail = new DrydockDetailResponseViewModel(NavigationContext);
            }
        }

        private void InitialiseTabItems()
        {
            // The argument order sets the tab order, and only the detail tab receives the vessel
            // id.
            TabItems = new TabCollectionViewModel(NavigationContext, true, new DrydockDetailTabViewModel(NavigationContext, _vesselId),
                new DrydockDefectsTabViewModel(NavigationContext),
                new DrydockWorkBasketTabViewModel(NavigationContext),
                new DrydockOrdersTabViewModel(NavigationContext),
                new DrydockLogsTabViewModel(NavigationContext));
            // Every tab is refreshed with the same DrydockDetail; for example, the work-basket tab
            // simply forwards it to its base Refresh.
            foreach (var item in TabItems)
            {
                item.Refresh(DrydockDetail);
            }
        }

        private bool CanNavigateVessel()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }
        private void NavigateVessel()
        {
            VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(_vesselId);
        }

        private bool CanNavigateToDefectManager()
        {
            return _hasDefectManagerAccess;
        }
        private void NavigateToDefectManager()
        {
            // Navigation needs a selected vessel; without one, the command does nothing even when
            // it is enabled.
            if(_selectedVessel != null)
            {
                VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, null, null, false, false, false);
            }
        }
        private bool CanNavigateToWorkBasket()
        {
            return _hasWorkBasketAccess;
        }
        private void NavigateToWorkBasket()
        {
            if (_selectedVessel != null)
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, null, null, false, false);
            }
        }
        private bool CanNavigateToOrderListing()
        {
            return _hasRequisitionAndInventoryAccess;
        }
        private void NavigateToOrderListing()
        {
            if (_selectedVessel != null)
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateVesselOrders(_selectedVessel, null);
            }
        }
        /// <summary>
        /// Edit, activate and complete are enabled only while a drydock id is stored, and a
        /// whitespace-only id counts as missing.
        /// </summary>
        private bool CanEditDrydockDetails()
        {
            return !string.IsNullOrWhiteSpace(_drydockId);
        }
        private void EditDrydockDetails()
        { }
        private bool CanActivateDrydock()
        {
            return !string.IsNullOrWhiteSpace(_drydockId);
        }
        private void ActivateDrydock()
        { }
        private bool CanCompleteDrydock()
        {
            return !string.IsNullOrWhiteSpace(_drydockId);
        }
        private void CompleteDrydock()
        { }

        #endregion

        /// <summary>
        /// Each child view model is cleaned up and its field cleared, and the command fields are
        /// dropped so their getters would build new commands; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if(_drydockSideView != null)
            {
                _drydockSideView.Cleanup();
                _drydockSideView = null;
            }
            if(_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if(_drydockDetail != null)
            {
                _drydockDetail.Cleanup();
                _drydockDetail = null;
            }
            if(_tabItems!= null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }
            if(_moduleNavigation != null)
            {
                _moduleNavigation.Cleanup();
                _moduleNavigation = null;
            }
            _navigateToDefectManagerCommand = null;
            _navigateToWorkBasketCommand = null;
            _navigateToOrderListingCommand = null;
            _editDrydockCommand = null;
            _activateDrydockCommand = null;
            _completeDrydockCommand = null;
            base.Cleanup();
        }
    }
}
