/*
 * Drives a dialog for picking components from a category/system-area tree and mapping them, with
 * an optional multi-select list of picked components. Refresh reads the navigation parameters,
 * builds the component listing and a root "All" tree node, and selecting that node starts an async
 * load of its children, the hierarchy path of the given component, and the listing. For a bulk
 * import from the spare maintainer, the first load then walks the sorted hierarchy down the tree
 * to the component's node. Selections in the listing are mirrored into SelectedComponentsList by
 * PtrId, and unchecking an entry there unchecks the listing row too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;

using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Several loads share one cancellation token from the base class, so a new selection cancels
    /// the load still running for the previous one.
    /// </summary>
    public class JobsMaintainerMapComponentDialogViewModel : BaseNavigationViewModel
    {
        private string _vesselId;
        private string _vesselName;
        private string _parentId;
        private List<string> _componentIds;
        private bool _isRunningHours;
        private bool _isRevolutions;
        private bool _isEvents;
        private bool _isCalendar;
        private bool _isStandingWO;
        private bool _isFromSpareMaintainerBulkImport;

        /// <summary>
        /// Component whose place in the tree is looked up; a blank value skips the hierarchy fetch.
        /// </summary>
        private string _componentId;
        /// <summary>
        /// Path of the component through the tree, written by GetHierarchyPathList and walked by
        /// TraverseThroughComponentAreaList.
        /// </summary>
        private List<ComponentHierarchyResponse> _componentHierarchy;
        /// <summary>
        /// Set at the end of Refresh and cleared on first use, so the automatic tree walk runs once
        /// per Refresh.
        /// </summary>
        private bool _isDefaultLoad;
        private JobsMaintainerMapComponentScrollCollectionViewModel _componentDetailList;
        public JobsMaintainerMapComponentScrollCollectionViewModel ComponentDetailList
        {
            get { return _componentDetailList; }
            set { Set(() => ComponentDetailList, ref _componentDetailList, value); }
        }

        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }


        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // The change handler runs only when Set reports a real change, so assigning the
                // same node again does not reload.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                    OnSelectedCategoryComponentChanged();
            }
        }

        private bool _isJobDetails;
        public bool IsJobDetails
        {
            get { return _isJobDetails; }
            set { Set(() => IsJobDetails, ref _isJobDetails, value); }
        }

        private SpecialisedObservableCollection<GenericComponentSearchResponseViewModel> _selectedComponentsList;
        public SpecialisedObservableCollection<GenericComponentSearchResponseViewModel> SelectedComponentsList
        {
            get { return _selectedComponentsList; }
            set { Set(() => SelectedComponentsList, ref _selectedComponentsList, value); }
        }

        private bool _isShowSelectedComponentsSelected;
        public bool IsShowSelectedComponentsSelected
        {
            get { return _isShowSelectedComponentsSelected; }
            set { Set(() => IsShowSelectedComponentsSelected, ref _isShowSelectedComponentsSelected, value); }
        }

        private bool _isMultiSelectComponents;
        public bool IsMultiSelectComponents
        {
            get { return _isMultiSelectComponents; }
            set { Set(() => IsMultiSelectComponents, ref _isMultiSelectComponents, value); }
        }

        private RelayCommand _showSelectedComponentsCommand;
        public RelayCommand ShowSelectedComponentsCommand
        {
            get { return _showSelectedComponentsCommand ?? (_showSelectedComponentsCommand = new RelayCommand(ShowSelectedComponents, CanShowSelectedComponents)); }
        }

        private RelayCommand _showAllComponentsCommand;
        public RelayCommand ShowAllComponentsCommand
        {
            get { return _showAllComponentsCommand ?? (_showAllComponentsCommand = new RelayCommand(ShowAllComponents, CanShowAllComponents)); }
        }
        /// <summary>
        /// Outside design mode nothing is built here; Refresh sets everything up from its
        /// parameters.
        /// </summary>
        public JobsMaintainerMapComponentDialogViewModel() : base("Map Component", "Map Component", null)
        {
            // Sample tree for the designer: a root "All" node with one category child and one
            // component child.
            if (IsInDesignMode)
            {
                INavigationContext designContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
                var mocModel = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                {
                    Name = "All"
                }, NavigationContext);
                mocModel.ChildCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
                mocModel.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                {
                    Name = "Category"
                }, NavigationContext));
                mocModel.ChildCategoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                {
                    Name = "Component",
                    ComponentId = "GLAS000001"
                }, NavigationContext));               
                CategoryComponent.Add(mocModel);
                IsJobDetails = true;
                ComponentDetailList = new JobsMaintainerMapComponentScrollCollectionViewModel(designContext, null, false);
            }
        }

        private void Cancel()
        {
            // The base class may refuse to close, in which case the dialog stays open.
            if (CanClose())
            {
                Close();
            }
        }

        private async Task GetChildComponents()
        {
            if (SelectedCategoryComponent != null)
            {
                AddIsBusy();
                // Cancels any earlier load before creating the token this load uses.
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();

                try
                {
                    // Tree children and hierarchy path load in parallel; a cancelled load is
                    // swallowed and the listing below is still refreshed.
                    await Task.WhenAll(
                            SelectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(cancellationToken, false, false),
                            GetHierarchyPathList(_componentId, null, cancellationToken)
                        );
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // The listing is refreshed only after both loads finish, so its search request
                // reflects the selected node.
                if (ComponentDetailList != null)
                {
                    var searchRequest = GetSearchRequestForComponent();
                    ComponentDetailList.RefreshComponentMaintainer(searchRequest);
                }

                // The flag is cleared before the walk starts, so the walk's own selection changes
                // cannot start it again. Refresh sets the flag after assigning the selection, and
                // this check runs only after the awaits above.
                if (_isFromSpareMaintainerBulkImport && _isDefaultLoad)
                {
                    _isDefaultLoad = false;
                    var isLoadFromSearch = TraverseThroughComponentAreaList();
                }
            }

        }


        /// <summary>
        /// If componentId is blank, no fetch happens and any earlier _componentHierarchy stays in
        /// place.
        /// </summary>
        private async Task GetHierarchyPathList(string componentId, string systemAreaId, CancellationToken token)
        {
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(componentId))
                {
                    _componentHierarchy = await VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(componentId, systemAreaId, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (_componentHierarchy != null && _componentHierarchy.Any())
            {
                // Sorted by Index, highest first: indexes 0, 1, 2 come back as 2, 1, 0, and the
                // walk follows that order.
                _componentHierarchy = _componentHierarchy.OrderByDescending(areaPath => areaPath.Index).ToList();
            }
        }
        /// <summary>
        /// The load is started without awaiting it, so command states refresh at once, before the
        /// children arrive.
        /// </summary>
        private void OnSelectedCategoryComponentChanged()
        {
            Task grc = GetChildComponents();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Moves down the tree one level per hierarchy entry, starting from the first root node.
        /// The backing field is written instead of the property, so no intermediate node starts its
        /// own load; one change notification is raised at the end.
        /// </summary>
        private async Task TraverseThroughComponentAreaList()
        {
            if (_componentHierarchy == null || !_componentHierarchy.Any())
                return;
            _selectedCategoryComponent = CategoryComponent.FirstOrDefault();
            foreach (var item in _componentHierarchy)
            {
                // The current node's children are loaded before each entry is matched against
                // them.
                await RefreshComponentTree();

                // A null entry ends the walk early, without the change notification or listing
                // refresh below.
                if (item == null)
                    return;

                // A top system area is matched by SyaId only when the entry has no PgrId.
                // Otherwise PtrId is tried, then PgrId against CategoryId, then ParentId against
                // ComponentId. If no child matches, the walk stays on the current node for the
                // next entry.
                if (!string.IsNullOrWhiteSpace(item.TopSystemAreaId) && string.IsNullOrWhiteSpace(item.PgrId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.SyaId == item.TopSystemAreaId))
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
                else if (!string.IsNullOrWhiteSpace(item.ParentId) || !string.IsNullOrWhiteSpace(item.PgrId))
                {
                    if (!string.IsNullOrWhiteSpace(item.PgrId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.CategoryId == item.PgrId))
                    {
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.CategoryId == item.PgrId);
                    }
                    else if (!string.IsNullOrWhiteSpace(item.ParentId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.ComponentId == item.ParentId))
                    {
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.ComponentId == item.ParentId);
                    }
                }
            }
            if (_selectedCategoryComponent != null)
            {
                RaisePropertyChanged(() => SelectedCategoryComponent);
            }
            RefreshComponentListing();
        }

        /// <summary>
        /// Builds the listing if it is missing, then searches with the currently selected node.
        /// </summary>
        private void RefreshComponentListing()
        {
            if (ComponentDetailList == null)
            {
                InitialiseComponentListing();
            }
            var searchRequest = GetSearchRequestForComponent();
            ComponentDetailList.RefreshComponentMaintainer(searchRequest);
        }

        /// <summary>
        /// A single "All" root node; assigning it through the property triggers the first child
        /// load.
        /// </summary>
        private void InitialiseCategoryComponent()
        {
            ComponentCategoryTreeResponseViewModel mocModel = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "All"
            }, NavigationContext);
            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(mocModel);
            // Runs after the listing exists in Refresh, so the load it starts finds
            // ComponentDetailList ready.
            SelectedCategoryComponent = CategoryComponent?.FirstOrDefault();
        }

        /// <summary>
        /// Creates a new listing from the Refresh parameters. Adding components closes the dialog,
        /// row selection updates SelectedComponentsList, and a changed selected item refreshes
        /// command states.
        /// </summary>
        private void InitialiseComponentListing()
        {
            ComponentDetailList = new JobsMaintainerMapComponentScrollCollectionViewModel(NavigationContext, _componentIds, _parentId, null, _isCalendar, _isRunningHours, _isRevolutions, _isEvents, _isStandingWO) { IsFromSpareMaintainerBulkImport = _isFromSpareMaintainerBulkImport };
            ComponentDetailList.OnComponentsAdded += Close;
            ComponentDetailList.SelectionChanged += OnSelectionChanged;
            ComponentDetailList.SelectedItemChanged += RaiseCommandChanges;
        }

        private void OnSelectionChanged(GenericComponentSearchResponseViewModel selectedcomponent)
        {
            UpdateSelectedComponentList(selectedcomponent);
        }

        /// <summary>
        /// Updating the SelectedComponentList based
        /// on the selecetion or unselection o the particular
        /// component.
        /// </summary>
        private void UpdateSelectedComponentList(GenericComponentSearchResponseViewModel component)
        {
            if (component != null)
            {
                if (component.IsSelected)
                {
                    if (SelectedComponentsList == null)
                    {
                        SelectedComponentsList = new SpecialisedObservableCollection<GenericComponentSearchResponseViewModel>(NavigationContext);
                    }
                    if (!SelectedComponentsList.Any(x => string.Equals(x.PtrId, component.PtrId)))
                    {
                        GenericComponentSearchResponseViewModel componentSelection = new GenericComponentSearchResponseViewModel(component.Entity, NavigationContext);
                        componentSelection.IsSelected = true;
                        componentSelection.OnSelectedComponentChanged = SelectedComponentSelectionChanged;
                        SelectedComponentsList.Add(componentSelection);
                    }
                }
                else
                {
                    // Removal finds the entry by PtrId, since the entry in this list is not the
                    // same object as the listing row.
                    if (SelectedComponentsList != null && SelectedComponentsList.Any(x => string.Equals(x.PtrId, component.PtrId)))
                    {
                        GenericComponentSearchResponseViewModel componentDelete = SelectedComponentsList.FirstOrDefault(x => string.Equals(x.PtrId, component.PtrId));
                        if (componentDelete != null)
                        {
                            SelectedComponentsList.Remove(componentDelete);
                        }
                    }
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs when an entry is unchecked in the selected list. It removes the entry, unchecks the
        /// matching listing row by PtrId, then goes through the shared update path, which finds
        /// nothing more to remove.
        /// </summary>
        private void SelectedComponentSelectionChanged(GenericComponentSearchResponseViewModel component)
        {
            if (component != null)
            {
                if (!component.IsSelected)
                {
                    SelectedComponentsList.Remove(component);
                    if (ComponentDetailList != null && ComponentDetailList.Any(x => string.Equals(x.PtrId, component.PtrId)))
                    {
                        GenericComponentSearchResponseViewModel componentUnselect = ComponentDetailList.FirstOrDefault(x => string.Equals(x.PtrId, component.PtrId));
                        if (componentUnselect != null)
                        {
                            componentUnselect.IsSelected = false;
                        }
                    }
                    OnSelectionChanged(component);
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reloads the children of whichever node the tree walk has reached, using the current
        /// shared token.
        /// </summary>
        private async Task RefreshComponentTree()
        {
            AddIsBusy();
            try
            {
                await _selectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(GetCurrentCancellationToken(), false, false);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Turns the selected node into a search filter. A node with SyaId "A" gives
        /// TopSystemAreaId "A" and SystemAreaId null. A node without SyaId, with CategoryId "C", a
        /// blank ComponentId and ParentComponentId "P", gives SystemAreaId "C" and PtrId "P". With
        /// no selection, the request stays empty.
        /// </summary>
        private GenericComponentSearchRequest GetSearchRequestForComponent()
        {
            GenericComponentSearchRequest searchRequest = new GenericComponentSearchRequest();
            if (SelectedCategoryComponent != null)
            {
                searchRequest.SystemAreaId = string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId) ? SelectedCategoryComponent.CategoryId : null;
                searchRequest.PtrId = !string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId) ? SelectedCategoryComponent.ComponentId : SelectedCategoryComponent.ParentComponentId;
                searchRequest.TopSystemAreaId = SelectedCategoryComponent.SyaId;
            }
            return searchRequest;
        }

        /// <summary>
        /// Command to show the selected components fromt the collection.
        /// </summary>
        private bool CanShowSelectedComponents()
        {
            // Enabled only while at least one component is picked, which is why every list change
            // calls RaiseCommandChanges.
            return SelectedComponentsList != null && SelectedComponentsList.Any();
        }

        private void ShowSelectedComponents()
        {
            IsShowSelectedComponentsSelected = true;
        }

        /// <summary>
        /// Command to show the available components.
        /// </summary>
        private bool CanShowAllComponents()
        {
            return true;
        }

        private void ShowAllComponents()
        {
            IsShowSelectedComponentsSelected = false;
        }
        #region View Model Methods

        protected override void Refresh(object parameter)
        {
            // Other parameter types are ignored. A missing key or a value of the wrong type makes
            // the lookups and casts throw before any setup happens.
            if (parameter is Dictionary<string, object> wp)
            {
                _parentId = Convert.ToString(wp["ParentId"]);
                _componentIds = (List<string>)wp["ComponentIdListKey"];
                _isCalendar = (bool)wp["IsCalendarKey"];
                _isEvents = (bool)wp["IsEventsKey"];
                _isRevolutions = (bool)wp["IsRevolutionsKey"];
                _isRunningHours = (bool)wp["IsRunningHoursKey"];
                _isStandingWO = Convert.ToBoolean(wp["IsStandingWO"]);
                IsJobDetails = (bool)wp["IsJobDetailsKey"];
                _isFromSpareMaintainerBulkImport = (bool)wp["IsFromSpareMaintainerBulkImport"];
                _componentId = Convert.ToString(wp["ComponentId"]);
                // Multi-select is turned on only for bulk import from the spare maintainer.
                IsMultiSelectComponents = _isFromSpareMaintainerBulkImport;
                // The listing must be built before the tree root, because selecting the root
                // starts a load that refreshes the listing.
                InitialiseComponentListing();
                InitialiseCategoryComponent();
                // Set after the root is selected; the started load reads it only after its awaits.
                _isDefaultLoad = true;
            }
        }

        /// <summary>
        /// Both command getters create their commands on demand, so these refreshes also recreate
        /// commands that Cleanup has released.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (ShowAllComponentsCommand != null) ShowAllComponentsCommand.RaiseCanExecuteChanged();
            if (ShowSelectedComponentsCommand != null) ShowSelectedComponentsCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (CategoryComponent != null)
            {
                CategoryComponent.CleanupItems();
                CategoryComponent.Clear();
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }
            if (SelectedCategoryComponent != null)
            {
                SelectedCategoryComponent.Cleanup();
                // Assigning null through the property runs the change handler, but
                // GetChildComponents returns at once for a null selection.
                SelectedCategoryComponent = null;
            }
            if (_componentHierarchy != null)
            {
                _componentHierarchy = null;
            }
            if (_selectedComponentsList != null)
            {
                _selectedComponentsList.Cleanup();
                // The backing field is cleared directly, so no change notification is raised for
                // the selected list.
                _selectedComponentsList = null;
            }
            // Released commands are rebuilt on their next access.
            _showAllComponentsCommand = null;
            _showSelectedComponentsCommand = null;
            base.Cleanup();
        }
        #endregion View Model Methods
    }
}
