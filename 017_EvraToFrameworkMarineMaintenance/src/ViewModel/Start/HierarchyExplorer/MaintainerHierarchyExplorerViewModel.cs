/*
 * Shows a category and component tree that starts from a single "All" node, loads each node's
 * children when it is selected, and lets the user pick a node to add a component, add a spare (one
 * at a time or by bulk import), or change a system area. Refresh reads the navigation parameter,
 * then builds the tree and the component lookup. Which action Select takes depends on the explorer
 * type and flags read from that parameter. The lookup records the chosen component's id. Locate
 * then fetches that component's hierarchy path from the data service and walks the tree down from
 * the root, loading children at each level. Child loading and path fetching share the busy counter
 * and the current cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Model;
using System.Diagnostics.CodeAnalysis;
using EvraTo.DataServices.Shared;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.HierarchyExplorer
{
    public class MaintainerHierarchyExplorerViewModel : BaseNavigationViewModel
    {
        private PMSLibraryNavigationParameter _parameters;
        /// <summary>
        /// Parent id from the navigation parameter. It is used as the Messenger token when a system
        /// area is chosen, so only recipients registered with that token get the selection.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Set only when the parameter carries an ExplorerType value; otherwise it keeps its
        /// default or previous value. Select branches on it.
        /// </summary>
        private HierarchyExplorerType _explorerType;

        /// <summary>
        /// Used only in the spare-maintainer branch, to choose between the single add-spare page
        /// and the bulk import dialog.
        /// </summary>
        private bool _isSpareMaintainerImportBulk;
        /// <summary>
        /// PtrId of the component picked in the lookup, or null when the lookup has no entity. A
        /// null value makes GetSelectedComponentPathList return at once.
        /// </summary>
        private string _componentId;

        /// <summary>
        /// Hierarchy path of the located component, sorted by descending Index. It is null when the
        /// service returned nothing.
        /// </summary>
        private List<ComponentHierarchyResponse> _componentHierarchy;

        /// <summary>
        /// Root nodes of the tree; after a refresh the "All" node is its only root.
        /// </summary>
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;

        private MaintainerComponentLookupControlViewModel _componentLookup;

        #region [Fields]
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get => _categoryComponent;
            set
            {
                Set(() => CategoryComponent, ref _categoryComponent, value);
            }
        }
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get => _selectedCategoryComponent;
            set
            {
                // Set returns true only when the value changes, so selecting the same node again
                // does not reload its children.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    OnSelectedCategoryComponentChanged();
                }
            }
        }

        public MaintainerComponentLookupControlViewModel ComponentLookup
        {
            get => _componentLookup;
            set
            {
                Set(() => ComponentLookup, ref _componentLookup, value);
            }
        }

        #endregion

        #region [Commands]

        private RelayCommand _selectCommand = null;
        public RelayCommand SelectCommand
        {
            get
            {
                // Created lazily on first read. CanSelect enables it only while a node is
                // selected.
                return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));
            }

        }

        private RelayCommand _locateComponentCommand = null;
        public RelayCommand LocateComponentCommand
        {
            get
            {
                return _locateComponentCommand ?? (_locateComponentCommand = new RelayCommand(LocateComponent, CanLocateComponent));
            }
        }

        #endregion

        #region [Constructor]
        /// <summary>
        /// Passes the screen title and description to the base navigation view model.
        /// </summary>
        public MaintainerHierarchyExplorerViewModel() : base("Hierarchy Explorer", "Maintainer Hierarchy Explorer")
        {
            if (IsInDesignMode)
            {
                // for design data
            }
        }
        #endregion

        #region [Overried Functions]

        /// <summary>
        /// Refresh the screen.
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // Parameters are read before the tree is built. Building the tree selects the "All"
            // node through the property setter, which starts loading its children in the
            // background.
            ExtractParameters(parameter);
            InitialiseCategoryComponent();
            InitialiseLookup();
        }

        /// <summary>
        /// Raise the Command Changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The select command is notified only if it already exists. Reading
            // LocateComponentCommand through its property creates it when missing, so that check
            // always passes.
            if (_selectCommand != null)
            {
                _selectCommand.RaiseCanExecuteChanged();
            }
            if (LocateComponentCommand != null)
            {
                LocateComponentCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Extract the parameters.
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type is ignored, and the fields keep their earlier values.
            if (parameter is PMSLibraryNavigationParameter)
            {
                PMSLibraryNavigationParameter parameters = parameter as PMSLibraryNavigationParameter;
                if (parameters != null)
                {
                    // Set the parent id.
                    _parentId = parameters.ParentId;
                    _isSpareMaintainerImportBulk = parameters.IsSpareMaintainerImportBulk;
                    if (parameters.ExplorerType.HasValue)
                    {
                        _explorerType = parameters.ExplorerType.Value;
                    }
                }
            }
        }

        #endregion

        #region [Functions]

        /// <summary>
        /// On Selected Category Component chnaged get the child components.
        /// </summary>
        private void OnSelectedCategoryComponentChanged()
        {
            // The task is discarded, so the setter returns before the children are loaded.
            _ = GetChildComponents();
        }

        /// <summary>
        /// Retrieve the child components.
        /// </summary>
        private async Task GetChildComponents()
        {
            // The busy counter is incremented here and decremented in the finally block, so it
            // stays balanced even when the load is cancelled. The previous token is released
            // before a new one is created for this load.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = CreateCurrentCancelationToken();
            try
            {
                if (_selectedCategoryComponent != null)
                {
                    // Reads the field, not the property. During traversal the field is moved down
                    // the tree directly, so this loads the children of the node currently being
                    // walked.
                    await Task.WhenAll(SelectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(cancellationToken, false, false));
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // A cancelled load ends quietly, but command state is still refreshed below.
                RemoveIsBusy();
            }

            // Raise Command Changes.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Select the component tree.
        /// </summary>
        private void Select()
        {
            // An explorer type not listed here makes Select do nothing.
            switch (_explorerType)
            {
                case HierarchyExplorerType.ComponentMaintainer:
                    CheckForComponentMaintainer();
                    break;
                case HierarchyExplorerType.SpareMaintainer:
                    CheckForSpareMaintainer();
                    break;
                case HierarchyExplorerType.ChangeSystemArea:
                    CheckForChangeSystemArea();
                    break;
            }
        }

        /// <summary>
        /// Check for the Component Maintainer.
        /// </summary>
        private void CheckForComponentMaintainer()
        {
            // If not valid return.
            if (!ValidateForCompoentSystemArea())
            {
                return;
            }

            if (_selectedCategoryComponent == null)
            {
                return;
            }

            // Pass the Category Id, Ptr id, and ParentId to get a seperate tree of 
            // all the sub items.
            PMSLibraryNavigationParameter parameter = new PMSLibraryNavigationParameter()
            {
                PgrId = SelectedCategoryComponent.CategoryId,
                PtrId = SelectedCategoryComponent.ComponentId,
                ParentComponentId = SelectedCategoryComponent.ParentComponentId,
                ParentId = ID
            };

            // Navigate the Add Edit Component Page.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditComponent(parameter);
            // The explorer closes only after navigation has been requested.
            CloseAfterSave();
        }

        /// <summary>
        /// Check for the change of system area.
        /// </summary>
        private void CheckForChangeSystemArea()
        {
            // If not valid return.
            if (!ValidateForCompoentSystemArea())
            {
                return;
            }

            if (_selectedCategoryComponent == null)
            {
                return;
            }

            // Broadcasts the selected node with _parentId as the token, then closes the explorer.
            Messenger.Default.Send<ComponentCategoryTreeResponseViewModel>(_selectedCategoryComponent, _parentId);
            CloseAfterSave();
        }

        /// <summary>
        /// Validate for Component System area.
        /// </summary>
        /// <returns></returns>
        private bool ValidateForCompoentSystemArea()
        {
            if (SelectedCategoryComponent == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select a category for component.");
                return false;
            }

            // A node passes this test if it does not require a parent component, or if it requires
            // one and has a non-blank ParentComponentId. It must then also allow adding a
            // component. For example, a node that requires a parent but has an empty
            // ParentComponentId falls to the else branch and shows the "only to a sub level"
            // message. A node with CanAddComponent false gets an information message if it is a
            // component, or a warning if it is not.
            if (SelectedCategoryComponent != null && (!SelectedCategoryComponent.ParentComponentRequired || (SelectedCategoryComponent.ParentComponentRequired == true && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentComponentId))))
            {
                if (!SelectedCategoryComponent.CanAddComponent)
                {
                    if (SelectedCategoryComponent.IsComponent)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Component can be added only to a sub level system area.");
                        return false;
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Component cannot be added to the top level.");
                        return false;
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Component can be added only to a sub level system area.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check for the spare maintainer.
        /// </summary>
        private void CheckForSpareMaintainer()
        {
            // Both branches need a selected node with a non-blank ComponentId; the bulk flag only
            // picks the destination. Selecting a category node, whose ComponentId is blank, shows
            // the warning instead.
            if (!_isSpareMaintainerImportBulk && this.SelectedCategoryComponent != null
                && !string.IsNullOrWhiteSpace(this.SelectedCategoryComponent.ComponentId))
            {
                // Pass the Category Id, Ptr id, and ParentId to get a seperate tree of 
                // all the sub items.
                PMSLibraryNavigationParameter parameter = new PMSLibraryNavigationParameter()
                {
                    PgrId = SelectedCategoryComponent.CategoryId,
                    PtrId = SelectedCategoryComponent.ComponentId,
                    ParentComponentId = SelectedCategoryComponent.ParentComponentId,
                    ParentId = ID
                };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditSpare(parameter);
                // Close the explorer.
                this.CloseAfterSave();
            }
            else if (_isSpareMaintainerImportBulk && this.SelectedCategoryComponent != null
                && !string.IsNullOrWhiteSpace(this.SelectedCategoryComponent.ComponentId))
            {
                PMSLibraryNavigationParameter parameter = new PMSLibraryNavigationParameter()
                {
                    PtrId = SelectedCategoryComponent.ComponentId,
                    PgrId = SelectedCategoryComponent.CategoryId,
                    ParentComponentId = SelectedCategoryComponent.ParentComponentId,
                    ParentId = ID
                };

                // Navigate the Spare Bulk Import Page.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToSpareMaintainerBulkImportDialog(NavigationContext, parameter);

                // Close the explorer.
                this.CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select a component to add spare.");
            }
        }

        [ExcludeFromCodeCoverage]
        private bool CanSelect()
        {
            // Only checks that something is selected. The detailed rules are applied when the
            // command runs.
            return SelectedCategoryComponent != null;
        }

        /// <summary>
        /// Initialise the Category Component
        /// </summary>
        private void InitialiseCategoryComponent()
        {
            // Create a view model for the All node.
            ComponentCategoryTreeResponseViewModel allViewModel = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "All"
            }, NavigationContext, true);

            // View Model list to hold all the categories.
            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(NavigationContext);
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();

            // Add the item.
            CategoryComponent.Add(allViewModel);

            // Assign the selected item.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }

        /// <summary>
        /// Initialise the lookup.
        /// </summary>
        private void InitialiseLookup()
        {
            // The lookup calls OnComponentNameChanged whenever its selection changes.
            ComponentLookup = new MaintainerComponentLookupControlViewModel(NavigationContext, OnComponentNameChanged);
        }

        private void OnComponentNameChanged(BaseScrollItem<GenericComponentSearchResponse> selectedComponent)
        {
            if (selectedComponent != null && selectedComponent.Entity != null)
            {
                _componentId = selectedComponent.Entity.PtrId;
            }
            else
            {
                _componentId = null;
            }
            // Refreshes command state so LocateComponentCommand follows the lookup selection.
            RaiseCommandChanges();
        }

        [ExcludeFromCodeCoverage]
        private bool CanLocateComponent()
        {
            // Enabled by the lookup's own selected item, not by _componentId.
            return ComponentLookup != null && ComponentLookup.SelectedItem != null && ComponentLookup.SelectedItem.Entity != null;
        }

        private void LocateComponent()
        {
            _ = LocateComponentAsync();
        }

        /// <summary>
        /// Locate the Component.
        /// </summary>
        /// <returns></returns>
        private async Task LocateComponentAsync()
        {
            // The path must be fetched before the traversal, which reads _componentHierarchy.
            await GetSelectedComponentPathList();
            await TraverseThroughComponentAreaList();
        }

        private async Task GetSelectedComponentPathList()
        {
            if (_componentId == null)
            {
                return;
            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    // The second argument is passed as null.
                    _componentHierarchy = await VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(_componentId, null, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_componentHierarchy != null && _componentHierarchy.Any())
            {
                // Sorted by descending Index. For example, items with indexes 0, 1 and 2 are
                // visited in the order 2, 1, 0.
                _componentHierarchy = _componentHierarchy.OrderByDescending(areaPath => areaPath.Index).ToList();
            }
            else
            {
                // An empty or missing result becomes null, so the traversal does nothing.
                _componentHierarchy = null;
            }
        }

        /// <summary>
        /// Traverse through the component area list and expand each level.
        /// </summary>
        /// <returns></returns>
        private async Task TraverseThroughComponentAreaList()
        {
            if (_componentHierarchy != null && _componentHierarchy.Any())
            {
                // The walk starts from the "All" node. It writes the field directly, so no
                // setter-triggered load runs; each level is loaded explicitly inside the loop.
                _selectedCategoryComponent = CategoryComponent.FirstOrDefault();
                foreach (var item in _componentHierarchy)
                {
                    // Each pass loads the children of the current node before searching them for
                    // the next path item.
                    await GetChildComponents();
                    // A null path item ends the whole method, so neither the property change nor
                    // the command refresh is raised.
                    if (item == null)
                    {
                        return;
                    }

                    // Matching is tried in a fixed order. A top system area item (TopSystemAreaId
                    // set, PgrId blank) matches on SyaId. Otherwise an item with a PtrId matches
                    // on ComponentId. Otherwise PgrId matches on CategoryId, then ParentId matches
                    // on ComponentId. If nothing matches, the current node stays put for the next
                    // item.
                    if (!string.IsNullOrWhiteSpace(item.TopSystemAreaId)
                        && string.IsNullOrWhiteSpace(item.PgrId)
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
                    else if (!string.IsNullOrWhiteSpace(item.ParentId) || !string.IsNullOrWhiteSpace(item.PgrId))
                    {
                        if (!string.IsNullOrWhiteSpace(item.PgrId)
                            && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.CategoryId == item.PgrId))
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
                    // The view is told about the new selection only after the walk. Because the
                    // setter was bypassed, this does not trigger another child load.
                    RaisePropertyChanged(() => SelectedCategoryComponent);
                }
                RaiseCommandChanges();
            }
        }

        #endregion

        #region [Cleanup]

        /// <summary>
        /// Cleans up the selected node, the tree, and the lookup. It also drops both commands, so
        /// they would be recreated lazily on the next read.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedCategoryComponent != null)
            {
                _selectedCategoryComponent.Cleanup();
                _selectedCategoryComponent = null;
            }

            if (_categoryComponent != null)
            {
                _categoryComponent.Cleanup();
                _categoryComponent = null;
            }

            if (_componentLookup != null)
            {
                _componentLookup.Cleanup();
                _componentLookup = null;
            }

            _componentHierarchy = null;
            _selectCommand = null;
            _locateComponentCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
