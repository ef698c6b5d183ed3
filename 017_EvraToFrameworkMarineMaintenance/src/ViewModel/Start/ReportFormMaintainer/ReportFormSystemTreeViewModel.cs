/*
 * Lets the user pick a node in a category and system-area tree where report forms will go, then
 * navigates to the report form library mapping view with that node. RefreshAsync reads the
 * navigation parameters and loads the system-area path for the incoming PgrId. It then creates a
 * single "All" root node and either selects the root child whose SyaId matches the incoming one,
 * or walks down the tree along the loaded path, loading each level's children before going deeper.
 * Children of a node are loaded whenever the selected node changes, and each load re-evaluates
 * SelectCommand. The select command checks which nodes may receive a form before it navigates and
 * closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    public class ReportFormSystemTreeViewModel : BaseNavigationViewModel
    {
        #region Backing Fields
        private string _syaId;
        private string _systemAreaId;
        private string _previousSystemAreaId;
        private INavigationContext _parentNavigationContext;
        private string _parentId;
        private string _hierarchyTemplateId;
        private List<SystemAreaHierarchyResponseViewModel> _systemAreaHierarchyList = null;
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent = null;
        private RelayCommand _selectCommand;
        /// <summary>
        /// Set true by RefreshAsync; while it is true, selection changes do not set
        /// _isSelectionChanged.
        /// </summary>
        private bool _isInitialLoad = false;
        private bool _isSelectionChanged = false;
        #endregion

        #region Properties
        public List<SystemAreaHierarchyResponseViewModel> SystemAreaHierarchyList
        {
            get
            {
                return _systemAreaHierarchyList;
            }
            set
            {
                Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value);
            }
        }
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
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get
            {
                return _selectedCategoryComponent;
            }
            set
            {
                // Set returns true only when the value changes, so reselecting the same node does
                // not reload its children. The child load is started without awaiting, so a caller
                // that needs the children loaded must await GetChildComponents itself, as
                // RefreshAsync does.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    if (!_isInitialLoad)
                    {
                        _isSelectionChanged = true;
                    }

                    _ = GetChildComponents();
                }
            }
        }
        #endregion

        #region Constructor
        public ReportFormSystemTreeViewModel() : base("Hierarchy Explorer", "Hierarchy Explorer")
        {
            // Design-time sample data only: an "All" root with two categories and a two-step
            // system area path, so the designer has something to render.
            if (IsInDesignMode)
            {
                var context = Framework.Common.Services.Default.NavigationContext.DesignContext();
                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(context);

                ComponentCategoryTreeResponse model1 = new ComponentCategoryTreeResponse()
                {
                    Name = "All"
                };

                ComponentCategoryTreeResponseViewModel testItem = new ComponentCategoryTreeResponseViewModel(model1, context)
                {
                    ChildCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(context, new List<ComponentCategoryTreeResponseViewModel>
                    {
                        new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                        {
                            Name = "Category1"
                        }, context),
                        new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                        {
                            Name = "Category2",
                            ComponentId = "GLAS000001"
                        }, context)
                    })
                };
                CategoryComponent.Add(testItem);

                SystemAreaHierarchyList = new List<SystemAreaHierarchyResponseViewModel>
                {
                    new Common.Module.ViewModelBase.SystemAreaHierarchyResponseViewModel(new SystemAreaHierarchyResponse
                    {
                        SystemArea = "Main Engine"
                    }, context),
                    new Common.Module.ViewModelBase.SystemAreaHierarchyResponseViewModel(new SystemAreaHierarchyResponse
                    {
                        SystemArea = "Cylinder Units"
                    }, context)
                };
            }
        }
        #endregion

        #region Commands
        public RelayCommand SelectCommand
        {
            get
            {
                // Created once on first access; CanSelect is queried again whenever
                // RaiseCommandChanges runs.
                return _selectCommand ??= new RelayCommand(
                    () => Select(),
                    () => CanSelect()
                );
            }
        }
        #endregion

        #region Methods
        public async override Task RefreshAsync(object parameter)
        {
            // Marks the load as initial so selections made during refresh are not counted as
            // selection changes.
            _isInitialLoad = true;

            ExtractParameters(parameter);
            // The path must be loaded before the tree is initialised because the tree walk reads
            // it.
            await GetSystemAreaHierarchy();

            InitialiseCategoryComponent();

            // A supplied SyaId is matched against the children of the "All" node once they are
            // loaded; if none matches, the "All" node stays selected.
            if (!string.IsNullOrWhiteSpace(_syaId))
            {
                await GetChildComponents();
                SelectedCategoryComponent = CategoryComponent.FirstOrDefault()?.ChildCategoryComponent?.FirstOrDefault(x => x.SyaId == _syaId) ?? CategoryComponent.FirstOrDefault();
            }
            else
            {
                // Not awaited: the tree walk goes on in the background after RefreshAsync returns.
                SetSelectedCategoryComponentTree();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (SelectCommand != null)
                SelectCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the fields from an earlier refresh unchanged.
            if (parameter is PMSLibraryNavigationParameter param)
            {
                _parentId = param.ParentId;
                _systemAreaId = param.PgrId;
                _previousSystemAreaId = param.PgrId;
                _syaId = param.SyaId;
                _parentNavigationContext = param.ParentNavigationContext;
            }
        }

        private void InitialiseCategoryComponent()
        {
            ComponentCategoryTreeResponseViewModel allCategory = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse
            {
                Name = "All"
            }, NavigationContext, true);

            // A new collection replaces the old one on every refresh, so the tree always restarts
            // with only the "All" root.
            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(NavigationContext);
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(allCategory);

            // Going through the property setter starts loading the root's children.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }

        #region LOAD
        private async Task GetSystemAreaHierarchy()
        {
            AddIsBusy();
            // Replaces any earlier token before creating a new one; GetChildComponents later
            // reuses this current token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<SystemAreaHierarchyResponse> areaPathList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_systemAreaId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_systemAreaId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A blank PgrId or a cancelled request leaves areaPathList null, so the previous
            // SystemAreaHierarchyList is kept.
            if (areaPathList != null)
            {
                SystemAreaHierarchyList = new List<SystemAreaHierarchyResponseViewModel>(areaPathList.Select(x => new SystemAreaHierarchyResponseViewModel(x, NavigationContext)));
                // Sorted by Index descending so the tree walk visits the path in that order; for
                // example, items with Index 0, 1, 2 are walked as 2, 1, 0.
                SystemAreaHierarchyList = SystemAreaHierarchyList.OrderByDescending(x => x.Index).ToList();
            }
        }

        private async Task GetChildComponents()
        {
            // With no selection there is nothing to load, so Cleanup can clear the selection
            // through the setter without starting a request.
            if (SelectedCategoryComponent != null)
            {
                CancellationToken token = GetCurrentCancellationToken();

                await Task.WhenAll(
                    SelectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(token)
                );
                // Loaded children change what CanSelect sees, so the command state is refreshed
                // after every load.
                RaiseCommandChanges();
            }
        }

        private void SetSelectedCategoryComponentTree()
        {
            // Without a loaded path, the "All" root selected by InitialiseCategoryComponent stays
            // selected.
            if (_systemAreaHierarchyList == null || !_systemAreaHierarchyList.Any())
            {
                return;
            }

            _ = TraverseThroughSystemAreaTree();
        }

        private async Task TraverseThroughSystemAreaTree()
        {
            // The walk writes the backing field directly, so each step neither starts a second
            // un-awaited child load through the setter nor sets _isSelectionChanged.
            // GetChildComponents still reads this same field through the property.
            _selectedCategoryComponent = CategoryComponent.FirstOrDefault();

            foreach (var item in _systemAreaHierarchyList)
            {
                // Loads the children of the node reached so far, so the current path item can be
                // looked for among them.
                await GetChildComponents();

                if (item is null)
                {
                    // A null path item ends the walk early without raising the change
                    // notification, leaving the partly walked node in the field.
                    return;
                }

                // A top-level item (TopSystemAreaId set, no SystemAreaId) is matched on SyaId.
                // Other items match CategoryId against SystemAreaId first and against
                // SystemAreaParentId second. If nothing matches, the current node is kept and the
                // next item is looked for among the same children.
                if (!string.IsNullOrWhiteSpace(item.TopSystemAreaId) && string.IsNullOrWhiteSpace(item.SystemAreaId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.SyaId == item.TopSystemAreaId))
                {
                    _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.SyaId == item.TopSystemAreaId);
                }
                else if (!string.IsNullOrWhiteSpace(item.SystemAreaParentId) || !string.IsNullOrWhiteSpace(item.SystemAreaId))
                {
                    if (!string.IsNullOrWhiteSpace(item.SystemAreaId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.CategoryId == item.SystemAreaId))
                    {
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.CategoryId == item.SystemAreaId);
                    }
                    else if (!string.IsNullOrWhiteSpace(item.SystemAreaParentId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.CategoryId == item.SystemAreaParentId))
                    {
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.CategoryId == item.SystemAreaParentId);
                    }
                }
            }

            if (_selectedCategoryComponent != null)
            {
                // Raised once at the end so the view selects the node the walk reached.
                RaisePropertyChanged(() => SelectedCategoryComponent);
            }
        }

        /// <summary>
        /// Runs the same child load as GetChildComponents, but shows the busy indicator, swallows
        /// cancellation and does not refresh commands.
        /// </summary>
        private async Task GetChildNodes()
        {
            AddIsBusy();

            try
            {
                await _selectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion LOAD

        #region SELECT
        private bool CanSelect()
        {
            // True when the node has a CategoryId or a ParentId, or has a SyaId. The "All" root
            // has none of these, so it cannot be chosen, and Select applies stricter checks
            // afterwards.
            return SelectedCategoryComponent != null && (!(string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId) && string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentId)) || !string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId));
        }

        private void Select()
        {
            if (SelectedCategoryComponent == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select category for report forms");

                return;
            }

            // Nodes that carry a SyaId are top-level system areas.
            if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Report form cannot be added to the top level.");

                return;
            }

            // Rejects a node whose ParentId is blank, or whose CategoryId and ParentId are both
            // set and equal after trimming. For example, CategoryId "A1 " with ParentId " A1" is
            // rejected, while CategoryId "B2" with ParentId "A1" passes.
            if (!(string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId) || string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentId) || SelectedCategoryComponent.CategoryId.Trim() != SelectedCategoryComponent.ParentId.Trim()) || string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Report form cannot be added to the top level.");

                return;
            }

            // The chosen node's CategoryId becomes PgrId, and _parentId is passed back unchanged
            // from the incoming parameters.
            PMSLibraryNavigationParameter param = new PMSLibraryNavigationParameter
            {
                PgrId = SelectedCategoryComponent.CategoryId,
                SyaId = SelectedCategoryComponent.SyaId,
                ParentId = _parentId
            };

            // Navigates within the context that opened this view, then this view closes.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapReportFormLibraryView(_parentNavigationContext, param);
            CloseAfterSave();
        }
        #endregion SELECT

        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            _selectCommand = null;

            if (SystemAreaHierarchyList != null)
            {
                SystemAreaHierarchyList.Clear();
                SystemAreaHierarchyList = null;
            }

            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }

            if (SelectedCategoryComponent != null)
            {
                ((BaseViewModel)SelectedCategoryComponent).Cleanup();
                // This goes through the setter, whose child load returns at once because the
                // selection is now null.
                SelectedCategoryComponent = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
