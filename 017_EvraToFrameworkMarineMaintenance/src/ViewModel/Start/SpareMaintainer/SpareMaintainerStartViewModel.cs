/*
 * Drives a spare-part maintenance screen: a category/component tree, a scrollable spare list, a
 * details pane, and commands to add, edit, view, delete, copy to vessel and bulk import spares.
 * RefreshAsync loads the spare-part maintenance attributes first, then builds the tree with a
 * single "All" root, creates the spare list with those attributes, and builds the optional column
 * choices. Selecting a tree node reloads that node's system area and then reloads the spare list
 * filtered by the node's ids. Selection changes in the list come back through
 * SelectedItemsChanged, which re-queries the commands and broadcasts the first selected spare.
 * Cleanup unhooks the list event and releases the tree, list, menu and column wrappers.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer
{
    public class SpareMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region PRIVATE Members

        private SearchSparePartRequest _spareRequest;
        private string _vesInventoryId;
        private string _hierarchyTemplateId;
        private GenericSparesDetailsViewModel _spareDetailsView;
        private MenuItem _actions;
        private string _systemAreaPath;
        /// <summary>
        /// Filled by GetAlternativePartNumbers and passed to the spare list's constructor, so it
        /// must be loaded before InitialiseSpareDetailsList runs.
        /// </summary>
        private List<MaintenanceAttributeLookup> _alternativePartNumbers;
        private int _purchaseBasketCount;
        private GenericSpareDetailsScrollCollection _spareDetailsList;
        private bool _isAdvancedSearch;
        /// <summary>
        /// Starts true, so the system-area tree is open on first display.
        /// </summary>
        private bool _isSystemAreaTreeOpen = true;
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        private List<ComponentHierarchyResponseViewModel> _componentAreaHierarchyList;
        private SpecialisedObservableCollection<MarineMaintainerAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private bool _isComponentMakerNameVisible;
        private bool _isComponentModelTypeVisible;

        #endregion

        #region Commands

        private RelayCommand _editCommand;
        private RelayCommand _viewSpareCommand;
        private RelayCommand _addCommand;
        private RelayCommand _advancedFiltersCommand;
        private RelayCommand _refreshSparesCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _copyToVeselCommand;
        private RelayCommand _bulkImportSparesCommand;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;

        #endregion

        #region Public properties

        public GenericSparesDetailsViewModel SpareDetailsView
        {
            get { return _spareDetailsView; }
            set
            {
                Set(() => SpareDetailsView, ref _spareDetailsView, value);
            }
        }

        /// <summary>
        /// Built on first read and cached; Cleanup clears the cache, so the next read builds a
        /// fresh menu.
        /// </summary>
        public MenuItem Actions => _actions ?? (_actions = GetActions());

        public string SystemAreaPath
        {
            get { return _systemAreaPath; }
            set
            {
                Set(() => SystemAreaPath, ref _systemAreaPath, value);
            }
        }

        public int PurchaseBasketCount
        {
            get
            { return _purchaseBasketCount; }
            set
            {
                // Set returns true only when the count actually changes, so the dependent flag is
                // re-announced only then.
                if (Set(() => PurchaseBasketCount, ref _purchaseBasketCount, value))
                {
                    RaisePropertyChanged(() => IsShowPurchaseBasketCount);
                }
            }
        }

        /// <summary>
        /// Derived from the count, for example 0 gives false and 3 gives true, so it has no setter
        /// and relies on PurchaseBasketCount to raise its change.
        /// </summary>
        public bool IsShowPurchaseBasketCount => PurchaseBasketCount > 0;

        public GenericSpareDetailsScrollCollection SpareDetailsList
        {
            get { return _spareDetailsList; }
            set
            {
                Set(() => SpareDetailsList, ref _spareDetailsList, value);
            }
        }
        public bool IsAdvancedSearch
        {
            get
            {
                return _isAdvancedSearch;
            }
            set
            {
                Set(() => IsAdvancedSearch, ref _isAdvancedSearch, value);
            }
        }
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set
            {
                Set(() => CategoryComponent, ref _categoryComponent, value);
            }
        }
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // Only a real change starts GetChildComponents, and it is not awaited. Assigning
                // the same node again does not reload, and the setter returns before the reload
                // finishes.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    _ = GetChildComponents();
                }
            }
        }
        public List<ComponentHierarchyResponseViewModel> ComponentAreaHierarchyList
        {
            get { return _componentAreaHierarchyList; }
            set
            {
                Set(() => ComponentAreaHierarchyList, ref _componentAreaHierarchyList, value);
            }
        }
        public bool IsSystemAreaTreeOpen
        {
            get
            {
                return _isSystemAreaTreeOpen;
            }
            set
            {
                Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
            }
        }
        public SpecialisedObservableCollection<MarineMaintainerAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        public bool IsComponentMakerNameVisible
        {
            get { return _isComponentMakerNameVisible; }
            set
            {
                Set(() => IsComponentMakerNameVisible, ref _isComponentMakerNameVisible, value);
            }
        }

        public bool IsComponentModelTypeVisible
        {
            get { return _isComponentModelTypeVisible; }
            set
            {
                Set(() => IsComponentModelTypeVisible, ref _isComponentModelTypeVisible, value);
            }
        }


        #endregion

        #region Commands
        /// <summary>
        /// Each command is created on first access and bound to its CanExecute method.
        /// RaiseCommandChanges makes the bound controls query those methods again.
        /// </summary>
        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(EditSpares, CanEditSpares));
        public RelayCommand ViewSpareCommand => _viewSpareCommand ?? (_viewSpareCommand = new RelayCommand(ViewSpares, CanViewSpares));
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddSpares, CanAddSpares));
        /// <summary>
        /// Has no CanExecute, so it is always enabled. It only flips IsAdvancedSearch.
        /// </summary>
        public RelayCommand AdvancedFiltersCommand => _advancedFiltersCommand ?? (_advancedFiltersCommand = new RelayCommand(() => IsAdvancedSearch = !IsAdvancedSearch));
        public RelayCommand RefreshSparesCommand => _refreshSparesCommand ?? (_refreshSparesCommand = new RelayCommand(Refresh, CanRefresh));
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteSpare, CanDeleteSpare));
        public RelayCommand CopyToVesselCommand => _copyToVeselCommand ?? (_copyToVeselCommand = new RelayCommand(CopyToVessel, CanCopyToVessel));
        public RelayCommand BulkImportSparesCommand => _bulkImportSparesCommand ?? (_bulkImportSparesCommand = new RelayCommand(BulkImportSpares, CanBulkImportSpares));
        /// <summary>
        /// The view passes the toggled column wrapper as the parameter, and
        /// SetSelectedColumnsNumber casts it back.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand => _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));

        #endregion

        #region Constractor

        public SpareMaintainerStartViewModel()
            : base("Spare Maintainer", "Spare Maintainer", new ResourceIcon("PartsGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Overriden methods

        protected override void Initialise()
        {
            // Creates the details pane once during initialisation. RaiseCommandChanges and
            // SelectedItemsChanged later toggle its IsEnabled and IsVisible.
            SpareDetailsView = new GenericSparesDetailsViewModel(NavigationContext, false, null);
        }

        /// <summary>
        /// The order matters. Attributes are awaited first because the spare list takes them at
        /// construction. The tree comes next, and selecting its "All" root starts
        /// GetChildComponents. The list is created only on the first refresh, since
        /// InitialiseSpareDetailsList skips the step when a list already exists.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await GetAlternativePartNumbers();
            InitialiseCategoryComponent();
            InitialiseSpareDetailsList();
            SetAdditionalColumns();
        }

        public override void RaiseCommandChanges()
        {
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            // This check tests the backing field, so the copy command is only re-queried once
            // something has read CopyToVesselCommand and created it.
            if (_copyToVeselCommand != null)
            {
                CopyToVesselCommand.RaiseCanExecuteChanged();
            }
            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (ViewSpareCommand != null)
            {
                ViewSpareCommand.RaiseCanExecuteChanged();
            }
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            if (RefreshSparesCommand != null)
            {
                RefreshSparesCommand.RaiseCanExecuteChanged();
            }
            if (BulkImportSparesCommand != null)
            {
                BulkImportSparesCommand.RaiseCanExecuteChanged();
            }
            if (SpareDetailsView != null && SpareDetailsList != null)
            {
                // The details pane is usable only with exactly one selected spare. For example, 0
                // or 2 selected disables it.
                SpareDetailsView.IsEnabled = SpareDetailsList.SelectedItemCount == 1;
            }
            base.RaiseCommandChanges();
        }
        private MenuItem GetActions()
        {
            var actions = new MenuItem();
            // Both menu entries reuse the same command instances as the toolbar, so their enabled
            // state follows CanRefresh and CanBulkImportSpares.
            actions.Items.Add(new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshSparesCommand) { DisplaySize = DisplaySize.All });
            actions.Items.Add(new MenuItem("Bulk Import", "Bulk Import", "BulkImportGeometry", BulkImportSparesCommand) { DisplaySize = DisplaySize.All });
            return actions;
        }
        private void InitialiseSpareDetailsList()
        {
            // The guard keeps later refreshes from creating a second list, which would also
            // subscribe SelectedItemsChanged a second time.
            if (_spareDetailsList == null)
            {
                SpareDetailsList = new GenericSpareDetailsScrollCollection(NavigationContext, OnSpareSelected, _alternativePartNumbers);
                SpareDetailsList.OnSelectedItemsChange += SelectedItemsChanged;
            }
        }

        private async Task GetAlternativePartNumbers()
        {
            // Swaps in a new current cancellation token before the call. A cancellation lands in
            // the empty catch and leaves _alternativePartNumbers at its previous value, which is
            // null on the first load.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _alternativePartNumbers = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>()
                {
                    MaintenanceAttributeLookupCode.SparePart
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs whether the call succeeds, is cancelled or throws, so the busy count from
                // AddIsBusy is always released.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Passed to the spare list as its selection callback, so any change the list reports
        /// re-evaluates the command states.
        /// </summary>
        private void OnSpareSelected()
        {
            RaiseCommandChanges();
        }

        private void InitialiseCategoryComponent()
        {
            // The tree always starts from one synthetic root named "All", with only its name set.
            var category = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {

                Name = "All"
            }, this.NavigationContext, true);

            // Replaces any previous tree. Assigning the root to SelectedCategoryComponent below
            // counts as a change and triggers GetChildComponents.
            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(category);
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }

        private bool CanDeleteSpare()
        {
            // Delete needs exactly one selected item. For example, 2 selected gives false even
            // though SelectedItem is set.
            return SpareDetailsList != null
                && SpareDetailsList.SelectedItem != null
                && SpareDetailsList.SelectedItems != null
                && SpareDetailsList.SelectedItems.Count == 1;
        }

        private void DeleteSpare()
        {
            var parameters = new DialogParameters()
            {
                Content = "Are you sure you want to delete the selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    // The dialog reports its result as an object, so only a boxed true from the
                    // Yes button starts the delete. The delete is fire-and-forget.
                    if (Equals(value, true))
                    {
                        _ = DeleteSpareAsync();
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        private async Task DeleteSpareAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            // Read before the try, so the selection must still exist when the user confirms.
            var vesselInventoryId = SpareDetailsList.SelectedItem.SpareId;
            try
            {
                // A blank id skips the service call and leaves response null, so no message or
                // refresh follows.
                if (!string.IsNullOrWhiteSpace(vesselInventoryId))
                {
                    response = await VMService.DataService.PMSLibraryService.DeleteGenericSpare(vesselInventoryId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Response stays null after a cancellation, so only a completed, successful delete
            // shows the message and reloads the list.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Spare deleted successfully.");
                Refresh();
            }
        }

        private bool CanCopyToVessel()
        {
            // Unlike delete, any number of selected items is accepted here.
            return SpareDetailsList != null
                && SpareDetailsList.SelectedItem != null
                && SpareDetailsList.SelectedItems != null;
        }

        private void CopyToVessel()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateSpareCopyToVesselView(GetCopyToVesselParameters());
        }

        private PMSLibraryNavigationParameter GetCopyToVesselParameters()
        {
            return new PMSLibraryNavigationParameter
            {
                SelectedParts = (SpareDetailsList != null
                && SpareDetailsList.SelectedItem != null
                && SpareDetailsList.SelectedItems != null
                ) ? SpareDetailsList.SelectedItems
                .Select(spare => spare.Entity)
                .ToList() : null,
                ParentId = ID
            };
        }
        private bool CanRefresh()
        {
            // Blocks a refresh while any busy operation is running, including a previous refresh.
            return !IsBusy && SelectedCategoryComponent != null;
        }
        private void Refresh()
        {
            // The busy count goes up here and comes down in RemoveSparesIsBusy when the list
            // reports completion.
            AddIsBusy();
            if (_spareDetailsList != null)
            {
                // The subscription is made before Refresh starts, so a completion raised during
                // the call is still caught.
                SpareDetailsList.OnRefreshComplete += RemoveSparesIsBusy;
                SpareDetailsList.Refresh();
            }
        }
        private void RemoveSparesIsBusy()
        {
            // The handler unsubscribes itself, so each Refresh pairs one AddIsBusy with one
            // RemoveIsBusy and handlers do not pile up.
            SpareDetailsList.OnRefreshComplete -= RemoveSparesIsBusy;
            RemoveIsBusy();
        }
        private void AddSpares()
        {

            // A node with a component id opens the add form directly with the node's category,
            // component and parent ids. Otherwise the hierarchy explorer opens so the user can
            // pick a component first.
            if (SelectedCategoryComponent != null && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId))
            {
                var parameter = new PMSLibraryNavigationParameter
                {
                    PgrId = SelectedCategoryComponent.CategoryId,
                    PtrId = SelectedCategoryComponent.ComponentId,
                    ParentComponentId = SelectedCategoryComponent.ParentComponentId,
                    ParentId = ID
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditSpare(parameter);
            }
            else
            {
                var parameter = new PMSLibraryNavigationParameter
                {
                    ExplorerType = HierarchyExplorerType.Component,
                    ParentId = ID
                };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, parameter);
            }
        }
        private bool CanAddSpares()
        {
            // Also requires the module permission behind this security key, so users without it
            // never see Add enabled.
            return SelectedCategoryComponent != null
                && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "533087BC-FA5B-441B-960C-9AEA888DBF5B").Permission;
        }
        private void EditSpares()
        {
            // Relies on CanEditSpares having confirmed that a SelectedItem exists.
            var parameter = new PMSLibraryNavigationParameter
            {
                SpareId = SpareDetailsList.SelectedItem.SpareId
            };

            VMService.ModuleNavigationService.MarineMaintenance
                .NavigateAddEditSpare(parameter);
        }
        private bool CanEditSpares()
        {
            return SpareDetailsList != null
                && SpareDetailsList.SelectedItem != null
                && SpareDetailsList.Count(x => x.IsSelected == true) <= 1;
        }
        private void ViewSpares()
        {
            // Opens the same add/edit form as EditSpares, but IsViewMode makes it read-only.
            var parameter = new PMSLibraryNavigationParameter
            {
                SpareId = SpareDetailsList.SelectedItem.SpareId,
                IsViewMode = true
            };

            VMService.ModuleNavigationService.MarineMaintenance
                .NavigateAddEditSpare(parameter);
        }
        private bool CanViewSpares()
        {
            return SpareDetailsList != null
                && SpareDetailsList.SelectedItem != null
                && SpareDetailsList.Count(x => x.IsSelected == true) <= 1;
        }

        /// <summary>
        /// True only for a node with no system-area, category or component id, such as a root.
        /// </summary>
        private bool ValidateIsVesselSelected() =>
            SelectedCategoryComponent != null
            && string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId)
            && string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId)
            && string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId);

        private async Task GetChildComponents()
        {

            // With no selected node, the reload is skipped but the commands are still re-queried
            // below.
            if (SelectedCategoryComponent != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();
                try
                {
                    // Waits for the node to reload its system-area data. A cancellation is
                    // swallowed and the spare list is still refreshed afterwards.
                    await Task.WhenAll(
                        SelectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(cancellationToken, false, false));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Checked only after the await, so the list is refreshed only if it exists by that
                // point.
                if (_spareDetailsList != null)
                {
                    // Falls back to the parent component id when the node has no component id of
                    // its own.
                    var componentId = SelectedCategoryComponent.ComponentId ?? SelectedCategoryComponent.ParentComponentId;
                    SpareDetailsList.RefreshSparesDetails(SelectedCategoryComponent.SyaId, SelectedCategoryComponent.CategoryId, componentId);
                }
            }
            RaiseCommandChanges();
        }
        private void SelectedItemsChanged(List<GenericSpareSearchResponseViewModel> selectedItems)
        {
            if (SpareDetailsView != null)
            {
                // Exactly one selected spare enables the details pane. For example, 3 selected
                // disables it.
                SpareDetailsView.IsEnabled = SpareDetailsList.SelectedItemCount == 1;
            }
            // This hides the pane only when two or more items are selected. An empty selection
            // disables the pane but leaves its visibility as it was.
            if (selectedItems != null && selectedItems.Any() && selectedItems.Count() != 1)
            {
                SpareDetailsView.IsVisible = false;
            }
            if (SpareDetailsList != null)
            {
                RaiseCommandChanges();
                // Broadcasts the first selected row, or null if none, tagged with this navigation
                // context's ID so that only listeners for this screen react.
                Messenger.Default.Send(new SelectionMessage<GenericSpareSearchResponseViewModel>(SpareDetailsList.Where(x => x.IsSelected).FirstOrDefault(), NavigationContext.ID));
            }
            else
            {
                // Without a list, listeners are still told that nothing is selected.
                Messenger.Default.Send(new SelectionMessage<GenericSpareSearchResponseViewModel>(null, NavigationContext.ID));
            }
        }



        private async Task GetComponentAreaHierarcyPath(CancellationToken cancelToken)
        {

        }

        private void EditPart()
        {

        }

        private bool CanEditPart()
        {
            return SpareDetailsList != null && SpareDetailsList.SelectedItem != null;
        }

        private bool CanBulkImportSpares()
        {
            // Needs a selected node plus its own module permission, separate from the one checked
            // for Add.
            return SelectedCategoryComponent != null
                && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "DBAE2526-37C7-414E-BBD5-67852AB7829C").Permission;
        }

        private void BulkImportSpares()
        {
            // The same split as AddSpares: a node with a component id opens the import dialog
            // directly. Otherwise the hierarchy explorer opens with IsSpareMaintainerImportBulk
            // set.
            if (SelectedCategoryComponent != null && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId))
            {
                var parameter = new PMSLibraryNavigationParameter
                {
                    PtrId = SelectedCategoryComponent.ComponentId,
                    ParentComponentId = SelectedCategoryComponent.ParentComponentId,
                    PgrId = SelectedCategoryComponent.CategoryId,
                    ParentId = ID
                };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateToSpareMaintainerBulkImportDialog(NavigationContext, parameter);
            }
            else
            {
                var parameter = new PMSLibraryNavigationParameter
                {
                    ExplorerType = HierarchyExplorerType.Component,
                    ParentId = ID,
                    IsSpareMaintainerImportBulk = true
                };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, parameter);
            }
        }

        private void SetAdditionalColumns()
        {
            // Creates one wrapper per SpareMaintainerAdditionalColumn value, all unselected, and
            // replaces any previous set on each refresh.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<MarineMaintainerAdditionalColumnsWrapper>(EnumsHelper.GetValues<SpareMaintainerAdditionalColumn>().Select(x => new MarineMaintainerAdditionalColumnsWrapper
            {
                IsSelected = false,
                AdditionalColumn = x
            }).ToList());
        }

        private void SetSelectedColumnsNumber(object item)
        {
            MarineMaintainerAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                // A parameter of another type gives null, and the method then does nothing.
                selectedItem = item as MarineMaintainerAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is recomputed from every wrapper rather than adjusted by one, so it
                // stays correct whatever the toggle order.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper
                    .Where(x => x.IsSelected)
                    .Count();

                // The nullable cast yields null if the column is not a
                // SpareMaintainerAdditionalColumn, so neither branch matches. Only these two
                // columns drive visibility flags here.
                if (selectedItem.AdditionalColumn as SpareMaintainerAdditionalColumn? == SpareMaintainerAdditionalColumn.ComponentMakerName)
                {
                    IsComponentMakerNameVisible = selectedItem.IsSelected;
                }
                else if (selectedItem.AdditionalColumn as SpareMaintainerAdditionalColumn? == SpareMaintainerAdditionalColumn.ComponentModelType)
                {
                    IsComponentModelTypeVisible = selectedItem.IsSelected;
                }
            }
        }
        public override void Cleanup()
        {
            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }
            if (_alternativePartNumbers != null)
            {
                _alternativePartNumbers.Clear();
                _alternativePartNumbers = null;
            }
            if (SelectedCategoryComponent != null)
            {
                // Setting the property to null counts as a change, but GetChildComponents does
                // nothing with a null node beyond re-querying the commands.
                SelectedCategoryComponent.Cleanup();
                SelectedCategoryComponent = null;
            }
            if (ComponentAreaHierarchyList != null)
            {
                ComponentAreaHierarchyList.ForEach(x => x.Cleanup());
                ComponentAreaHierarchyList.Clear();
                ComponentAreaHierarchyList = null;
            }
            if (SpareDetailsList != null)
            {
                // Unhooked before the list's own cleanup so that no selection event reaches this
                // view model while it is torn down.
                SpareDetailsList.OnSelectedItemsChange -= SelectedItemsChanged;
                SpareDetailsList.Cleanup();
                SpareDetailsList = null;
            }
            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }
            if (_spareRequest != null)
            {
                _spareRequest = null;
            }
            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }
            // The command fields are cleared so that reading a command property afterwards builds
            // a new RelayCommand.
            _editCommand = null;
            _viewSpareCommand = null;
            _addCommand = null;
            _refreshSparesCommand = null;
            _deleteCommand = null;
            _copyToVeselCommand = null;
            _bulkImportSparesCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
