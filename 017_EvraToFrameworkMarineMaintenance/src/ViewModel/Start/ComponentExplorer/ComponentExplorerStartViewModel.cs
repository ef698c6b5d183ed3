/*
 * Drives a component explorer screen made of three parts: a category tree rooted at an "All" node,
 * a set of filter inputs, and a scrolling search collection of components. Refresh builds the
 * tree, lookups, criticality list and listing in that order. Changing the selected tree node loads
 * that node's subtree and hierarchy path concurrently, then refreshes the listing. The listing
 * reloads only after the first tree load, only when a system area or top system area is selected,
 * and only when a component name is filled in; the request combines the selected node with either
 * the basic or the advanced filters. Locate walks the fetched hierarchy path down the tree,
 * refreshing each node's children, to reselect the node that holds the chosen listing row.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.MarineMaintenance.Messages;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using Criticality = EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations.Criticality;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentExplorer
{   
    public class ComponentExplorerStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Hierarchy path kept for TraverseThroughComponentAreaList, sorted by Index descending. It
        /// is only replaced when a fetch returns entries, so an empty result leaves the earlier
        /// path in place.
        /// </summary>
        private List<ComponentHierarchyResponse> _componentHierarchy;

        /// <summary>
        /// Set to true by an explicit search and back to false by a tree selection change. While
        /// true, the request always asks for child components.
        /// </summary>
        private bool _isFilterSearch;

        private MenuItem _addAction;

        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;

        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;

        /// <summary>
        /// Created once by InitialiseComponentListing and then reused. Its OnRefreshComplete
        /// callback re-evaluates the export command after each load.
        /// </summary>
        private ComponentExplorerSearchScrollCollection _componentList;

        /// <summary>
        /// Switches GetSearchRequestForComponent and ClearSearch between the basic filter set (name
        /// and maker) and the full advanced set.
        /// </summary>
        private bool _isAdvancedFilterApplied;

        private string _componentName;

        private DesignerLookupControlViewModel _designerLookup;

        private MakerLookupControlViewModel _makerLookup;

        private ModelLookupControlViewModel _typeLookup;

        private SpecialisedObservableCollection<Criticality> _criticality;

        /// <summary>
        /// In advanced mode the key value of this selection decides the request's Criticality flag;
        /// null leaves that flag untouched.
        /// </summary>
        private Criticality? _selectedCriticality;

        private string _alternativeNumber;

        private List<MenuItem> _contextMenu;

        /// <summary>
        /// Bound hierarchy path. When no path is returned for a top system area, it holds a single
        /// entry built from the selected node instead.
        /// </summary>
        private List<ComponentHierarchyResponse> _componentAreaHierarchyList;

        private FleetMultiSelectLookup _fleetLookup;

        private RelayCommand _addCommand;

        private RelayCommand _searchCommand;

        private RelayCommand _clearCommand;

        private RelayCommand _refreshComponentsCommand;

        private RelayCommand _locateComponentCommand;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The constructor only hands the title, description and icon to the base class; all screen
        /// data is built later in Refresh.
        /// </summary>
        public ComponentExplorerStartViewModel() : base("Component Explorer", "Component Explorer listing view", new ResourceIcon("ComponentGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }      

        #endregion Public Constructors

        #region Properties
         
        public bool IsSystemAreaTreeOpen
        {
            get { return _isSystemAreaTreeOpen; }
            set { Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value); }
        }

        /// <summary>
        /// Built on first read and cached, so the same menu instance is returned until Cleanup
        /// clears it.
        /// </summary>
        public MenuItem AddAction => _addAction ?? (_addAction = CreateAddAction());

        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }

        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // The reload only happens when Set reports a real change, so assigning the same
                // node again does not start another load.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    OnSelectedCategoryComponentChanged();
                }
            }
        }

        public ComponentExplorerSearchScrollCollection ComponentList
        {
            get { return _componentList; }
            set { Set(() => ComponentList, ref _componentList, value); }
        }

        public bool IsAdvancedFilterApplied
        {
            get { return _isAdvancedFilterApplied; }
            set
            {
                // Re-evaluates the commands, because switching filter modes changes what a search
                // sends.
                if (Set(() => IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string ComponentName
        {
            get { return _componentName; }
            set { Set(() => ComponentName, ref _componentName, value); }
        }

        public DesignerLookupControlViewModel DesignerLookup
        {
            get { return _designerLookup; }
            set { Set(() => DesignerLookup, ref _designerLookup, value); }
        }

        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set { Set(() => MakerLookup, ref _makerLookup, value); }
        }

        public ModelLookupControlViewModel TypeLookup
        {
            get { return _typeLookup; }
            set { Set(() => TypeLookup, ref _typeLookup, value); }
        }

        public SpecialisedObservableCollection<Criticality> Criticality
        {
            get { return _criticality; }
            set { Set(() => Criticality, ref _criticality, value); }
        }

        public Criticality? SelectedCriticality
        {
            get { return _selectedCriticality; }
            set { Set(() => SelectedCriticality, ref _selectedCriticality, value); }
        }

        public string AlternativeNumber
        {
            get { return _alternativeNumber; }
            set { Set(() => AlternativeNumber, ref _alternativeNumber, value); }
        }

        /// <summary>
        /// If ComponentList is still null on the first read, InitialiseContextMenu returns null and
        /// nothing is cached, so the next read tries again.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());


        public List<ComponentHierarchyResponse> ComponentAreaHierarchyList
        {
            get { return _componentAreaHierarchyList; }
            set
            {
                Set(() => ComponentAreaHierarchyList, ref _componentAreaHierarchyList, value);
            }
        }
  
        public FleetMultiSelectLookup FleetLookup
        {
            get { return _fleetLookup; }
            set { Set(() => FleetLookup, ref _fleetLookup, value); }
        }

        #region Commands

        /// <summary>
        /// Command for Add Component
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddComponent, CanAddComponent));

        /// <summary>
        /// Command for Search Component
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponent, CanSearchComponent));

        /// <summary>
        /// Command for Clear entered search parameters
        /// </summary>
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch));

        /// <summary>
        /// Command for reloading/refreshing components after editing component
        /// </summary>
        public RelayCommand RefreshComponentsCommand => _refreshComponentsCommand ?? (_refreshComponentsCommand = new RelayCommand(RefreshComponentListing, CanRefreshComponentListing));

        /// <summary>
        /// Command for Locate Component According to the selection in component listing
        /// </summary>
        public RelayCommand LocateComponentCommand => _locateComponentCommand ?? (_locateComponentCommand = new RelayCommand(LocateComponent, CanLocateComponent));

        #endregion

        #endregion Properties

        /// <summary>
        /// The system area tree panel starts open.
        /// </summary>
        private bool _isSystemAreaTreeOpen = true;

        /// <summary>
        /// Blocks RefreshComponentListing until GetChildComponents has finished once. The flag is
        /// cleared even when no node is selected.
        /// </summary>
        private bool _isInitialLoad = true;

        /// <summary>
        /// Order matters here. InitialiseCategoryComponent selects the root node, which starts
        /// GetChildComponents without awaiting it. BindLookups only creates the lookups once
        /// CategoryComponent exists. Whichever of GetChildComponents and InitialiseComponentListing
        /// runs first creates the listing, because both call the same guarded initialiser.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            InitialiseCategoryComponent();

            BindLookups();

            GetCriticalityList();

            InitialiseComponentListing();
        }

        public override void RaiseCommandChanges()
        {
            // Only commands that have already been created are notified. ClearCommand has no
            // can-execute check, so it is not included.
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }

            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

            if (_refreshComponentsCommand != null)
            {
                _refreshComponentsCommand.RaiseCanExecuteChanged();
            }

            if (_locateComponentCommand != null)
            {
                _locateComponentCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #region Private Methods

        /// <summary>
        /// Method to initialise context menu items
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            // Stays null when the listing does not exist yet, which keeps the ContextMenu getter
            // from caching an empty menu.
            List<MenuItem> resultContextMenu = null;

            if (ComponentList != null)
            {
                // Of these items, only Locate is given a command here. Its enabled state follows
                // CanLocateComponent.
                resultContextMenu = new List<MenuItem>()
                {
                     new MenuItem()
                     {
                         Label = "Edit",                         
                         Icon = new ResourceIcon("EditGeometry"),            
                     },
                     new MenuItem()
                     {
                         Label = "Delete",                         
                         Icon = new ResourceIcon("DeleteGeometry"),
                     },
                     new MenuItem()
                     {
                         Label = "Locate",
                         Command = LocateComponentCommand,
                         Icon = new ResourceIcon("LocateGeometry"),
                     },
                     new MenuItem()
                     {
                         Label = "Copy To Vessel",                         
                         Icon = new ResourceIcon("CopyGeometry"),
                     },                 
                };
            }

            return resultContextMenu;
        }


        private void RefreshTreeAndListing(bool refresh)
        {
            // Starts the child load without awaiting it; busy tracking and cancellation are
            // handled inside GetChildComponents.
            Task task = GetChildComponents(refresh);
        }

        private void InitialiseCategoryComponent()
        {
            // Builds the single root node named "All" that every other tree node is loaded
            // beneath.
            ComponentCategoryTreeResponseViewModel objCategoryTreeResponse = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "All"
            }, NavigationContext, true);

            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(objCategoryTreeResponse);
            // Selecting the root goes through the property setter, so it triggers
            // OnSelectedCategoryComponentChanged and with it the first tree and listing load.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }

        private void InitialiseComponentListing()
        {
            // The guard makes this method safe to call repeatedly; later calls keep the existing
            // collection and its last search parameters.
            if (_componentList == null)
            {
                ComponentList = new ComponentExplorerSearchScrollCollection(NavigationContext)
                {
                    OnRefreshComplete = RaiseExportCommand
                };
            }
        }

        private void RaiseExportCommand()
        {
            if (ComponentList != null)
            {
                ComponentList.RaiseExportToExcelCommand();
            }
        }

        private MenuItem CreateAddAction()
        {
            MenuItem addcomponent = new MenuItem();
            // The visible Add button lives inside a container item; it is wired to AddCommand and
            // shown with both icon and text.
            MenuItem objAdd = new MenuItem("Add", "Add", "PlusGeometry", AddCommand) { DisplaySize = DisplaySize.DisplayAsIconAndText };
            addcomponent.Items.Add(objAdd);
            return addcomponent;
        }

        private bool CanAddComponent()
        {
            // Add is enabled whenever any node is selected. Which screen the add opens is then
            // decided in AddComponent.
            return SelectedCategoryComponent != null;
        }

        private void AddComponent()
        {
            // Parameters for the hierarchy explorer dialog, which is the fallback whenever a
            // component cannot be added directly under the selection.
            PMSLibraryNavigationParameter param = new PMSLibraryNavigationParameter()
            {
                ExplorerType = HierarchyExplorerType.MaintainerHeirarchyExplorer,
                ParentId = ID,
            };

            // CanAddComponent keeps AddCommand from running without a selection; this branch
            // covers a direct call with nothing selected.
            if (SelectedCategoryComponent == null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, param);
            }
            else
            {
                // A direct add needs a node that allows adding and that either needs no parent
                // component or already has a non-blank ParentComponentId. Example:
                // ParentComponentRequired true with ParentComponentId blank fails this test and
                // opens the explorer dialog instead.
                if ((SelectedCategoryComponent != null
                        && (!SelectedCategoryComponent.ParentComponentRequired
                          || (SelectedCategoryComponent.ParentComponentRequired && !String.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentComponentId)))
                   )
                   && (SelectedCategoryComponent.CanAddComponent))
                {
                    // Passes the node's category, component and parent component ids, so the
                    // add/edit screen opens in the context of the selected node.
                    PMSLibraryNavigationParameter addComponentParam = new PMSLibraryNavigationParameter()
                    {
                        PgrId = SelectedCategoryComponent.CategoryId,
                        PtrId = SelectedCategoryComponent.ComponentId,
                        ParentComponentId = SelectedCategoryComponent.ParentComponentId,
                        ParentId = ID,
                    };

                    VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditComponent(addComponentParam);
                }
                else
                {
                    // Both branches open the same dialog with the same parameters, whether or not
                    // the node is a component.
                    if (SelectedCategoryComponent.IsComponent)
                    {
                        VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, param);
                    }
                    else

                    {
                        VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, param);
                    }
                }
            }
        }
               
        private void OnSelectedCategoryComponentChanged()
        {
            // Clearing the flag means that plain tree browsing on a top system area lists only
            // that area's own components, without child components.
            _isFilterSearch = false;
            // Runs without being awaited; the setter returns straight away while the load
            // continues.
            Task functionCall = GetChildComponents(false);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the selected node's subtree and its hierarchy path, then reloads the listing. With
        /// no node selected it skips the loading and only clears the initial-load flag.
        /// </summary>
        private async Task GetChildComponents(bool refresh)
        {
            if (SelectedCategoryComponent != null)
            {
                AddIsBusy();
                // Replaces the current cancellation token before the load starts.
                // LocateComponentAsync and RefreshComponentTree later read this same token through
                // GetCurrentCancellationToken.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                string components = null;
                string systemAreas = null;

                if (SelectedCategoryComponent != null)
                {
                    // A component node looks up its own path, with no system area. Any other node
                    // uses its parent component plus its CategoryId. Example: a category node with
                    // no parent component yields a null components value, so GetHierarchyPathList
                    // makes no service call.
                    if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId))
                    {
                        components = SelectedCategoryComponent.ComponentId;
                        systemAreas = null;
                    }
                    else
                    {
                        components = SelectedCategoryComponent.ParentComponentId;
                        systemAreas = SelectedCategoryComponent.CategoryId;
                    }
                }

                try
                {
                    // The subtree refresh and the path fetch run concurrently. A cancellation from
                    // either is swallowed, and the busy count is always released.
                    await Task.WhenAll(
                    SelectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(token),
                    GetHierarchyPathList(components, systemAreas, token));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // The listing refresh runs after a cancelled load as well; RefreshComponentListing
                // applies its own checks.
                RefreshComponentListing();
            }

            _isInitialLoad = false;
            RaiseCommandChanges();
        }

        private void BindLookups()
        {
            if (CategoryComponent != null)
            {
                // Each lookup is created new on every Refresh, which discards any earlier
                // selection in them.
                DesignerLookup = new DesignerLookupControlViewModel(NavigationContext);
                MakerLookup = new MakerLookupControlViewModel(NavigationContext);
                TypeLookup = new ModelLookupControlViewModel(NavigationContext);
                FleetLookup = new FleetMultiSelectLookup(NavigationContext);
            }
        }

        private void GetCriticalityList()
        {
            // Filled with every value of the Criticality enum in declaration order. The first
            // value becomes the default, and the same default is used when filters are cleared.
            Criticality = new SpecialisedObservableCollection<Criticality>(Enum.GetValues(typeof(Criticality)).OfType<Criticality>().ToList());

            if (Criticality != null && Criticality.Any())
            {
                SelectedCriticality = Criticality.FirstOrDefault();
            }
        }

        private bool CanSearchComponent()
        {
            // Search needs both the tree and a selected node, because the request is scoped by
            // that node's ids.
            return CategoryComponent != null && SelectedCategoryComponent != null;
        }

        /// <summary>
        /// Method to search component according to selected filter values in UI
        /// </summary>
        private void SearchComponent()
        {
            // The flag stays true until the next tree selection change, so later refreshes, for
            // example through RefreshComponentsCommand, keep including child components.
            _isFilterSearch = true;

            //this method is called inside this method because its needed to be called when the advanced filterss are populated, and the components button is clicked
            RefreshComponentListing();
        }

        private void OnSelectedComponentChanged(GenericComponentSearchResponseViewModel selectedComponent)
        {
            // Commands are re-evaluated only when a row is actually selected, since
            // CanLocateComponent depends on the selection.
            if (selectedComponent != null)
            {
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Clear search filter parameters enterd
        /// </summary>
        private void ClearSearch()
        {
            // Component name and maker are always cleared because basic mode sends both. The
            // remaining filters are only cleared while advanced mode is on.
            ComponentName = null;

            if (MakerLookup != null)
            {
                MakerLookup.Clear();
            }

            if (IsAdvancedFilterApplied)
            {
                if (DesignerLookup != null)
                {
                    DesignerLookup.Clear();
                }

                if (TypeLookup != null)
                {
                    TypeLookup.Clear();
                }

                AlternativeNumber = string.Empty;

                // Criticality is reset only when it is currently set. It goes back to the first
                // enum value, the same default used by GetCriticalityList.
                if (SelectedCriticality != null)
                {
                    if (Criticality != null && Criticality.Any())
                    {
                        SelectedCriticality = Criticality.FirstOrDefault();
                    }
                    else
                    {
                        SelectedCriticality = null;
                    }
                }

                if (_fleetLookup != null)
                {
                    _fleetLookup.ClearMenuItems();
                }
            }
        }

        /// <summary>
        /// Func to determine if component listing can be refreshed
        /// </summary>
        private bool CanRefreshComponentListing()
        {
            // The refresh button stays disabled while any busy work is counted, including the tree
            // and path loads.
            return !IsBusy && SelectedCategoryComponent != null;
        }

        /// <summary>
        /// Method to reload listing with new values after editing/adding/deleting components
        /// </summary>
        private void RefreshComponentListing()
        {
            InitialiseComponentListing();

            // Four conditions must all hold: the first tree load has finished, the listing exists,
            // a system area or top system area is selected, and a component name is entered.
            // ValidateParameters runs last, so its warning appears only when the other three
            // conditions already pass.
            if (!_isInitialLoad
                    && ComponentList != null
                    && (IsSystemAreaSelected() || IsTopSystemAreaSelected())
                    && ValidateParameters())
            {
                // Search parameters are rebuilt from the current UI state on every refresh before
                // the collection reloads.
                ComponentList.SetParameters(GetSearchRequestForComponent());
                ComponentList.Refresh();
            }
        }

        private ComponentExplorerSearchRequest GetSearchRequestForComponent()
        {
            ComponentExplorerSearchRequest request = new ComponentExplorerSearchRequest();

            if (SelectedCategoryComponent != null)
            {
                // The system area id comes from CategoryId only when the node has no SyaId;
                // otherwise the SyaId travels as TopSystemAreaId instead.
                request.SystemAreaId = string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId) ? SelectedCategoryComponent.CategoryId : null;
                request.PtrId = SelectedCategoryComponent.ComponentId;
                request.TopSystemAreaId = SelectedCategoryComponent.SyaId;
                // Example: browsing a top system area gives false; pressing Search on it gives
                // true; any other node gives true in both cases.
                request.IncludeChildComponents = (_isFilterSearch || !IsTopSystemAreaSelected());

                // A non-blank ParentComponentId overrides the node's own ComponentId as the
                // component scope.
                if (!String.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentComponentId))
                {
                    request.PtrId = SelectedCategoryComponent.ParentComponentId;
                }
            }

            request.ComponentName = ComponentName;

            if (_isAdvancedFilterApplied)
            {
                // Each lookup contributes its selected entity's Identifier, or null when the
                // lookup, its selection or its entity is missing.
                request.DesignerId = DesignerLookup != null && DesignerLookup.SelectedItem != null && DesignerLookup.SelectedItem.Entity != null
                                      ? DesignerLookup.SelectedItem.Entity.Identifier
                                      : null;

                request.MakerId = MakerLookup != null && MakerLookup.SelectedItem != null && MakerLookup.SelectedItem.Entity != null
                                     ? MakerLookup.SelectedItem.Entity.Identifier
                                     : null;

                request.ModelId = TypeLookup != null && TypeLookup.SelectedItem != null && TypeLookup.SelectedItem.Entity != null
                                  ? TypeLookup.SelectedItem.Entity.Identifier
                                  : null;

                // The fleet lookup supplies three separate id lists for the request.
                if (_fleetLookup != null)
                {
                    request.DclIds = _fleetLookup.GetDCLIds();
                    request.SitIds = _fleetLookup.GetSitIds();
                    request.FleetIds = _fleetLookup.GetFleetIds();
                }

                if (SelectedCriticality != null)
                {
                    // The key value is converted to Int16 and mapped to the flag: 1 sends true, -1
                    // sends null, and any other key value sends false.
                    if (Convert.ToInt16(((Criticality)SelectedCriticality).GetKeyValue()) == 1)
                    {
                        request.Criticality = true;
                    }
                    else if (Convert.ToInt16(((Criticality)SelectedCriticality).GetKeyValue()) == -1)
                    {
                        request.Criticality = null;
                    }
                    else
                    {
                        request.Criticality = false;
                    }
                }
            }
            else
            {
                // In basic mode only the maker and the component name narrow the search; the other
                // advanced filters are sent as null.
                request.DesignerId = null;

                request.MakerId = MakerLookup != null && MakerLookup.SelectedItem != null && MakerLookup.SelectedItem.Entity != null
                                     ? MakerLookup.SelectedItem.Entity.Identifier
                                     : null;

                request.ModelId = null;

                request.Criticality = null;

                request.FleetId = null;
            }

            return request;
        }

        /// <summary>
        /// checks if system area exluding top system area is selected
        /// </summary>
        /// <returns></returns>
        private bool IsSystemAreaSelected()
        {
            // True for any node with a non-blank CategoryId, whether or not it also carries a
            // SyaId.
            return _selectedCategoryComponent != null && !string.IsNullOrWhiteSpace(_selectedCategoryComponent.CategoryId);
        }

        private bool IsTopSystemAreaSelected()
        {
            // A top system area node is one with a blank CategoryId and a non-blank SyaId, so the
            // two checks never both return true.
            return _selectedCategoryComponent != null && string.IsNullOrWhiteSpace(_selectedCategoryComponent.CategoryId) && !String.IsNullOrWhiteSpace(_selectedCategoryComponent.SyaId);
        }

        private bool ValidateParameters()
        {
            // A blank or whitespace-only name shows a warning and stops the listing refresh. This
            // check runs on tree selection changes as well as on searches.
            if (string.IsNullOrWhiteSpace(_componentName))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Component name should be filled.");
                return false;
            }

            else
                return true;
        }

        /// <summary>
        /// Func to check if the selected component for component listing is locatable
        /// </summary>
        private bool CanLocateComponent()
        {
            // Enables Locate on selection alone. LocateComponent additionally requires a non-blank
            // PtrId before it does anything.
            return ComponentList != null && ComponentList.SelectedItem != null;
        }

        /// <summary>
        /// Method to traverse to selected component in component listing
        /// </summary>
        private void LocateComponent()
        {

            if (ComponentList == null || ComponentList.SelectedItem == null || string.IsNullOrWhiteSpace(ComponentList.SelectedItem.PtrId))
            {
                return;
            }

            // Started without awaiting, so the command returns right away while the tree walk
            // continues.
            Task functionCall = LocateComponentAsync();
        }

        private async Task LocateComponentAsync()
        {
            // The path fetch and the tree walk run one after the other, because the walk reads
            // _componentHierarchy, which the fetch fills in.
            await GetHierarchyPathList(ComponentList.SelectedItem.PtrId, null, GetCurrentCancellationToken());
            await TraverseThroughComponentAreaList();
        }

        /// <summary>
        /// Method to get heirarchy path of selected generic component
        /// </summary>
        /// <param name="componentId"></param>
        /// <param name="token"></param>
        private async Task GetHierarchyPathList(string componentId, string systemAreaId, CancellationToken token)
        {
            // A blank componentId skips the service call and leaves the list empty, which leads
            // straight to the fallback branch below.
            AddIsBusy();
            List<ComponentHierarchyResponse> componentHierarchy = new List<ComponentHierarchyResponse>();

            try
            {
                if (!string.IsNullOrWhiteSpace(componentId))
                {
                    componentHierarchy = await VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(componentId, systemAreaId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (componentHierarchy != null && componentHierarchy.Any())
            {
                // The two sorted lists are built separately, so the field the tree walk uses and
                // the bound property are distinct list instances.
                _componentHierarchy = componentHierarchy.OrderByDescending(areaPath => areaPath.Index).ToList();
                ComponentAreaHierarchyList = (componentHierarchy.OrderByDescending(areaPath => areaPath.Index)).ToList();
            }
            else
            {
                // With no path returned, a node that has a SyaId is shown as a one-entry path made
                // from its name; any other node clears the path.
                if (!String.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                {
                    ComponentAreaHierarchyList = new List<ComponentHierarchyResponse>()
                    {
                        new ComponentHierarchyResponse()
                        {
                            Name = SelectedCategoryComponent.Name,
                            TopSystemAreaId = SelectedCategoryComponent.SyaId
                        }
                    };
                }
                else
                {
                    ComponentAreaHierarchyList = null;
                }
            }
        }

        /// <summary>
        /// Method to traverse to selected component in the heirarchy path
        /// </summary>
        private async Task TraverseThroughComponentAreaList()
        {
            // Without a path there is nothing to walk, and the current selection stays as it is.
            if (_componentHierarchy == null || !_componentHierarchy.Any())
            {
                return;
            }

            // The walk starts from the root and writes the backing field directly, so the setter
            // does not start GetChildComponents for every intermediate node.
            _selectedCategoryComponent = CategoryComponent.FirstOrDefault();

            foreach (var item in _componentHierarchy)
            {
                // The current node's children are refreshed before matching, so
                // ChildCategoryComponent holds the next level of the tree.
                await RefreshComponentTree();

                // A null entry stops the walk early; in that case neither the property change nor
                // the listing refresh happens.
                if (item == null)
                {
                    return;
                }
                else
                {
                    // Matching order: an entry with a TopSystemAreaId and no PgrId matches a child
                    // by SyaId; otherwise PtrId matches by ComponentId; otherwise PgrId matches by
                    // CategoryId, and failing that ParentId matches by ComponentId. An entry that
                    // matches nothing leaves the current node in place for the next entry.
                    if (!String.IsNullOrWhiteSpace(item.TopSystemAreaId) && string.IsNullOrWhiteSpace(item.PgrId)
                        && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.SyaId == item.TopSystemAreaId))
                    {
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.SyaId == item.TopSystemAreaId);
                    }
                    else if (!string.IsNullOrWhiteSpace(item.PtrId))
                    {
                        if (_selectedCategoryComponent.ChildCategoryComponent.Any(x => x.ComponentId == item.PtrId))
                        {
                            _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.ComponentId == item.PtrId);
                        }
                    }
                    else if (!String.IsNullOrWhiteSpace(item.ParentId) || !String.IsNullOrWhiteSpace(item.PgrId))
                    {
                        if (!String.IsNullOrWhiteSpace(item.PgrId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.CategoryId == item.PgrId))
                        {
                            _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.CategoryId == item.PgrId);
                        }
                        else if (!string.IsNullOrWhiteSpace(item.ParentId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.ComponentId == item.ParentId))
                        {
                            _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.ComponentId == item.ParentId);
                        }
                    }
                }
            }

            // Announces the new selection to the UI without running
            // OnSelectedCategoryComponentChanged, so _isFilterSearch keeps its current value.
            if (_selectedCategoryComponent != null)
            {
                RaisePropertyChanged(() => SelectedCategoryComponent);
            }

            // Reloads the listing for the node the walk ended on, subject to the usual checks.
            RefreshComponentListing();
        }

        /// <summary>
        /// Refreshes the children of whichever node the walk has reached. A cancellation is
        /// swallowed so that the walk goes on to its next entry.
        /// </summary>
        private async Task RefreshComponentTree()
        {
            AddIsBusy();

            try
            {
                await _selectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(GetCurrentCancellationToken(), false, false);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Methods

        #region dispose MethodS

        /// <summary>
        /// Each owned object is cleaned up and released. Setting SelectedCategoryComponent to null
        /// goes through the setter, so GetChildComponents runs with no selection; it skips all
        /// loading but still clears the initial-load flag and re-evaluates commands.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RefreshTreeAndListing);

            if (_addAction != null)
            {
                _addAction.Cleanup();
                _addAction = null;
            }

            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }

            if (SelectedCategoryComponent != null)
            {
                SelectedCategoryComponent.Cleanup();
                SelectedCategoryComponent = null;
            }

            if (ComponentList != null)
            {
                ComponentList.Cleanup();
                ComponentList = null;
            }

            if (MakerLookup != null)
            {
                MakerLookup.Cleanup();
                MakerLookup = null;
            }

            if (DesignerLookup != null)
            {
                DesignerLookup.Cleanup();
                DesignerLookup = null;
            }

            if (TypeLookup != null)
            {
                TypeLookup.Cleanup();
                TypeLookup = null;
            }

            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }

            if (Criticality != null)
            {
                Criticality.Cleanup();
                Criticality = null;
            }

            // This goes through the setter, so a change notification is raised before base
            // cleanup.
            if (SelectedCriticality != null)
            {
                SelectedCriticality = null;
            }

            if (_contextMenu != null)
            {
                if (_contextMenu.Any())
                {
                    // Each menu item is cleaned up before the list is emptied and dropped, which
                    // lets the next ContextMenu read build a fresh menu.
                    _contextMenu.ForEach(item => item.Cleanup());
                }

                _contextMenu.Clear();
                _contextMenu = null;
            }


            // With these fields cleared, the lazy command properties create new instances if they
            // are read again.
            _addCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _refreshComponentsCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
