/*
 * Drives a side list of entity catalogue headers that can be narrowed by a name search, checked
 * catalogue types and a status filter. A refresh first builds the side filter once, which also
 * reads its checked entries into `_catalogueTypeList` and `_catalogueStatus`; the base refresh
 * then calls `GetItems`, which sends those values with `SearchText` to the purchasing data
 * service. `_lastSelectedItem` holds an `EchId` so that the same catalogue is selected again after
 * a reload. The Active and Replicate toggles save the selected header, show a message and reload.
 * A messenger registration re-fetches a catalogue when it changes elsewhere and selects it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Purchasing;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer { 
    public class EntityCatalogueStartItemsViewModel : SideListViewModel<EntCatalogueHeaderDetailViewModel>
    {
        /// <summary>
        /// `EchId` of the catalogue to select again once the list reloads; null or whitespace means
        /// the first row is selected instead.
        /// </summary>
        private string _lastSelectedItem;

        /// <summary>
        /// `PatId` values of the checked catalogue types; it is cleared when every type is checked
        /// and stays null until a partial selection is made.
        /// </summary>
        private List<string> _catalogueTypeList;

        private bool _isClearVisible = false;

        public string SearchText
        {
            get => _searchText;
            set
            {
                // The command state is refreshed only when the value actually changes, so the
                // search button's enabled state follows the text.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsClearVisible
        {
            get => _isClearVisible;
            set => Set(() => IsClearVisible, ref _isClearVisible, value);
        }

        public EntityCatalogueSideListFilter SideFilter
        {
            get => _sideFilter;
            set => Set(() => SideFilter, ref _sideFilter, value);
        }

        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        public MenuItem CustomAction
        {
            get => _customAction;
            set => Set(() => CustomAction, ref _customAction, value);
        }

        private MenuItemToggleButton _active;
        private MenuItemToggleButton _repToAllEntity;
        private bool _isActiveFunctionality = false;
        private bool _isReplicateToAllFunctionality = false;
        /// <summary>
        /// Status sent with every search; it keeps its last value when the filter has no "Status"
        /// group.
        /// </summary>
        private EntCatalogueHeaderStatus _catalogueStatus;

        public EntityCatalogueStartItemsViewModel(
            INavigationContext context)
            : base(context, "Catalogue Maintainer", false)
        {
            // Edits saved from another view arrive through this message and make the list re-fetch
            // and reselect that catalogue.
            Messenger.Default.Register<EntityChangedMessage<EntCatalogueHeaderDetail>>(
                this,
                CatalogueDetailChanged);

            // `RefreshCompleted` runs after each base refresh and puts the selection back on
            // `_lastSelectedItem`.
            OnRefreshComplete = RefreshCompleted;
        }

        /// <summary>
        /// Re-evaluates every command's CanExecute and copies the selected item's flags onto the
        /// two toggle buttons, so their checked state matches the current row.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The backing field is tested instead of the property, because reading the property
            // would create the command.
            if (_searchCatalogueCommand != null)
            {
                SearchCatalogueCommand.RaiseCanExecuteChanged();
            }

            if (Actions != null)
            {
                Actions.RaiseCommandChanges();
            }

            if (CustomAction != null)
            {
                CustomAction.RaiseCommandChanges();
            }

            // The toggles exist only after `CreateActions` has run, and without a selection they
            // keep their previous checked state.
            if (SelectedItem != null && _active != null)
            {
                _active.IsChecked = SelectedItem.IsActive;
            }

            if (SelectedItem != null && _repToAllEntity != null)
            {
                _repToAllEntity.IsChecked = SelectedItem.ReplicateToAllCoy;
            }
        }

        private RelayCommand _searchCatalogueCommand;
        private RelayCommand _clearSearchCatalogueCommand;
        private string _searchText;
        private EntityCatalogueSideListFilter _sideFilter;
        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        private MenuItem _customAction;

        public RelayCommand SearchCatalogueCommand => _searchCatalogueCommand ?? (_searchCatalogueCommand = new RelayCommand(SearchCatalogue, CanSearchCatalogue));

        public RelayCommand ClearSearchCatalogueCommand => _clearSearchCatalogueCommand ?? (_clearSearchCatalogueCommand = new RelayCommand(ClearSearch));

        /// <summary>
        /// The search text and Clear button are reset before reloading, so `GetItems` runs with a
        /// null name.
        /// </summary>
        private void ClearSearch()
        {
            IsClearVisible = false;
            SearchText = null;
            // The argument is not passed on by the `Refresh` override; the search text is read
            // from `SearchText` inside `GetItems`.
            Refresh("");
        }

        private bool CanSearchCatalogue()
        {
            return !string.IsNullOrWhiteSpace(SearchText);
        }
        
        private void SearchCatalogue()
        {
            // A new search should not try to reselect the previous catalogue; the first row of the
            // results is selected instead.
            _lastSelectedItem = null;
            IsClearVisible = true;
            Refresh(SearchText);
        }

        /// <summary>
        /// Runs on every refresh but builds the filter only once; after that, applying the filter
        /// re-reads both groups before reloading.
        /// </summary>
        private void InitialiseFilters()
        {
            if (SideFilter == null)
            {
                SideFilter = new EntityCatalogueSideListFilter(NavigationContext);

                SetUpCatalogueTypeFilter();
                SetUpCatalogueStatusFilter();

                // The anonymous handler is attached only in this first-time branch, so it is never
                // added twice.
                SideFilter.ApplyFilterAction += delegate {
                    if (SideFilter != null)
                    {
                        SetUpCatalogueTypeFilter();
                        SetUpCatalogueStatusFilter();
                        Refresh();
                    }
                };
            }
        }

        /// <summary>
        /// Finds the group labelled "Catalogue Type". If only some types are checked, their ids are
        /// stored; for example, with 2 of 3 checked, 2 `PatId` values are stored. If all are
        /// checked, the list is emptied. If none are checked, the counts differ and the list
        /// becomes empty.
        /// </summary>
        private void SetUpCatalogueTypeFilter()
        {
            if (SideFilter.Filter != null && SideFilter.Filter.Items != null)
            {
                var listParent = SideFilter.Filter.Items.Where(x => x != null).Any(x => x.Label.Equals("Catalogue Type"))
                    ? SideFilter.Filter.Items.Where(x => x != null && x.Label.Equals("Catalogue Type")).FirstOrDefault()
                    : null;

                if (
                    listParent != null
                    && listParent.Items != null
                    && listParent.Items.Any()
                )
                {
                    if (listParent.Items.Count() != listParent.Items.Where(x => x.IsChecked).Count())
                    {
                        // Every child of this group is expected to be a
                        // `MenuItemCheckbox<PurchasingAttributeLookupCodeDetail>`; another child
                        // type would make this cast throw.
                        _catalogueTypeList = listParent.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<PurchasingAttributeLookupCodeDetail>)y).Entity.PatId).ToList();
                    }
                    else
                    {
                        if (_catalogueTypeList != null)
                        {
                            _catalogueTypeList.Clear();
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Turns the checked children of the "Status" group into one enum value. None checked gives
        /// None, two or more give All, and a single checked child gives Active when its label is
        /// exactly "Active" and Inactive for any other label.
        /// </summary>
        private void SetUpCatalogueStatusFilter()
        {
            if (SideFilter.Filter != null && SideFilter.Filter.Items != null)
            {
                var listParent = SideFilter.Filter.Items.Where(x => x != null).Any(x => x.Label.Equals("Status"))
                    ? SideFilter.Filter.Items.Where(x => x != null && x.Label.Equals("Status")).FirstOrDefault()
                    : null;

                if (
                    listParent != null
                    && listParent.Items != null
                    && listParent.Items.Any()
                )
                {
                    if (listParent.Items.Where(x => x.IsChecked).Count() == 0)
                    {
                        _catalogueStatus = EntCatalogueHeaderStatus.None;
                    }
                    else if (listParent.Items.Where(x => x.IsChecked).Count() >= 2)
                    {
                        _catalogueStatus = EntCatalogueHeaderStatus.All;
                    }
                    else
                    {
                        if (listParent.Items.Where(x => x.IsChecked).Select(y => y.Label).FirstOrDefault().Equals(EntCatalogueHeaderStatus.Active.ToString()))
                        {
                            _catalogueStatus = EntCatalogueHeaderStatus.Active;
                        }
                        else
                        {
                            _catalogueStatus = EntCatalogueHeaderStatus.Inactive;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passing a null id opens the add/edit view for a new catalogue.
        /// </summary>
        private void AddCatalogue()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditEntityCatalogueView(NavigationContext, null);
        }

        private void EditCatalogue()
        {
            // Nothing happens without a selected row that has an `EchId`, even though the command
            // is enabled for any selection.
            if (SelectedItem != null && !string.IsNullOrEmpty(SelectedItem.EchId))
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditEntityCatalogueView(NavigationContext, SelectedItem.EchId);
            }
        }

        private bool CanEditCatalogue()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// The matching row is compared on `EchId`, and a row without an entity counts as "". The
        /// row is refreshed in place first. The list is then reloaded, and the changed id is
        /// recorded so that the catalogue is selected again.
        /// </summary>
        private async void CatalogueDetailChanged(EntityChangedMessage<EntCatalogueHeaderDetail> paramter)
        {
            if (paramter != null && paramter.Entity != null)
            {
                var catalogue = paramter.Entity;
                var wrapper = this.Where(x => object.Equals(x.Entity == null ? "" : x.Entity.EchId, catalogue.EchId));
                
                if (wrapper != null && wrapper.Any())
                {
                    await OnEntityUpdated(wrapper.FirstOrDefault().Entity);
                }

                Refresh();
                _lastSelectedItem = paramter.Entity.EchId;
            }
        }

        /// <summary>
        /// Fetches the latest detail by id and swaps a new wrapper into the same index, then
        /// selects it. A cancelled fetch leaves the row unchanged.
        /// </summary>
        private async Task OnEntityUpdated(EntCatalogueHeaderDetail parameter)
        {
            EntCatalogueHeaderDetailViewModel wrapper = this.FirstOrDefault(x => object.Equals(x.Entity == null ? "" : x.Entity.EchId, parameter.EchId));

            if (wrapper != null)
            {
                try
                {
                    var token = GetCurrentCancellationToken();
                    var updateValue = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueDetailById(parameter.EchId, token);
                    
                    if (updateValue != null)
                    {
                        var updatedWrapper = new EntCatalogueHeaderDetailViewModel(updateValue, NavigationContext);
                        EntCatalogueHeaderDetailViewModel currentItem = this.FirstOrDefault(catalogue => catalogue.EchId == updateValue.EchId);
                        if (currentItem != null)
                        {
                            currentItem.Entity = updateValue;
                            // Replacing the element rather than only setting `Entity` gives the
                            // bound list a new item to display.
                            this[this.IndexOf(currentItem)] = updatedWrapper;
                            SelectedItem = updatedWrapper;
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        private void RefreshCompleted()
        {
            if (!string.IsNullOrWhiteSpace(_lastSelectedItem))
            {
                SelectedItem = Items.Where(x => x.EchId == _lastSelectedItem).FirstOrDefault();
            }
        }

        /// <summary>
        /// Builds the two toggle buttons and keeps them in fields, so that `RaiseCommandChanges`
        /// can set their `IsChecked` to match the selected row.
        /// </summary>
        private void CreateCustomAction()
        {
            CustomAction = new MenuItem
            {

            };

            #region "Active"

            _active = new MenuItemToggleButton("Active", "AuthorisedGeometry", new RelayCommand(ActiveCatalogue, CanActiveCatalogue))
            {
                DisplaySize = DisplaySize.IconWithText
            };
            CustomAction.Items.Add(_active);
            #endregion

            #region "Replicate To All Entity"
            _repToAllEntity = new MenuItemToggleButton("Replicate To All Entity", "ReplicationToVesselGeometry", new RelayCommand(ReplicateToAllEntity, CanReplicateToAllEntity))
            {
                DisplaySize = DisplaySize.IconWithText
            };
            CustomAction.Items.Add(_repToAllEntity);
            #endregion

        }

        private bool CanActiveCatalogue()
        {
            return this.SelectedItem != null;
        }

        private void PreviewCatalogue()
        {
            if (CanPreviewCatalogue())
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToEntityCatalogueItemDetailView(NavigationContext, SelectedItem.EchId);
            }
        }

        private bool CanPreviewCatalogue()
        {
            return this.SelectedItem != null;
        }

        /// <summary>
        /// Sends the selected header with `IsActive` flipped and replication unchanged. For
        /// example, an active row is sent with `IsActive` false and produces the "deactivated"
        /// message. The flags tell the save method which message to show.
        /// </summary>
        private void ActiveCatalogue()
        {
            _isActiveFunctionality = true;
            _isReplicateToAllFunctionality = false;
            EntCatalogueHeaderDetail request = new EntCatalogueHeaderDetail
            {
                EchId = SelectedItem.EchId,
                IsActive = !SelectedItem.IsActive,
                ReplicateToAllCoy = SelectedItem.ReplicateToAllCoy
            };
            // The task is not awaited; the save method itself reports the outcome and reloads the
            // list.
            Task<bool> result = SaveEntCatalogueHeaderDetailAsync(request);            
        }

        private bool CanReplicateToAllEntity()
        {
            // Replication can only be switched on here, so the button is disabled once
            // `ReplicateToAllCoy` is already true.
            return this.SelectedItem != null && !this.SelectedItem.ReplicateToAllCoy;
        }

        private void ReplicateToAllEntity()
        {
            _isReplicateToAllFunctionality = true;
            _isActiveFunctionality = false;
            EntCatalogueHeaderDetail request = new EntCatalogueHeaderDetail
            {
                EchId = this.SelectedItem.EchId,
                IsActive = this.SelectedItem.IsActive,
                ReplicateToAllCoy = true
            };

            Task<bool> result = SaveEntCatalogueHeaderDetailAsync(request);
        }

        /// <summary>
        /// Saves one header while the busy indicator is shown. A cancelled save leaves `response`
        /// false with no message. Any other error shows an alert and also returns false. Only on
        /// success is a message chosen from the two flags, after which the flags are reset and the
        /// list is reloaded.
        /// </summary>
        private async Task<bool> SaveEntCatalogueHeaderDetailAsync(EntCatalogueHeaderDetail request)
        {
            bool response = false;

            // Paired with `RemoveIsBusy` in the finally block, so the indicator is removed on
            // every path.
            AddIsBusy();

            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.EntSaveCatalogueHeaderDetail(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Catalogue could not be saved. " + ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response)
            {
                if (_isActiveFunctionality)
                {
                    if (request.IsActive)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Ok, "Catalogue activated successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Ok, "Catalogue deactivated successfully.");
                    }
                }
                else if (_isReplicateToAllFunctionality)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Ok, "Catalogue replicated to all vessel(s).");
                }
                
                // The flags are reset here only on success; after a failure they keep their values
                // until the next toggle sets them again.
                _isReplicateToAllFunctionality = _isActiveFunctionality = false;
                Refresh();
            }

            return response;
        }

        protected override void OnSelectedItemChanged()
        {
            // Commands and toggle states are updated before the base class handles the new
            // selection.
            RaiseCommandChanges();            
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Builds the search from the current text, type ids and status. It sends a new
        /// `PagedRequest` instead of the one passed in, and reports the rows as one page whose size
        /// is the number returned. For example, 12 rows give `ScrollResult(data, 1, 12, 12, 1)`.
        /// </summary>
        protected override async Task<ScrollResult<List<EntCatalogueHeaderDetailViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            EntCatalogueSearchRequest searchRequest = new EntCatalogueSearchRequest()
            {
                Name = SearchText,
                TypesIds = _catalogueTypeList,
                Status = _catalogueStatus
            };

                // Starts as an empty response, so a cancelled call falls through to the same
                // emptiness check as a call that found no rows.
                PagedResponse<List<EntCatalogueHeaderDetail>> result = new PagedResponse<List<EntCatalogueHeaderDetail>>();
            try
            {
                var filterRequest = new CorePagedRequest<EntCatalogueSearchRequest>(new PagedRequest(), searchRequest);
                result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueList(filterRequest, token);

            }
            catch (OperationCanceledException)
            {

            }

            List<EntCatalogueHeaderDetailViewModel> data = new List<EntCatalogueHeaderDetailViewModel>();

            if (result != null && result.Result != null && result.Result.Any())
            {
                data = result.Result.Select(x => new EntCatalogueHeaderDetailViewModel(x, NavigationContext)).ToList();


                // Selects the row whose `EchId` matches `_lastSelectedItem`, or the first row when
                // no id is recorded. A recorded id that is no longer in the results gives no
                // selection.
                SelectedItem = (string.IsNullOrWhiteSpace(_lastSelectedItem) ? data : data.Where(x => x.EchId == _lastSelectedItem)).FirstOrDefault();

                return new ScrollResult<List<EntCatalogueHeaderDetailViewModel>>(data, 1, data.Count, data.Count, 1);

            }
            else
            {
                return ScrollResult<List<EntCatalogueHeaderDetailViewModel>>.EmptyResult();
            }
        }

        /// <summary>
        /// The argument is not used. Filters are set up, and their checked values are read, before
        /// the base refresh queries the data.
        /// </summary>
        public override void Refresh(object parameter)
        {
            InitialiseFilters();
            base.Refresh();
        }

        /// <summary>
        /// Add and Edit are shown only when their security keys grant permission, while Preview is
        /// always present. The toggle buttons are built here as well, and the context menu is
        /// filled with the same items as the action menu.
        /// </summary>
        protected override MenuItem CreateActions()
        {
            MenuItem menuItem = new MenuItem { };
            
            // The GUID identifies the security key checked for this action.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "319C2204-3E66-401C-8AA6-186E88EA3B52").Permission)
            {
                menuItem.Items.Add(new MenuItem(
                    "Add Catalogue", "Add Catalogue",
                    "PlusGeometry",
                    new RelayCommand(
                        AddCatalogue))
                {
                    DisplaySize = DisplaySize.IconWithText
                });
            }

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "1E531C2E-FC6C-4AB9-8EB2-839E61B76CD0").Permission)
            {
                menuItem.Items.Add(new MenuItem(
                    "Edit Catalogue", "Edit Catalogue",
                    "EditGeometry",
                    new RelayCommand(
                        EditCatalogue,
                        CanEditCatalogue))
                {
                    DisplaySize = DisplaySize.IconWithText
                });
            }

            menuItem.Items.Add(new MenuItem(
                    "Preview", "Preview",
                    "ViewGeometry",
                    new RelayCommand(
                        PreviewCatalogue,
                        CanPreviewCatalogue))
            {
                DisplaySize = DisplaySize.IconWithText
            });

            // Must run before the first `RaiseCommandChanges` that needs the toggle buttons, which
            // only exist from this point on.
            CreateCustomAction();

            ContextMenu = new SpecialisedObservableCollection<MenuItem>();

            if (menuItem != null && menuItem.Items != null && menuItem.Items.Any())
            {
                ContextMenu.AddRange(menuItem.Items);
            }
            
            return menuItem;

        }

        /// <summary>
        /// Releases the commands, the side filter and both menus, each of which gets its own
        /// `Cleanup` call first. The toggle references are dropped, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _searchCatalogueCommand = null;

            if (_sideFilter != null)
            {
                _sideFilter.Cleanup();
                _sideFilter = null;
            }

            _clearSearchCatalogueCommand = null;

            if (_contextMenu != null)
            {
                _contextMenu.Cleanup();
                _contextMenu = null;
            }

            if (_customAction != null)
            {
                _customAction.Cleanup();
                _customAction = null;
            }

            _active = null;
            _repToAllEntity = null;

            base.Cleanup();
        }
    }
}
