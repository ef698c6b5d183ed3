/*
 * Drives a vessel procurement setup screen: a side filter supplies the chosen vessel, and
 * GetVesselComponentAsync then loads the vessel's position, header, tree-mode attribute and
 * sentinel value in parallel before SetSystemAreaTree builds a one-root system area tree and a
 * scrolling component list. Selecting a tree node expands it, reloads the component list with a
 * request built from the node and the search criteria, and computes a breadcrumb path of system
 * areas. Three flags choose between vessel-specific, master and alternate trees, and each change
 * rebuilds the tree. Shared fields carry results between these steps: _vesselId,
 * _useTreeWithComponentHierarchy and _isPassengerVessel are written by the loaders and read by
 * later requests. Commands open supplier details, maker details or the vessel listing, and Cleanup
 * releases every child model so RefreshAsync can rebuild.
 */
#region using

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Shared;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesProcureSetup
{
    /// <summary>
    /// Navigation view model whose loading is started from the side filter rather than from
    /// RefreshAsync, which only prepares the filter and search models.
    /// </summary>
    public class VesselProcurementSetupStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Identifier of the vessel whose tree and list were last built; set in SetSystemAreaTree
        /// and reused by the hierarchy lookup and by both supplier-details navigations, so it only
        /// follows SelectedVessel once the tree is rebuilt.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Parameter shared with the side filter; reset at each refresh, then either a fresh
        /// instance for a new side filter or the side filter's own Filter.
        /// </summary>
        private PlannedMaintenanceStartParameter _param;

        /// <summary>
        /// Filled from the selected node in GetComponentAreaHierarcyPath: a component node sets the
        /// component id and clears this, while a category node puts its CategoryId here and its
        /// ParentComponentId in the component id.
        /// </summary>
        private string _selectedSystemAreaId;
        private string _selectedComponentId;
        /// <summary>
        /// Passed unchanged as HierarchyTemplateId in every system area tree request.
        /// </summary>
        private string _hierarchyTemplateId;

        /// <summary>
        /// True only when the vessel attribute is returned with ValueBit set to true; a blank
        /// vessel id, cancelled call, missing attribute or null bit all leave it false.
        /// </summary>
        private bool _useTreeWithComponentHierarchy;
        /// <summary>
        /// Raw hierarchy rows from the last path lookup, cleared before each lookup so a skipped or
        /// cancelled call cannot reuse earlier rows.
        /// </summary>
        private List<ComponentHierarchyResponse> _componentHierarchy;

        #endregion

        #region Properties

        #region MainPage

        /// <summary>
        /// Created once in RefreshAsync, which subscribes GetVesselComponent to its
        /// ApplyFilterAction; Cleanup unsubscribes before releasing it.
        /// </summary>
        public VesProcComponentSideFilterViewModel SideListFilter
        {
            get
            {
                return _sideListFilter;
            }

            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);
            }
        }

        #endregion MainPage

        #region SELECTED VESSEL

        /// <summary>
        /// Written from the side filter's MenuItem when a vessel load starts; a change only
        /// re-evaluates commands, since the loading itself runs in GetVesselComponentAsync.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }

            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }

        #endregion SELECTED VESSEL

        #region Category Component Tree

        /// <summary>
        /// Tree source holding a single root node named after the vessel; SetSystemAreaTree empties
        /// and refills it rather than replacing the collection.
        /// </summary>
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get
            {
                return _categoryComponent;
            }

            set
            {
                Set(() => CategoryComponent, ref _categoryComponent, value);
            }
        }

        /// <summary>
        /// A change starts child loading and the breadcrumb lookup through
        /// OnSelectedCategoryComponentChanged.
        /// </summary>
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get
            {
                return _selectedCategoryComponent;
            }

            set
            {
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    OnSelectedCategoryComponentChanged();
                }
            }
        }

        /// <summary>
        /// flag to check if system Area is of type Alternate
        /// </summary>
        public bool IsAlternateSystemAreaTreeSelected
        {
            get
            {
                return _isAlternateSystemAreaTreeSelected;
            }

            set
            {
                // The three tree flags behave like radio buttons: setting one to true clears the
                // other two and rebuilds the tree once, while setting one to false does nothing
                // more, so all three can end up false together.
                if (Set(() => IsAlternateSystemAreaTreeSelected, ref _isAlternateSystemAreaTreeSelected, value))
                {
                    // Check if Alt is selected - If so, uncheck Vessel and Master
                    if (value)
                    {
                        // Alternate sends the same master-tree request as Master but skips the
                        // breadcrumb computation in GetComponentAreaHierarcyPath.
                        IsVesselSystemAreaTreeSelected = false;
                        IsMasterSystemAreaTreeSelected = false;
                        OnSystemAreaSelectionChange();
                    }
                }
            }
        }

        /// <summary>
        /// flag to check if system Area is of type Vessel Specific
        /// </summary>
        public bool IsVesselSystemAreaTreeSelected
        {
            get
            {
                return _isVesselSystemAreaTreeSelected;
            }

            set
            {
                // Vessel-specific is the only choice that sends ShowMasterTree as false; the flag
                // starts true, so this is the initial tree.
                if (Set(() => IsVesselSystemAreaTreeSelected, ref _isVesselSystemAreaTreeSelected, value))
                {
                    // Check if Vessel is selected - If so, uncheck Master and Alt
                    if (value)
                    {
                        IsMasterSystemAreaTreeSelected = false;
                        IsAlternateSystemAreaTreeSelected = false;
                        OnSystemAreaSelectionChange();
                    }
                }
            }
        }

        /// <summary>
        /// flag to check if system Area is of type Master
        /// </summary>
        public bool IsMasterSystemAreaTreeSelected
        {
            get
            {
                return _isMasterSystemAreaTreeSelected;
            }

            set
            {
                // Master additionally turns on component view and the final system area check for
                // the root node built in SetSystemAreaTree.
                if (Set(() => IsMasterSystemAreaTreeSelected, ref _isMasterSystemAreaTreeSelected, value))
                {
                    // Check if Master is selected - If so, uncheck Vessel and Alt
                    if (value)
                    {
                        IsVesselSystemAreaTreeSelected = false;
                        IsAlternateSystemAreaTreeSelected = false;
                        OnSystemAreaSelectionChange();
                    }
                }
            }
        }

        #endregion

        #region Vessel Headers

        /// <summary>
        /// Model holding the details of selected Vessel
        /// </summary>
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }

            set
            {
                // Never left null after a completed load: GetVesselHeaderDetail assigns an empty
                // model when no preview is found.
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        /// <summary>
        /// Path for Component's SyA
        /// </summary>
        public List<ComponentHierarchyResponseViewModel> ComponentAreaHierarchyList
        {
            get
            {
                return _componentAreaHierarchyList;
            }

            set
            {
                // Kept in descending Index order, the same order used to build SystemAreaPath.
                Set(() => ComponentAreaHierarchyList, ref _componentAreaHierarchyList, value);
            }
        }

        /// <summary>
        /// System Area path of the selected item
        /// </summary>
        public string SystemAreaPath
        {
            get
            {
                return _systemAreaPath;
            }

            set
            {
                Set(() => SystemAreaPath, ref _systemAreaPath, value);
            }
        }

        /// <summary>
        /// flag to keep SystemAreaTree open or close
        /// </summary>
        public bool IsSystemAreaTreeOpen
        {
            get
            {
                return _isSystemAreaTreeOpen;
            }

            set
            {
                // Starts true through its backing field initialiser.
                Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
            }
        }

        #endregion Vessel Headers

        #region Dynamic UI Properties

        public bool IsPassengerVessel
        {
            get
            {
                return _isPassengerVessel;
            }
            set
            {
                // Derived from the header preview's generic type; passenger vessels get a
                // component list with AutoPage turned off.
                Set(() => IsPassengerVessel, ref _isPassengerVessel, value);
            }
        }


        public VesselSentinelValueViewModel VesselSentinelValue
        {
            get
            {
                return _vesselSentinelValue;
            }

            set
            {
                // Not loaded in vessel view, where the previous value is kept.
                Set(() => VesselSentinelValue, ref _vesselSentinelValue, value);
            }
        }

        /// <summary>
        /// Vessel Next/Current Port
        /// </summary>
        public VesselPostionViewModel VesselNextPosition
        {
            get
            {
                return _vesselNextPosition;
            }

            set
            {
                // RemainingDaysStatus is computed from this object, so its change is raised here
                // too.
                if (Set(() => VesselNextPosition, ref _vesselNextPosition, value))
                {
                    RaisePropertyChanged(() => RemainingDaysStatus);
                }
            }
        }

        /// <summary>
        /// Zero or negative days read "Arrived", exactly 1 reads "1 Day to go", and any other count
        /// such as 3 reads "3 Days to go"; no position or entity gives an empty string.
        /// </summary>
        public string RemainingDaysStatus
        {
            get
            {

                if (VesselNextPosition != null && VesselNextPosition.Entity != null)
                {
                    if (VesselNextPosition.Entity.RemainingDaysforArrival <= 0)
                    {
                        return "Arrived";
                    }
                    if (VesselNextPosition.Entity.RemainingDaysforArrival == 1)
                    {
                        return $"{VesselNextPosition.Entity.RemainingDaysforArrival} Day to go";
                    }
                    return $"{VesselNextPosition.Entity.RemainingDaysforArrival} Days to go";
                }
                return "";
            }
        }

        #endregion Dynamic UI Properties

        #region Components
        /// <summary>
        /// Get values for Advanced Filter
        /// </summary>

        public bool IsAdvancedFilterApplied
        {
            get
            {
                return _isAdvancedFilterApplied;
            }

            set
            {
                // Besides refreshing commands, this flag decides which criteria
                // GetSearchRequestForComponent sends and which fields ClearSearch resets.
                if (Set(() => IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// search request model
        /// </summary>
        public SearchComponentReqViewModel SearchComp
        {
            get
            {
                return _searchComp;
            }
            set
            {
                // Created in Initialise, and again in RefreshAsync when Cleanup has released it.
                Set(() => SearchComp, ref _searchComp, value);
            }
        }

        /// <summary>
        /// List scroll view model
        /// </summary>
        public VesComponentScrollCollectionViewModel ComponentList
        {
            get
            {
                return _componentList;
            }
            set
            {
                // Replaced for each vessel in SetSystemAreaTree; its OnRefreshComplete and
                // OnItemSelect events re-evaluate commands because both supplier commands depend
                // on its SelectedItem.
                Set(() => ComponentList, ref _componentList, value);
            }
        }

        #endregion Components

        /// <summary>
        ///  Context Menu 
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            // Built once in Initialise with a single entry bound to UpdateSupDetails.
            get
            {
                return _contextMenu;
            }
        }

        #endregion

        #region Commands

        public RelayCommand ViewSupDetails
        {
            get
            {
                // Each command is created on first get and cached; RaiseCommandChanges only
                // notifies commands that already exist, and Cleanup drops the caches so a later
                // get builds a new one.
                return _viewSupDetails ?? (_viewSupDetails = new RelayCommand(ViewSupplierDetails, CanViewSupplierDetails));
            }
        }

        /// <summary>
        /// Clear search Commad
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch));
            }
        }

        /// <summary>
        /// Search Commad
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponent, CanSearchComponent));
            }
        }
        /// <summary>
        /// update Supplier Details
        /// </summary>
        public RelayCommand UpdateSupDetails
        {
            get
            {
                return _updateSupDetails ?? (_updateSupDetails = new RelayCommand(UpdateSupplierDetails, CanUpdateSupplierDetails));
            }
        }

        /// <summary>
        /// Maker Details
        /// </summary>
        public RelayCommand<string> NavigateToMakerDetailsCommand
        {
            get
            {
                return _navigateToMakerDetailsCommand ?? (_navigateToMakerDetailsCommand = new RelayCommand<string>(NavigateToMakerDetails));
            }
        }

        /// <summary>
        /// Navigate Vessel
        /// </summary>
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand =
                    new RelayCommand(NavigateVessel));
            }
        }

        /// <summary>
        /// Clear Filter Command
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand =
                    new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the title and icon to the base; all other setup happens in Initialise and
        /// RefreshAsync.
        /// </summary>
        public VesselProcurementSetupStartViewModel() : base("Vessel Procurement Setup", " Vessel Procurement Setup", new ResourceIcon("PurchasingGeometry"))
        {
        }

        #endregion

        #region Methods

        #region VMMethods

        /// <summary>
        /// Builds the search model and the context menu before the base initialisation runs.
        /// </summary>
        protected override void Initialise()
        {
            SearchComp = new SearchComponentReqViewModel(NavigationContext, false);

            _contextMenu = InitialiseContexMenu();

            base.Initialise();
        }

        /// <summary>
        /// Reading UpdateSupDetails here creates and caches that command, so the menu entry and
        /// RaiseCommandChanges share the same instance.
        /// </summary>
        private List<MenuItem> InitialiseContexMenu()
        {
            return new List<MenuItem>
            {

                new MenuItem()
            {
                Label = "Update Supplier Details",
                Command = UpdateSupDetails,
                Icon = new ResourceIcon("SupplierAttachGeometry"),
                EllipseSize = 17

            },

            };
        }

        /// <summary>
        /// Prepares the models that Cleanup may have released and hands the current parameter to
        /// the side filter; the vessel data itself is loaded when the side filter raises
        /// ApplyFilterAction.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Reset so that a new side filter starts from a fresh parameter rather than one left
            // over from an earlier refresh.
            _param = null;
            UserMenuItem param = null;

            if (SearchComp == null)
            {
                SearchComp = new SearchComponentReqViewModel(NavigationContext, false);
            }

            if (SideListFilter == null)
            {
                if (_param == null)
                {
                    _param = new PlannedMaintenanceStartParameter();
                }
                SideListFilter = new VesProcComponentSideFilterViewModel(_param, NavigationContext);
                SideListFilter.ApplyFilterAction += GetVesselComponent;
            }
            else
            {
                // With an existing side filter its own Filter becomes the parameter, keeping the
                // earlier choices.
                _param = SideListFilter.Filter;
            }

            if (_param != null)
            {
                _param.MenuItem = param;
            }

            if (param != null)
            {
                IsVesselSystemAreaTreeSelected = true;
                await GetVesselComponentAsync(null);
            }
            else
            {
                // Keeps the vessel list open for choosing a vessel unless the screen runs in
                // vessel view.
                SideListFilter.IsVesselsOpen = !IsVesselView;
            }

            // Runs on every refresh, after the side filter is known to exist.
            SideListFilter.Refresh(_param);

        }

        /// <summary>
        /// Null checks are needed because commands exist only after their getters have been read at
        /// least once.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

            if (_updateSupDetails != null)
            {
                _updateSupDetails.RaiseCanExecuteChanged();
            }

            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }

            if (_viewSupDetails != null)
            {
                _viewSupDetails.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Opens the supplier details view with View set to false; the Action entry is
        /// SearchComponent, which reruns the component search when invoked. It reads
        /// ComponentList.SelectedItem, which CanViewSupplierDetails requires to be set.
        /// </summary>
        private void ViewSupplierDetails()
        {
            var param = new Dictionary<string, object>
            {
                { Constant.VesselId, _vesselId },
                { Constant.Action, new Action(SearchComponent) },
                { Constant.ComponentIds, ComponentList.SelectedItem.ComponentId },
                { "View", false }
            };

            VMService.ModuleNavigationService.ProcurementMaintenance.NavigationToVesProcUpdateSupplierDetails(NavigationContext, param);
        }

        /// <summary>
        /// Re-evaluated whenever the list completes a refresh or an item is selected, through the
        /// list events wired in SetSystemAreaTree.
        /// </summary>
        private bool CanViewSupplierDetails()
        {
            return ComponentList != null && ComponentList.SelectedItem != null;
        }


        /// <summary>
        /// Handler for the side filter's ApplyFilterAction; it starts the load without awaiting it,
        /// so the handler returns at once.
        /// </summary>
        private void GetVesselComponent(PlannedMaintenanceStartParameter parameter)
        {
            // Component Click Trigger
            var async = GetVesselComponentAsync(parameter);
        }

        /// <summary>
        /// Runs only once the side filter has vessels: it closes the vessel list, takes the
        /// filter's MenuItem as SelectedVessel, swaps in a new cancellation token and runs four
        /// lookups in parallel. SetSystemAreaTree waits for all four because it reads the header
        /// name for the root, the passenger flag for paging and the tree-mode flag for the tree
        /// request.
        /// </summary>
        private async Task GetVesselComponentAsync(PlannedMaintenanceStartParameter parameter)
        {
            if (SideListFilter != null && SideListFilter.Vessels != null)
            {
                SideListFilter.IsVesselsOpen = false;
                if (SideListFilter.Filter != null)
                {
                    SelectedVessel = SideListFilter.Filter.MenuItem;
                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // Each lookup below catches OperationCanceledException and falls back to an empty
                // view model instead of failing the whole batch.
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                try
                {
                    await Task.WhenAll
                        (
                            GetVesselPosition(cancelToken),
                            GetVesselHeaderDetail(cancelToken),
                            CheckNewSysteamAreaComponentTreeApplicable(SelectedVessel != null ? SelectedVessel.Identifier : null, cancelToken),
                            GetVesselSentinelValue(SelectedVessel != null ? SelectedVessel.Identifier : null, cancelToken)
                        );
                }
                finally
                {
                    // In finally so the busy indicator is released even if a lookup throws
                    // something other than a cancellation.
                    RemoveIsBusy();
                }

                // Outside the try, so the tree is only rebuilt when Task.WhenAll completed without
                // an exception.
                SetSystemAreaTree();
            }
        }

        private void OnSelectedVesselChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// A missing vessel, a blank identifier, a cancellation or a null result all yield an empty
        /// VesselPreviewViewModel; a found preview also sets IsPassengerVessel and fills a blank
        /// DisplayText on the selected vessel with the preview name.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken cancelToken)
        {
            VesselPreview vesselDetail = null;

            try
            {
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI
                        .GetVesselPreviewById(SelectedVessel.Identifier, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }

            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
                // Compares the preview's VgtId with the key value of VesselGenericType.Passenger.
                IsPassengerVessel = vesselDetail.VgtId == EnumsHelper.GetKeyValue<VesselGenericType>(VesselGenericType.Passenger);
                if (SelectedVessel != null)
                {
                    if (string.IsNullOrWhiteSpace(SelectedVessel.DisplayText))
                    {
                        SelectedVessel.DisplayText = VesselHeaderDetail.Name;
                    }
                }
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Requests only the IsComponentHierarchyApplicableInSystemTree attribute for the vessel
        /// and stores its bit in _useTreeWithComponentHierarchy for later tree requests; a blank
        /// vessel id skips the call.
        /// </summary>
        private async Task CheckNewSysteamAreaComponentTreeApplicable(string vesselId, CancellationToken token)
        {
            List<VesselSpecificAttribute> vesselSpecificAttribute = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {

                    vesselSpecificAttribute = await VMService.DataService.VesselServiceCoreAPI
                    .GetVesselSpecificAttributes
                    (
                        new GetVesselSpecificAttributesRequest()
                        {
                            VesselId = vesselId,
                            AttributeType = new List<VesselSpecificAttributeType> { VesselSpecificAttributeType.IsComponentHierarchyApplicableInSystemTree }
                        }
                        , token
                    );
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Traced results: an attribute with ValueBit true gives true, ValueBit false gives
            // false, and a null ValueBit or no matching attribute gives false.
            if (vesselSpecificAttribute != null && vesselSpecificAttribute.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.IsComponentHierarchyApplicableInSystemTree)))
            {
                VesselSpecificAttribute specificAttribute = vesselSpecificAttribute.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.IsComponentHierarchyApplicableInSystemTree));

                if (specificAttribute != null && specificAttribute.ValueBit.HasValue)
                {
                    _useTreeWithComponentHierarchy = specificAttribute.ValueBit.Value;
                }
                else
                {
                    _useTreeWithComponentHierarchy = false;
                }
            }
            else
            {
                _useTreeWithComponentHierarchy = false;
            }
        }

        /// <summary>
        /// Both tasks start without being awaited, so commands are re-evaluated at once for the new
        /// selection; GetChildComponents raises them again when it finishes.
        /// </summary>
        private void OnSelectedCategoryComponentChanged()
        {
            var childComponentsTask = GetChildComponents();
            var hierarchyPathTask = GetComponentAreaHierarcyPath(GetCurrentCancellationToken());
            RaiseCommandChanges();
        }

        /// <summary>
        /// A cleared selection only refreshes commands. Otherwise the node is expanded through the
        /// system area tree service when a vessel identifier exists, and the component list is
        /// reloaded for the node with the current criteria.
        /// </summary>
        private async Task GetChildComponents()
        {
            if (_selectedCategoryComponent == null)
            {
                RaiseCommandChanges();
                return;
            }

            SystemAreaTreeSearchRequest systemAreaSearchRequest = GetSystemAreaTreeSearchRequest();

            if (systemAreaSearchRequest != null)
                await SelectedCategoryComponent.RefreshPMSComponentSystemAreaTree(systemAreaSearchRequest, GetCurrentCancellationToken());


            // The list is null until SetSystemAreaTree or SearchComponent has created it.
            if (_componentList != null)
            {
                ComponentList.RefreshComponentDetails(GetSearchRequestForComponent());
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Master and Alternate both set ShowMasterTree; only vessel-specific, or no flag at all,
        /// sends false. Without a vessel identifier no request is built and the tree is not
        /// expanded.
        /// </summary>
        private SystemAreaTreeSearchRequest GetSystemAreaTreeSearchRequest()
        {
            if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
            {
                return new SystemAreaTreeSearchRequest()
                {
                    VesselId = SelectedVessel.Identifier,
                    ShowMasterTree = IsMasterSystemAreaTreeSelected || IsAlternateSystemAreaTreeSelected,
                    RefreshTree = false,
                    HierarchyTemplateId = _hierarchyTemplateId,
                    ModuleId = EnumsHelper.GetKeyValue(VesselModules.ProcurementMaintenance),
                    UseTreeWithComponentHierarchy = _useTreeWithComponentHierarchy
                };
            }
            return null;
        }

        /// <summary>
        /// Computes the breadcrumb for the selected node: a node with SyaId is a top-level system
        /// area and becomes a one-entry path with its own name and no service call, while any other
        /// node is looked up by the ids set below. With the alternate tree, or with no selected
        /// node, the path and list are left as they were.
        /// </summary>
        private async Task GetComponentAreaHierarcyPath(CancellationToken cancelToken)
        {
            _componentHierarchy = null;

            if (SelectedCategoryComponent != null)
            {
                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId))
                {
                    _selectedComponentId = SelectedCategoryComponent.ComponentId;
                    _selectedSystemAreaId = null;
                }
                else
                {
                    _selectedSystemAreaId = SelectedCategoryComponent.CategoryId;
                    _selectedComponentId = SelectedCategoryComponent.ParentComponentId;
                }
            }

            if (!_isAlternateSystemAreaTreeSelected)
            {
                if (SelectedCategoryComponent != null && string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                {
                    //so we know that we are not clicking at Top Level System Area - Calculate its Hierarchy

                    try
                    {
                        // With both ids blank there is no call, and the empty result below clears
                        // the path.
                        if (!string.IsNullOrWhiteSpace(_selectedSystemAreaId) || !string.IsNullOrWhiteSpace(_selectedComponentId))
                        {
                            _componentHierarchy = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy
                            (
                                new GetComponentHierarchyRequest()
                                {
                                    VesselId = _vesselId,
                                    ComponentId = _selectedComponentId,
                                    SystemAreaId = _selectedSystemAreaId
                                }
                            , cancelToken
                            );
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        //just do nothing and return
                    }

                    if (_componentHierarchy != null && _componentHierarchy.Any())
                    {
                        // Example: rows Engine Room (Index 2), Main Engine (Index 1) and Pump
                        // (Index 0) sort to that same order, so the path reads "Engine Room > Main
                        // Engine > Pump".
                        ComponentAreaHierarchyList = new List<ComponentHierarchyResponseViewModel>(_componentHierarchy.Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)));
                        ComponentAreaHierarchyList = ComponentAreaHierarchyList.OrderByDescending(x => x.Index).ToList();
                        SystemAreaPath = string.Join(" > ", _componentHierarchy.OrderByDescending(x => x.Index).Select(y => y.Name).ToList());
                    }
                    else
                    {
                        // No rows, a skipped call or a cancelled call clear the list and leave an
                        // empty path.
                        ComponentAreaHierarchyList = null;
                        SystemAreaPath = string.Empty;
                    }
                }
                else
                {
                    if (SelectedCategoryComponent != null && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                    {
                        //so we know that we are clicking at Top Level System Area - Set Hierarchy
                        ComponentAreaHierarchyList = new List<ComponentHierarchyResponseViewModel>
                        {
                            new ComponentHierarchyResponseViewModel(new ComponentHierarchyResponse()
                            {
                                Name = SelectedCategoryComponent.Name,
                                TopSystemAreaId = SelectedCategoryComponent.SyaId
                            }, NavigationContext)
                        };
                        SystemAreaPath = SelectedCategoryComponent.Name;
                    }
                }
            }
        }

        /// <summary>
        /// The tree is only rebuilt once a vessel has been chosen; before that the flag changes are
        /// just stored.
        /// </summary>
        private void OnSystemAreaSelectionChange()
        {
            if (SelectedVessel != null)
            {
                SetSystemAreaTree();
            }
        }

        /// <summary>
        /// Rebuilds the tree as one root node named after the vessel and selects it, which starts
        /// child loading and the breadcrumb lookup for the root. Then a new component list is
        /// created for a vessel with an identifier and primed with that vessel; an existing list
        /// already on the selected vessel is refreshed instead.
        /// </summary>
        private void SetSystemAreaTree()
        {
            if (VesselHeaderDetail != null)
            {
                ComponentCategoryTreeResponseViewModel vesselSystemAreaTree = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                {
                    Name = VesselHeaderDetail.Name

                }, NavigationContext, new ComponentCategoryTreeParameters
                {
                    IsComponentView = IsMasterSystemAreaTreeSelected,
                    IsFinalSystemAreaCheckRequired = IsMasterSystemAreaTreeSelected
                });

                if (CategoryComponent == null)
                {
                    // Created once and then reused, so the tree control keeps the same collection
                    // across vessel changes.
                    CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(NavigationContext);
                }

                // Old nodes are cleaned up before removal so that the new root is the only item.
                CategoryComponent.CleanupItems();
                CategoryComponent.Clear();
                CategoryComponent.Add(vesselSystemAreaTree);
                // The root is a new object each time, so this always changes the selection and
                // triggers OnSelectedCategoryComponentChanged.
                SelectedCategoryComponent = CategoryComponent.FirstOrDefault();

                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    _vesselId = SelectedVessel.Identifier;

                    //Create a new Scroll List
                    ComponentList = new VesComponentScrollCollectionViewModel(NavigationContext, null);
                    ComponentList.OnRefreshComplete += RaiseCommandChanges;
                    ComponentList.OnItemSelect += RaiseCommandChanges;
                    // Uses the passenger flag from the last header load, which
                    // GetVesselComponentAsync finishes before calling here.
                    ComponentList.AutoPage = !_isPassengerVessel;
                }

                // A list created just above has no VesselId, so for a new vessel this comparison
                // is unequal and the list is set up as an initial load with the selected vessel.
                if (!Equals(ComponentList.VesselId, SelectedVessel.Identifier))
                {
                    ComponentList.IsInitialLoad = true;
                    ComponentList.IsInitialApiCall = true;
                    ComponentList.VesselId = SelectedVessel.Identifier;
                    ComponentList.SelectedVessel = SelectedVessel;
                }
                else if (!string.IsNullOrWhiteSpace(ComponentList.VesselId))
                {
                    ComponentList.Refresh();
                }
            }
        }

        /// <summary>
        /// Skipped entirely in vessel view, leaving the previous value and the busy indicator
        /// untouched; a blank id or a cancellation yields an empty model.
        /// </summary>
        private async Task GetVesselSentinelValue(string vesselId, CancellationToken token)
        {
            if (IsVesselView)
                return;

            AddIsBusy();
            VesselSentinelValue vesselSentinelValue = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    vesselSentinelValue = await VMService.DataService.SSSentinelAPI.GetVesselSentinelValueById(vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSentinelValue != null)
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(vesselSentinelValue, NavigationContext);
            }
            else
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Releases the previous position first, which also resets RemainingDaysStatus to an empty
        /// string, then keeps the position with the earliest DateOfArrival; with arrivals on the
        /// 5th and the 2nd, the 2nd is chosen. With no positions a placeholder is built from the
        /// vessel's identifier and display text.
        /// </summary>
        private async Task GetVesselPosition(CancellationToken token)
        {
            List<VesselPosition> vesselPositions = null;
            VesselPosition nextPosition = null;

            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }


            try
            {
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    vesselPositions = await VMService.DataService.VesselServiceCoreAPI
                        .GetVesselCurrentPositions(new[] { SelectedVessel.Identifier }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }

            if (vesselPositions != null && vesselPositions.Any())
                nextPosition = vesselPositions.OrderBy(x => x.DateOfArrival).FirstOrDefault();
            VesselNextPosition = nextPosition != null ? new VesselPostionViewModel(nextPosition, NavigationContext) : new VesselPostionViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel.DisplayText);
        }

        /// <summary>
        /// Basic criteria are always reset, advanced criteria only while the advanced filter is on;
        /// the search then reruns so the list matches the cleared criteria.
        /// </summary>
        private void ClearSearch()
        {
            if (SearchComp != null)
            {
                SearchComp.ComponentName = null;
                SearchComp.MakerId = null;
                if (SearchComp.MakerLookup != null)
                {
                    // The selection is cleared before the lookup items are cleaned up, so no
                    // selected item refers to a released entry.
                    SearchComp.MakerLookup.SelectedItem = null;
                    SearchComp.MakerLookup.CleanupItems();
                }

                //Advance Filters

                if (IsAdvancedFilterApplied)
                {
                    if (SearchComp.DesignerLookup != null)
                    {
                        SearchComp.DesignerLookup.SelectedItem = null;
                        SearchComp.DesignerLookup.CleanupItems();
                    }

                    if (SearchComp.TypeLookup != null)
                    {
                        SearchComp.TypeLookup.SelectedItem = null;
                        SearchComp.TypeLookup.CleanupItems();
                    }

                    SearchComp.OnlyWithClassCode = null;
                    SearchComp.IsCritical = null;

                    SearchComp.ClassCode = null;
                    SearchComp.AlternateName = null;
                    SearchComp.AlternativeNumber = null;
                    SearchComp.ModelId = null;
                    SearchComp.DesignerId = null;
                    SearchComp.IsCritical = null;
                    SearchComp.IsAssigned = null;

                    // Runs after the nulls so criticality ends at its default rather than null.
                    SearchComp.SetDefaultCriticality();
                }
            }

            SearchComponent();
        }

        /// <summary>
        /// SetSystemAreaTree satisfies both conditions by filling the tree and selecting its root.
        /// </summary>
        private bool CanSearchComponent()
        {
            return CategoryComponent != null && SelectedCategoryComponent != null;
        }

        /// <summary>
        /// Reuses the list by clearing it, or creates one bound to SelectedVessel, then reloads it
        /// with a request for the current node and criteria; supplier details also receive this
        /// method as their Action.
        /// </summary>
        private void SearchComponent()
        {
            //Create a new Scroll List
            if (ComponentList == null)
            {
                ComponentList = new VesComponentScrollCollectionViewModel(NavigationContext, SelectedVessel);
            }
            else
            {
                ComponentList.Clear();
            }
            ComponentList.OnRefreshComplete += RaiseCommandChanges;
            ComponentList.OnItemSelect += RaiseCommandChanges;
            ComponentList.RefreshComponentDetails(GetSearchRequestForComponent());
        }

        /// <summary>
        /// Node mapping: a top-level area with SyaId sends it as TopSystemAreaId and no
        /// SyatemAreaId, while any other node sends its CategoryId as SyatemAreaId; a
        /// ParentComponentId, when present, replaces ComponentId. Example: CategoryId C1,
        /// ParentComponentId P1 and blank SyaId give SyatemAreaId C1, ComponentId P1 and a blank
        /// TopSystemAreaId.
        /// </summary>
        private SearchComponentReq GetSearchRequestForComponent()
        {
            SearchComponentReq searchRequest = new SearchComponentReq()
            {
                VesselId = SelectedVessel != null ? SelectedVessel.Identifier : null,
            };

            if (SelectedCategoryComponent != null)
            {
                searchRequest.SyatemAreaId = string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId) ? SelectedCategoryComponent.CategoryId : null;
                searchRequest.ComponentId = SelectedCategoryComponent.ComponentId;
                searchRequest.TopSystemAreaId = SelectedCategoryComponent.SyaId;

                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentComponentId))
                {
                    searchRequest.ComponentId = SelectedCategoryComponent.ParentComponentId;
                }
            }
            // The module id is set in both modes.
            searchRequest.ModuleId = EnumsHelper.GetKeyValue(VesselModules.ProcurementMaintenance);
            if (_isAdvancedFilterApplied)
            {
                // In advanced mode blank strings become null so they are not sent as criteria.
                searchRequest.DesignerId = !string.IsNullOrWhiteSpace(SearchComp.DesignerId) ? SearchComp.DesignerId : null;
                searchRequest.MakerId = !string.IsNullOrWhiteSpace(SearchComp.MakerId) ? SearchComp.MakerId : null;
                searchRequest.ModelId = !string.IsNullOrWhiteSpace(SearchComp.ModelId) ? SearchComp.ModelId : null;

                searchRequest.IsCritical = SearchComp.GetCriticality();
                // A checked IsAssigned sends false, and anything else sends null; a checked
                // OnlyWithClassCode sends true, and anything else sends null.
                searchRequest.IsAssigned = SearchComp.IsAssigned == true ? false : default(bool?);
                searchRequest.AlternativeNumber = !string.IsNullOrWhiteSpace(SearchComp.AlternativeNumber) ? SearchComp.AlternativeNumber : null;
                searchRequest.AlternateName = !string.IsNullOrWhiteSpace(SearchComp.AlternateName) ? SearchComp.AlternateName : null;
                searchRequest.OnlyWithClassCode = SearchComp.OnlyWithClassCode == true ? true : default(bool?);
                searchRequest.ClassCode = !string.IsNullOrWhiteSpace(SearchComp.ClassCode) ? SearchComp.ClassCode : null;
                searchRequest.ComponentName = !string.IsNullOrWhiteSpace(SearchComp.ComponentName) ? SearchComp.ComponentName : null;
            }
            else
            {
                // Basic mode sends only the component name and maker with the three flags null;
                // designer, model, class code and the alternate fields are not set.
                searchRequest.IsAssigned = default(bool?);
                searchRequest.OnlyWithClassCode = default(bool?);
                searchRequest.IsCritical = default(bool?);
                searchRequest.ComponentName = !string.IsNullOrWhiteSpace(SearchComp.ComponentName) ? SearchComp.ComponentName : null;
                searchRequest.MakerId = !string.IsNullOrWhiteSpace(SearchComp.MakerId) ? SearchComp.MakerId : null;
            }

            return searchRequest;
        }

        /// <summary>
        /// Same navigation as ViewSupplierDetails but with View set to true; it is also reachable
        /// from the context menu entry.
        /// </summary>
        private void UpdateSupplierDetails()
        {
            var param = new Dictionary<string, object>
            {
                { Constant.VesselId, _vesselId },
                { Constant.Action, new Action(SearchComponent) },
                { Constant.ComponentIds, ComponentList.SelectedItem.ComponentId },
                { "View", true }
            };

            VMService.ModuleNavigationService.ProcurementMaintenance.NavigationToVesProcUpdateSupplierDetails(NavigationContext, param);
        }

        private bool CanUpdateSupplierDetails()
        {
            return ComponentList != null && ComponentList.SelectedItem != null;
        }

        /// <summary>
        /// Passes the maker id through exactly as the command parameter supplies it.
        /// </summary>
        private void NavigateToMakerDetails(string makerId)
        {
            VMService.ModuleNavigationService.Common.NavigateToMakerDetailsView(NavigationContext, makerId);
        }

        /// <summary>
        /// Does nothing unless the header has both a non-blank name and a non-blank id.
        /// </summary>
        private void NavigateVessel()
        {
            if (VesselHeaderDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.Name) && !string.IsNullOrWhiteSpace(VesselHeaderDetail.Id))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(VesselHeaderDetail.Id);
            }
        }

        /// <summary>
        /// Notifications are suspended while every column's filters are cleared, so the grid
        /// receives the change once when they resume rather than once per column.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Only requires a grid argument; the grid's filter state is not checked.
        /// </summary>
        private bool CanClearFilters(VGridView arg)
        {
            if (arg != null)
                return true;

            return false;
        }

        #endregion VMMethods

        #region UIMethods

        /// <summary>
        /// Dispose Memory
        /// </summary>
        public override void Cleanup()
        {

            // Releases child view models before nulling them so RefreshAsync and SetSystemAreaTree
            // can rebuild them later.
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (CategoryComponent != null)
            {
                CategoryComponent.CleanupItems();
                CategoryComponent.Clear();
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }

            if (SideListFilter != null)
            {
                // Unsubscribed before the side filter is cleaned up so it can no longer start a
                // vessel load on this instance.
                SideListFilter.ApplyFilterAction -= GetVesselComponent;
                SideListFilter.Cleanup();
                SideListFilter = null;
            }

            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }

            if (SelectedCategoryComponent != null)
            {
                SelectedCategoryComponent.Cleanup();
                SelectedCategoryComponent = null;
            }

            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (ComponentAreaHierarchyList != null)
            {
                ComponentAreaHierarchyList.ForEach(x => x.Cleanup());
                ComponentAreaHierarchyList.Clear();
                ComponentAreaHierarchyList = null;
            }

            // Backing fields are cleared directly here, so no property-change notification is
            // raised for these models.
            if (_vesselSentinelValue != null)
            {
                _vesselSentinelValue.Cleanup();
                _vesselSentinelValue = null;
            }

            if (_componentList != null)
            {
                _componentList.Cleanup();
                _componentList = null;
            }

            if (_searchComp != null)
            {
                _searchComp.Cleanup();
                _searchComp = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            // Dropping the cached commands makes the next getter access build new commands.
            _updateSupDetails = null;
            _searchCommand = null;
            _clearCommand = null;
            _navigateToMakerDetailsCommand = null;
            _navigateVesselCommand = null;
            _clearFilterCommand = null;
            _viewSupDetails = null;

            base.Cleanup();
        }

        #endregion

        #endregion

        #region Properties - Private

        private VesProcComponentSideFilterViewModel _sideListFilter;

        private UserMenuItem _selectedVessel;

        /// <summary>
        /// Starts true, so the vessel-specific tree is the initial choice.
        /// </summary>
        private bool _isVesselSystemAreaTreeSelected = true;

        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        private bool _isAlternateSystemAreaTreeSelected;
        private bool _isMasterSystemAreaTreeSelected;

        private VesselPreviewViewModel _vesselHeaderDetail;
        private List<ComponentHierarchyResponseViewModel> _componentAreaHierarchyList;
        private string _systemAreaPath;
        private bool _isSystemAreaTreeOpen = true;
        private bool _isPassengerVessel;

        private VesselSentinelValueViewModel _vesselSentinelValue;
        private VesselPostionViewModel _vesselNextPosition;

        private bool _isAdvancedFilterApplied;

        private SearchComponentReqViewModel _searchComp;
        private VesComponentScrollCollectionViewModel _componentList;
        private List<MenuItem> _contextMenu;
        private RelayCommand _viewSupDetails;
        private RelayCommand _clearCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _updateSupDetails;
        private RelayCommand<string> _navigateToMakerDetailsCommand;
        private RelayCommand _navigateVesselCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        #endregion
    }
}
