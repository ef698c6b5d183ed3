/*
 * Drives a component maintainer start screen made of a category and system-area tree, a scrolling
 * component listing, and search filters for component name, maker and the advanced designer,
 * model, alternative number and criticality fields. RefreshAsync rebuilds the tree with a single
 * root node, then the lookups, the criticality list and a fresh listing. Selecting a tree node
 * starts GetChildComponents, which loads that node's children and its hierarchy path in parallel
 * and then re-queries the listing with a request built from the node and the filters. Locate
 * fetches the selected component's path and walks the tree down from the root to that component. A
 * "RefreshComponentListing" message and the listing's deletion callback both reload the tree and
 * listing, and Cleanup detaches and releases all of it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance;
using EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using Criticality = EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations.Criticality;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer
{
    /// <summary>
    /// Tree state, listing and filters live here; the listing is rebuilt on every RefreshAsync, and
    /// ContextMenu is rebuilt on its next access after that so its commands follow the new listing.
    /// </summary>
    public class ComponentMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Private Field

        /// <summary>
        /// Starts true, so the system-area tree is reported open until something changes it.
        /// </summary>
        private bool _isSystemAreaTreeOpen = true;
        /// <summary>
        /// Path from the last hierarchy lookup that returned entries, sorted by Index descending;
        /// TraverseThroughComponentAreaList walks it. A lookup that returns nothing leaves the
        /// previous path in place.
        /// </summary>
        private List<ComponentHierarchyResponse> _componentHierarchy;
        /// <summary>
        /// Built lazily by AddAction and released in Cleanup.
        /// </summary>
        private MenuItem _addAction;
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        /// <summary>
        /// Backing field for the tree selection; the locate walk writes it directly so that each
        /// step does not trigger a reload through the setter.
        /// </summary>
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        private ComponentMaintainerScrollCollectionViewModel _componentList;
        private bool _isAdvancedFilterApplied;
        private string _componentName;
        private DesignerLookupControlViewModel _designerLookup;
        private MakerLookupControlViewModel _makerLookup;
        /// <summary>
        /// Despite its name this holds the model lookup; its selection becomes ModelId in the
        /// search request.
        /// </summary>
        private ModelLookupControlViewModel _typeLookup;
        private SpecialisedObservableCollection<Criticality> _criticality;
        private Criticality? _selectedCriticality;
        private string _alternativeNumber;
        private List<MenuItem> _contextMenu;
        private List<ComponentHierarchyResponse> _componentAreaHierarchyList;

        #endregion Private Field

        #region Public Properties

        public bool IsSystemAreaTreeOpen
        {
            get => _isSystemAreaTreeOpen;
            set => Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
        }

        /// <summary>
        /// The permission check in CreateAddAction runs only on first access; the result is cached
        /// until Cleanup clears the field.
        /// </summary>
        public MenuItem AddAction => _addAction ?? (_addAction = CreateAddAction());

        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get => _categoryComponent;
            set => Set(() => CategoryComponent, ref _categoryComponent, value);
        }

        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get => _selectedCategoryComponent;
            set
            {
                // Set returns true only when the value actually changes, so selecting the node
                // that is already selected starts no reload.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value)) OnSelectedCategoryComponentChanged();
            }
        }

        public ComponentMaintainerScrollCollectionViewModel ComponentList
        {
            get => _componentList;
            set => Set(() => ComponentList, ref _componentList, value);
        }

        public bool IsAdvancedFilterApplied
        {
            get => _isAdvancedFilterApplied;
            set
            {
                if (Set(() => IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value))
                {
                    // Add, Search, Refresh and Locate are re-evaluated whenever advanced filtering
                    // is switched; GetSearchRequestForComponent also reads this flag to decide
                    // which filters to send.
                    RaiseCommandChanges();
                }
            }
        }

        public string ComponentName
        {
            get => _componentName;
            set => Set(() => ComponentName, ref _componentName, value);
        }

        public DesignerLookupControlViewModel DesignerLookup
        {
            get => _designerLookup;
            set => Set(() => DesignerLookup, ref _designerLookup, value);
        }

        public MakerLookupControlViewModel MakerLookup
        {
            get => _makerLookup;
            set => Set(() => MakerLookup, ref _makerLookup, value);
        }

        public ModelLookupControlViewModel TypeLookup
        {
            get => _typeLookup;
            set => Set(() => TypeLookup, ref _typeLookup, value);
        }

        public SpecialisedObservableCollection<Criticality> Criticality
        {
            get => _criticality;
            set => Set(() => Criticality, ref _criticality, value);
        }

        public Criticality? SelectedCriticality
        {
            get => _selectedCriticality;
            set => Set(() => SelectedCriticality, ref _selectedCriticality, value);
        }

        public string AlternativeNumber
        {
            get => _alternativeNumber;
            set => Set(() => AlternativeNumber, ref _alternativeNumber, value);
        }

        public List<MenuItem> ContextMenu
        {
            get
            {
                // When ComponentList is still null, InitialiseContextMenu returns null and nothing
                // is cached, so the next access tries again.
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }

        public List<ComponentHierarchyResponse> ComponentAreaHierarchyList
        {
            get
            {
                return _componentAreaHierarchyList;
            }
            set => Set(() => ComponentAreaHierarchyList, ref _componentAreaHierarchyList, value);
        }
        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// The message registration happens before the design-mode check, so it is made at runtime
        /// and in the designer alike.
        /// </summary>
        public ComponentMaintainerStartViewModel() : base("Component Maintainer", "Component Maintainer", new ResourceIcon("ComponentGeometry"))
        {
            // Any bool sent with this token reloads the tree node and listing, with the bool
            // passed on as the refresh flag; Cleanup removes this registration.
            Messenger.Default.Register<bool>(this, "RefreshComponentListing", RefreshTreeAndListing);

            // Sample tree only for the designer; at runtime the tree and listing stay empty until
            // RefreshAsync runs.
            if (IsInDesignMode)
            {
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
                var allItem = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "ALL" }, context);
                var lookups = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "PROPULSION PLANTS" }, context));
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "ELECTRICAL POWER PLANTS" }, context));
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "CARGO HANDLING EQUIPMENT" }, context));
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "HULL, DECK, ACCOMMODATION & STRUCTURES" }, context));
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "OPERATIONS PLANTS & MACHINERY" }, context));
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "HANDLING & NAVIGATION" }, context));
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "VESSEL SAFETY & MARPOL" }, context));
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "CREW AND PASSENGER EQUIPMENT & FACILITIES" }, context));
                lookups.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "AUTOMATION, MONITORING & PROTECTION SYSTEMS" }, context));

                allItem.ChildCategoryComponent = lookups;
                CategoryComponent.Add(allItem);

                ComponentList = new ComponentMaintainerScrollCollectionViewModel();
            }
        }

        #endregion Constructor

        #region Public methods

        /// <summary>
        /// Order matters: selecting the tree root starts the child load, lookups must exist before
        /// any search request reads them, and the listing is created last. GetChildComponents
        /// checks ComponentList for null only after its awaits, so the first listing query runs
        /// only if the listing already exists by then.
        /// </summary>
        public override Task RefreshAsync(object parameter)
        {
            InitialiseCategoryComponent();
            BindLookups();
            GetCriticalityList();
            InitialiseComponentListing();
            return base.RefreshAsync(parameter);
        }

        /// <summary>
        /// Each command field is checked because commands are created lazily and nulled in Cleanup;
        /// ClearCommand has no CanExecute predicate, so it is not raised.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addCommand != null) _addCommand.RaiseCanExecuteChanged();
            if (_searchCommand != null) _searchCommand.RaiseCanExecuteChanged();
            if (_refreshComponentsCommand != null) _refreshComponentsCommand.RaiseCanExecuteChanged();
            if (_locateComponentCommand != null) _locateComponentCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Edit, Delete and Copy To Vessel bind to the commands of the current listing, while
        /// Locate binds to this view model's command; with no listing the result is null.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = null;

            if (ComponentList != null)
            {
                contextMenu = new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        Label = "Edit",
                        Command = ComponentList.EditCommand,
                        Icon = new ResourceIcon("EditGeometry")
                    },
                    new MenuItem()
                    {
                        Label = "Delete",
                        Command = ComponentList.DeleteCommand,
                        Icon = new ResourceIcon("DeleteGeometry")
                    },
                    new MenuItem()
                    {
                        Label = "Locate",
                        Command = LocateComponentCommand,
                        Icon = new ResourceIcon("LocateGeometry")
                    },
                    new MenuItem()
                    {
                        Label = "Copy To Vessel",
                        Command = ComponentList.CopyToVesselCommand,
                        Icon = new ResourceIcon("CopyGeometry")
                    }
                };
            }
            return contextMenu;
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Fire-and-forget: the task is discarded, so this callback returns before the reload
        /// finishes.
        /// </summary>
        private void RefreshTreeAndListing(bool refresh)
        {
            _ = GetChildComponents(refresh);
        }

        /// <summary>
        /// Every refresh builds a new tree holding a single "All" root. Because the new root is a
        /// different object from the previous selection, assigning it always passes Set's change
        /// check and reloads its children.
        /// </summary>
        private void InitialiseCategoryComponent()
        {
            var allItem = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "All" }, NavigationContext, true);
            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(allItem);
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }

        /// <summary>
        /// Each call replaces the listing and wires its callbacks: a deletion reloads the tree and
        /// listing, and a selection change re-evaluates the commands.
        /// </summary>
        private void InitialiseComponentListing()
        {
            ComponentList = new ComponentMaintainerScrollCollectionViewModel(NavigationContext)
            {
                OnComponentDeleted = RefreshTreeAndListing,
                SelectedItemChanged = OnSelectedComponentChanged
            };
            // The menu is rebuilt on next access so it uses the commands of the new listing.
            _contextMenu = null;
            // Tells bindings to read ContextMenu again, which rebuilds the menu against the new
            // listing.
            RaisePropertyChanged(() => ContextMenu);
        }

        /// <summary>
        /// Without the permission an empty menu item is returned rather than null, so the Add
        /// button is simply left out.
        /// </summary>
        private MenuItem CreateAddAction()
        {
            var actionMenu = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("MarineMaintenance", "BBFFE163-91D7-449E-ABE2-D8A6D2F3A768").Permission)
            {
                var addMenu = new MenuItem("Add", "Add", "PlusGeometry", AddCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                actionMenu.Items.Add(addMenu);
            }
            return actionMenu;
        }

        /// <summary>
        /// Add is enabled whenever a tree node is selected; AddComponent decides whether the node
        /// goes to the add screen or to the explorer dialog.
        /// </summary>
        private bool CanAddComponent()
        {
            return SelectedCategoryComponent != null;
        }

        /// <summary>
        /// The add/edit screen opens only when the selected node either needs no parent or already
        /// has a parent component id, and also reports CanAddComponent. Every other case opens the
        /// hierarchy explorer dialog in category mode, passing this view model's ID as ParentId.
        /// </summary>
        private void AddComponent()
        {
            var navigationParameters = new PMSLibraryNavigationParameter()
            {
                ExplorerType = HierarchyExplorerType.Category,
                ParentId = ID
            };
            if (SelectedCategoryComponent == null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, navigationParameters);
            }
            else if (SelectedCategoryComponent != null &&
                    (!SelectedCategoryComponent.ParentComponentRequired ||
                    (SelectedCategoryComponent.ParentComponentRequired &&
                    !string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentComponentId))))
            {
                if (!SelectedCategoryComponent.CanAddComponent)
                {
                    if (SelectedCategoryComponent.IsComponent)
                    {
                        VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, navigationParameters);
                    }
                    else
                    {
                        VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, navigationParameters);
                    }
                    return;
                }
                // The node's CategoryId travels as PgrId and its ComponentId as PtrId, together
                // with the parent component id.
                var parameter = new PMSLibraryNavigationParameter()
                {
                    PgrId = SelectedCategoryComponent.CategoryId,
                    PtrId = SelectedCategoryComponent.ComponentId,
                    ParentComponentId = SelectedCategoryComponent.ParentComponentId,
                    ParentId = ID
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditComponent(parameter);
            }
            else
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, navigationParameters);
            }
        }

        /// <summary>
        /// Commands are re-evaluated right away, so Add and Search follow the new selection before
        /// the background load finishes.
        /// </summary>
        private void OnSelectedCategoryComponentChanged()
        {
            _ = GetChildComponents(true);

            RaiseCommandChanges();
        }

        /// <summary>
        /// Initializes the child items.
        /// </summary>
        private async Task GetChildComponents(bool refresh)
        {
            // With no selection nothing is loaded, but the commands are still re-evaluated at the
            // end.
            if (SelectedCategoryComponent != null)
            {
                AddIsBusy();
                // The current token is released and a new one created, and both requests below
                // share the new one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                string componentId = null;
                string systemAreaId = null;
                if (SelectedCategoryComponent != null)
                {
                    // A component node looks up its own path with no system area. Any other node
                    // uses its parent component and passes its CategoryId as the system area; for
                    // example, CategoryId "G1" with ParentComponentId "P1" gives componentId "P1"
                    // and systemAreaId "G1".
                    if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId))
                    {
                        componentId = SelectedCategoryComponent.ComponentId;
                        systemAreaId = null;
                    }
                    else
                    {
                        componentId = SelectedCategoryComponent.ParentComponentId;
                        systemAreaId = SelectedCategoryComponent.CategoryId;
                    }
                }
                try
                {
                    // The node's children and the hierarchy path load in parallel; a cancellation
                    // is swallowed, and the busy count is dropped in finally.
                    await Task.WhenAll(new[]
                    {
                        SelectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(token, false, refresh),
                        GetHierarchyPathList(componentId, systemAreaId, token)
                    });
                }
                catch (OperationCanceledException) { /*Ignore this exception as it's by design*/ }
                finally
                {
                    RemoveIsBusy();
                }

                // This step runs even after a cancellation, so the listing is always re-queried
                // with the current node and filters.
                if (ComponentList != null)
                {
                    var searchRequest = GetSearchRequestForComponent();
                    ComponentList.RefreshComponentMaintainer(searchRequest);
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Creates the lookups for the maker, designer and type.
        /// </summary>
        private void BindLookups()
        {
            // In RefreshAsync the tree has just been built, so new lookups are always made here,
            // and each refresh discards earlier lookup selections.
            if (CategoryComponent != null)
            {
                DesignerLookup = new DesignerLookupControlViewModel(NavigationContext);
                MakerLookup = new MakerLookupControlViewModel(NavigationContext);
                TypeLookup = new ModelLookupControlViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Will get all criticality values
        /// </summary>
        private void GetCriticalityList()
        {
            // Lists every enum value in declaration order and preselects the first one as the
            // default.
            Criticality = new SpecialisedObservableCollection<Criticality>(Enum.GetValues(typeof(Criticality)).OfType<Criticality>().ToList());
            if (Criticality != null && Criticality.Any())
                SelectedCriticality = Criticality.FirstOrDefault();
        }

        private bool CanSearchComponent()
        {
            return CategoryComponent != null && SelectedCategoryComponent != null;
        }

        /// <summary>
        /// The request is built first; the listing is created on demand if it does not exist yet.
        /// </summary>
        private void SearchComponent()
        {
            var searchRequest = GetSearchRequestForComponent();
            if (ComponentList == null)
            {
                InitialiseComponentListing();
            }
            ComponentList.RefreshComponentMaintainer(searchRequest);
        }

        /// <summary>
        /// A null selection raises nothing, so command state changes only when an item is selected.
        /// </summary>
        private void OnSelectedComponentChanged(GenericComponentSearchResponseViewModel selectedComponent)
        {
            if (selectedComponent != null)
            {
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// When the node has a SyaId, that value becomes TopSystemAreaId and SystemAreaId is null;
        /// otherwise CategoryId becomes SystemAreaId. A ParentComponentId replaces ComponentId as
        /// PtrId: for example, SyaId blank, CategoryId "G1", ComponentId "C1" and ParentComponentId
        /// "P1" give SystemAreaId "G1" and PtrId "P1".
        /// </summary>
        private GenericComponentSearchRequest GetSearchRequestForComponent()
        {
            var searchInputRequest = new GenericComponentSearchRequest();
            if (SelectedCategoryComponent != null)
            {
                searchInputRequest.SystemAreaId = string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId) ? SelectedCategoryComponent.CategoryId : null;
                searchInputRequest.PtrId = SelectedCategoryComponent.ComponentId;
                searchInputRequest.TopSystemAreaId = SelectedCategoryComponent.SyaId;
                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentComponentId))
                {
                    searchInputRequest.PtrId = SelectedCategoryComponent.ParentComponentId;
                }
            }
            searchInputRequest.ComponentName = ComponentName;
            // Name and maker always apply; each lookup contributes only when its selected item has
            // an entity.
            searchInputRequest.MakerId = MakerLookup != null && MakerLookup.SelectedItem != null && MakerLookup.SelectedItem.Entity != null ? MakerLookup.SelectedItem.Entity.Identifier : null;

            // Advanced fields are sent only while advanced filtering is on; otherwise they are
            // nulled, so hidden values do not narrow the query.
            if (_isAdvancedFilterApplied)
            {
                searchInputRequest.DesignerId = DesignerLookup != null && DesignerLookup.SelectedItem != null && DesignerLookup.SelectedItem.Entity != null ? DesignerLookup.SelectedItem.Entity.Identifier : null;
                searchInputRequest.ModelId = TypeLookup != null && TypeLookup.SelectedItem != null && TypeLookup.SelectedItem.Entity != null ? TypeLookup.SelectedItem.Entity.Identifier : null;
                searchInputRequest.AlternatiiveNumber = !string.IsNullOrWhiteSpace(AlternativeNumber) ? AlternativeNumber : null;

                if (SelectedCriticality != null)
                {
                    // Only a criticality whose key value converts to 1 searches for critical
                    // components (true); every other selected value searches for false.
                    if (Convert.ToInt16(SelectedCriticality.Value.GetKeyValue()) == 1)
                        searchInputRequest.Criticality = true;
                    else
                        searchInputRequest.Criticality = false;
                }
            }
            else
            {
                searchInputRequest.DesignerId = null;
                searchInputRequest.ModelId = null;
                searchInputRequest.Criticality = null;
                searchInputRequest.AlternatiiveNumber = null;
            }

            return searchInputRequest;
        }

        /// <summary>
        /// Resets the filters but does not re-run the search. Advanced fields are reset only while
        /// advanced filtering is on; otherwise they keep their values, though the request ignores
        /// them.
        /// </summary>
        private void ClearSearch()
        {
            ComponentName = null;
            if (MakerLookup != null)
                MakerLookup.Clear();

            if (IsAdvancedFilterApplied)
            {
                if (DesignerLookup != null)
                    DesignerLookup.Clear();
                if (TypeLookup != null)
                    TypeLookup.Clear();

                AlternativeNumber = string.Empty;

                // Criticality goes back to the first entry only when a value was selected; a null
                // selection stays null.
                if (SelectedCriticality != null)
                {
                    if (Criticality != null && Criticality.Any())
                        SelectedCriticality = Criticality.FirstOrDefault();
                    else
                        SelectedCriticality = null;
                }
            }
        }

        private bool CanRefreshComponentListing()
        {
            // Blocked while any load holds the busy count, and whenever no tree node is selected.
            return (!IsBusy && SelectedCategoryComponent != null);
        }

        /// <summary>
        /// Same query as Search, but this one is also called at the end of the locate walk.
        /// </summary>
        private void RefreshComponentListing()
        {
            if (ComponentList == null)
            {
                InitialiseComponentListing();
            }
            var searchRequest = GetSearchRequestForComponent();
            ComponentList.RefreshComponentMaintainer(searchRequest);
        }

        #region Locate Component

        /// <summary>
        /// Enabled by any selected listing item; LocateComponent then also requires that item to
        /// have a PtrId.
        /// </summary>
        private bool CanLocateComponent()
        {
            return ComponentList != null && ComponentList.SelectedItem != null;
        }

        private void LocateComponent()
        {
            // Items without a PtrId cannot be located, so nothing happens for them.
            if (ComponentList == null || ComponentList.SelectedItem == null || string.IsNullOrWhiteSpace(ComponentList.SelectedItem.PtrId))
            {
                return;
            }
            _ = LocateComponentAsync();
        }

        /// <summary>
        /// The path lookup reuses the current token instead of creating a new one; the walk runs
        /// only after the path has been stored.
        /// </summary>
        private async Task LocateComponentAsync()
        {
            await GetHierarchyPathList(ComponentList.SelectedItem.PtrId, null, GetCurrentCancellationToken());
            await TraverseThroughComponentAreaList();
        }

        /// <summary>
        /// A blank componentId skips the service call and goes straight to the fallback below.
        /// Cancellation is swallowed, and the busy count is released either way.
        /// </summary>
        private async Task GetHierarchyPathList(string componentId, string systemAreaId, CancellationToken token)
        {
            AddIsBusy();

            var componentHierarchy = new List<ComponentHierarchyResponse>();

            try
            {
                if (!string.IsNullOrWhiteSpace(componentId))
                {
                    componentHierarchy = await VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(componentId, systemAreaId, token);
                }
            }
            catch (OperationCanceledException) { /*Ignore this exception as it's by design*/ }
            finally
            {
                RemoveIsBusy();
            }

            if (componentHierarchy != null && componentHierarchy.Any())
            {
                // Both copies are sorted by Index descending, and the walk matches entries in this
                // order starting from the root's children.
                _componentHierarchy = componentHierarchy.OrderByDescending(areaPath => areaPath.Index).ToList();
                ComponentAreaHierarchyList = componentHierarchy.OrderByDescending(areaPath => areaPath.Index).ToList();
            }
            else
            {
                // With no path, a node that carries a SyaId is shown as a one-entry path naming
                // that system area; otherwise the path is cleared.
                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                {
                    // If SelectedCategoryComponent.SyaId has data, then indicate system area has been selected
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
        /// Descends from the root one path entry at a time, refreshing each node's children before
        /// matching. A system-area entry (TopSystemAreaId set, no PgrId) matches a child's SyaId;
        /// otherwise PtrId matches ComponentId, then PgrId matches CategoryId, then ParentId
        /// matches ComponentId. When nothing matches, the current node is kept and the next entry
        /// is tried against it.
        /// </summary>
        private async Task TraverseThroughComponentAreaList()
        {
            if (_componentHierarchy == null || !_componentHierarchy.Any())
            {
                return;
            }

            // The walk always starts at the tree root, whatever node was selected before.
            _selectedCategoryComponent = CategoryComponent.FirstOrDefault();

            foreach (var item in _componentHierarchy)
            {
                await RefreshComponentTree();

                // A null entry ends the walk early, without notifying the selection or refreshing
                // the listing.
                if (item == null)
                    return;

                if (!string.IsNullOrWhiteSpace(item.TopSystemAreaId) && string.IsNullOrWhiteSpace(item.PgrId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.SyaId == item.TopSystemAreaId))
                {
                    _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.SyaId == item.TopSystemAreaId);
                }
                else if (!string.IsNullOrWhiteSpace(item.PtrId))
                {
                    if (_selectedCategoryComponent.ChildCategoryComponent.Any(x => x.ComponentId == item.PtrId))
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.ComponentId == item.PtrId);
                }
                else if (!string.IsNullOrWhiteSpace(item.ParentId) || !string.IsNullOrWhiteSpace(item.PgrId))
                {
                    if (!string.IsNullOrWhiteSpace(item.PgrId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.CategoryId == item.PgrId))
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.CategoryId == item.PgrId);
                    else if (!string.IsNullOrWhiteSpace(item.ParentId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.ComponentId == item.ParentId))
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.ComponentId == item.ParentId);
                }
            }

            // A single change notification at the end, rather than going through the setter, keeps
            // the setter's reload from firing; the listing is then refreshed directly.
            if (_selectedCategoryComponent != null)
                RaisePropertyChanged(() => SelectedCategoryComponent);

            RefreshComponentListing();
        }

        /// <summary>
        /// Refreshes the children of whichever node the walk has currently reached, using the
        /// shared current token; a cancellation is swallowed.
        /// </summary>
        private async Task RefreshComponentTree()
        {
            AddIsBusy();

            try
            {
                await _selectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(GetCurrentCancellationToken(), false, false);
            }
            catch (OperationCanceledException) { /*Ignore this exception as it's by design*/ }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Locate Component

        #endregion Private methods

        #region Public Commands

        /// <summary>
        /// The <see cref="AddCommand" />
        /// </summary>
        private RelayCommand _addCommand;

        /// <summary>
        /// Commands are created on first access; RaiseCommandChanges skips any that are not created
        /// yet.
        /// </summary>
        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddComponent, CanAddComponent)); }
        }

        /// <summary>
        /// The <see cref="SearchCommand" />
        /// </summary>
        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponent, CanSearchComponent)); }
        }

        /// <summary>
        /// The <see cref="ClearCommand" />
        /// </summary>
        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand
        {
            // Has no CanExecute predicate, so Clear is always enabled.
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch)); }
        }

        /// <summary>
        /// The <see cref="RefreshComponentsCommand" />
        /// </summary>
        private RelayCommand _refreshComponentsCommand;

        public RelayCommand RefreshComponentsCommand
        {
            get { return _refreshComponentsCommand ?? (_refreshComponentsCommand = new RelayCommand(RefreshComponentListing, CanRefreshComponentListing)); }
        }

        /// <summary>
        /// The <see cref="LocateComponentCommand" />
        /// </summary>
        private RelayCommand _locateComponentCommand;

        public RelayCommand LocateComponentCommand
        {
            get { return _locateComponentCommand ?? (_locateComponentCommand = new RelayCommand(LocateComponent, CanLocateComponent)); }
        }
        #endregion Public Commands

        #region Overridden Methods

        /// <summary>
        /// The message registration is removed first, so a message arriving during teardown cannot
        /// start a reload.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshComponentListing", RefreshTreeAndListing);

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
                // Going through the setter fires the selection-change handler; with the selection
                // now null, GetChildComponents loads nothing and only re-evaluates commands.
                SelectedCategoryComponent = null;
            }

            if (ComponentList != null)
            {
                // Detaches the callbacks assigned in InitialiseComponentListing, so the listing
                // holds no references back to this view model.
                ComponentList.OnComponentDeleted -= RefreshTreeAndListing;
                ComponentList.SelectedItemChanged -= OnSelectedComponentChanged;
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

            if (Criticality != null)
            {
                Criticality.Cleanup();
                Criticality = null;
            }

            if (SelectedCriticality != null)
            {
                SelectedCriticality = null;
            }

            if (_contextMenu != null)
            {
                // Each menu item is cleaned before the list is dropped; a later access to
                // ContextMenu would build a new menu.
                if (_contextMenu.Any())
                    _contextMenu.ForEach(item => item.Cleanup());

                _contextMenu.Clear();
                _contextMenu = null;
            }

            // Nulling these fields makes RaiseCommandChanges skip them; the lazy getters would
            // create fresh commands if they were read again.
            _addCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _refreshComponentsCommand = null;

            base.Cleanup();
        }

        #endregion Overridden Methods
    }
}
