/*
 * Shows the budget maintainer header details as a side list, newest effective date first,
 * alongside a group of rank category toggles, a text filter and Add, Edit and Clone commands that
 * open the add/edit screen. GetItems loads the rank toggles the first time it runs and reloads the
 * header details whenever the list is empty, then picks the item to select. Picking a rank
 * category fills the shared _gridRefreshRequest and broadcasts a refresh message tagged with
 * NavigationContext.ID. While the navigation context is dirty, a change of category first asks the
 * user to confirm before unsaved data is thrown away. Change messages for the same context empty
 * the list so that the next load fetches it again, and Cleanup unregisters that handler and
 * releases the owned objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    public class ManningPerVesselTypeItemsViewModel : SideListViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        //#1656 Refresh issue grid after adding new year.
        private DateTime? _addEditCloneResponse;

        /// <summary>
        /// Null until GetRankCategoryFilters first builds the group, and GetItems uses that null as
        /// its cue to build it. Because the group is assigned before the lookup call, a failed or
        /// cancelled lookup still leaves it non-null, and it is not rebuilt.
        /// </summary>
        private MenuItemGroup _rankFilters;
        public MenuItemGroup RankFilters
        {
            get { return _rankFilters; }
            set
            {
                Set(() => RankFilters, ref _rankFilters, value);
            }
        }
        /// <summary>
        /// Snapshot of the unfiltered list that RefreshDetails filters. GetFreshDetails clears and
        /// nulls it so that the next filter pass takes a new snapshot of the reloaded list.
        /// </summary>
        private List<BudgetMaintainerHeaderDetailViewModel> _backupList;

        bool _isSlidePanelOpen = true;
        public bool IsSlidePanelOpen
        {
            get { return _isSlidePanelOpen; }
            set
            {
                Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value);
            }
        }
        /// <summary>
        /// Callback supplied by the owner and invoked at the end of every GetItems, so the owner's
        /// commands can re-evaluate once the list and selection are settled.
        /// </summary>
        Action _parentRaiseCommandChanges;
        /// <summary>
        /// Created lazily on the first rank category change, with an empty MasterAssumptionRequest
        /// and this navigation context. It carries the rank category id and description, and on the
        /// clean path the selected header id. Cleanup releases it.
        /// </summary>
        public Budget.ViewModel.Data.MasterAssumptionRequestWrapperViewModel _gridRefreshRequest = null;
        /// <summary>
        /// Created on the first Refresh; its ApplyFilterAction is handled by RefreshDetails, and
        /// its SearchText also filters items in GetItems.
        /// </summary>
        private SideFilterViewModel _sideListFilter;
        public SideFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);
            }
        }


        #region Manning Per Vessel Type Items
        /// <summary>
        /// Loaded list in descending EffectiveFrom order. A null or empty list makes GetItems fetch
        /// from the service again, which is why GetFreshDetails replaces it with an empty list.
        /// </summary>
        private List<BudgetMaintainerHeaderDetailViewModel> _listOfComplementHeaderDetails;
        public List<BudgetMaintainerHeaderDetailViewModel> ListOfComplementHeaderDetails
        {
            get { return _listOfComplementHeaderDetails; }
            set
            {
                Set(() => ListOfComplementHeaderDetails, ref _listOfComplementHeaderDetails, value);
            }
        }

        #region Rank Categories Related

        private MasterTableMappingResponse _selectedRankCategory;
        /// <summary>
        /// When NavigationContext is dirty, the field is not assigned before Confirm is called; it
        /// changes only inside the Closed callback. On discard the dirty flags are cleared, the new
        /// category is stored and written into the request, and a refresh is sent. On cancel the
        /// old value is put back. Either way the property-changed event lets the bound control show
        /// the value that was kept.
        /// </summary>
        public MasterTableMappingResponse SelectedRankCategory
        {
            get { return _selectedRankCategory; }
            set
            {
                // Only an actual change of value is handled, so selecting the same
                // category again sends no refresh.
                if (!object.Equals(_selectedRankCategory, value))
                {
                    if (NavigationContext != null && NavigationContext.IsDirty)
                    {
                        var newValue = value;
                        var oldValue = _selectedRankCategory;
                        if (oldValue != newValue)
                        {
                            var p = new EvraTo.Framework.Common.Model.DialogParameters()
                            {
                                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                                Closed = (discard) =>
                                {
                                    // Only a Closed result equal to true counts as a confirmed
                                    // discard; any other result, null included, keeps the old
                                    // category.
                                    if (object.Equals(discard, true))
                                    {
                                        ClearIsDirty();
                                        NavigationContext.ClearIsDirty();
                                        _selectedRankCategory = newValue;
                                        if (_gridRefreshRequest == null)
                                        {
                                            _gridRefreshRequest = new Budget.ViewModel.Data.MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                        }
                                        if (_gridRefreshRequest != null)
                                        {
                                            _selectedRankCategory = value;
                                            // A null category sets both the id and the description
                                            // to null; otherwise Identifier is stored as its
                                            // string form.
                                            _gridRefreshRequest.RankCategoryId = value != null ? Convert.ToString(value.Identifier) : null;
                                            _gridRefreshRequest.RankCategoryDescription = value != null ? Convert.ToString(value.Description) : null;
                                        }
                                        SendGridRefreshMessenger();
                                    }
                                    else
                                    {
                                        _selectedRankCategory = oldValue;
                                    }
                                    RaisePropertyChanged(() => SelectedRankCategory);
                                }
                            };
                            VMService.DialogService.Confirm(p);
                        }
                    }
                    else
                    {
                        // Clean path: the value is assigned at once and the refresh message goes
                        // out without asking the user.
                        _selectedRankCategory = value;
                        if (_gridRefreshRequest == null)
                        {
                            _gridRefreshRequest = new Budget.ViewModel.Data.MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                        }
                        if (_gridRefreshRequest != null)
                        {
                            _selectedRankCategory = value;
                            _gridRefreshRequest.RankCategoryId = value != null ? Convert.ToString(value.Identifier) : null;
                            _gridRefreshRequest.RankCategoryDescription = value != null ? Convert.ToString(value.Description) : null;
                            // With no side-list selection, HeaderId keeps whatever value it held
                            // from an earlier change.
                            if (SelectedItem != null)
                            {
                                //#1650 - unwanted selection is happening, need to pass Header Id from side list
                                _gridRefreshRequest.HeaderId = SelectedItem.HeaderId;
                            }
                        }
                        SendGridRefreshMessenger();
                    }

                    // Raised after either branch. On the dirty path this happens before the user
                    // answers, while the field still holds the old value.
                    RaisePropertyChanged(() => SelectedRankCategory);
                    if (EditCommand != null)
                    {
                        EditCommand.RaiseCanExecuteChanged();
                    }
                }
            }
        }
        /// <summary>
        /// Sends an UntypedRefresh entity-changed message with this view model as the entity and
        /// NavigationContext.ID as the context id, so listeners can ignore refreshes from other
        /// contexts. NavigationContext must not be null here.
        /// </summary>
        private void SendGridRefreshMessenger()
        {
            Messenger.Default.Send(new EntityChangedMessage<ManningPerVesselTypeItemsViewModel>(this,
                    ChangeTypes.UntypedRefresh, NavigationContext.ID));
        }

        /// <summary>
        /// Each command is created on its first get and kept until Cleanup sets the field to null;
        /// a later get then builds a new command.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _addCommand;
        /// <summary>
        /// Gets the AddCommand.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand AddCommand
        {
            get
            {
                return _addCommand
                    ?? (_addCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
                                            Add,
                                            CanAdd));
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _editCommand;
        /// <summary>
        /// Gets the EditCommand.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand EditCommand
        {
            get
            {
                return _editCommand
                    ?? (_editCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
                                            Edit,
                                            CanEdit));
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _cloneCommand;
        /// <summary>
        /// Gets the CloneCommand.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand CloneCommand
        {
            get
            {
                return _cloneCommand
                    ?? (_cloneCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
                                            Clone,
                                            CanClone));
            }
        }

        /// <summary>
        /// Runs only when CommonActions.CanPerformAction allows it for this context. The three
        /// actions open the same add/edit screen and differ only in the Title value and in whether
        /// SelectedItem is passed; Add passes no item.
        /// </summary>
        private void Add()
        {
            var state = Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext);
            if (state)
            {
                var parameters = new Dictionary<string, object>();
                parameters.Add("Title", "Add Year");
                VMService.ModuleNavigationService.Budget.NavigateAddEditManningPerVesselType(NavigationContext, parameters);
            }
        }
        private bool CanAdd()
        {
            return true;
        }

        /// <summary>
        /// Passes SelectedItem as it is at call time; CanEdit keeps the command disabled while it
        /// is null.
        /// </summary>
        private void Edit()
        {
            var state = Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext);
            if (state)
            {
                var selectedItem = SelectedItem;
                var parameters = new Dictionary<string, object>();
                parameters.Add("Title", "Edit Year");
                parameters.Add("SelectedItem", selectedItem);
                VMService.ModuleNavigationService.Budget.NavigateAddEditManningPerVesselType(NavigationContext, parameters);
            }
        }
        /// <summary>
        /// Re-queried through RaiseCommandChanges after every selection change and after a rank
        /// category change.
        /// </summary>
        private bool CanEdit()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Same as Edit, but with the title "Clone".
        /// </summary>
        private void Clone()
        {
            var state = Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext);
            if (state)
            {
                var selectedItem = SelectedItem;
                var parameters = new Dictionary<string, object>();
                parameters.Add("Title", "Clone");
                parameters.Add("SelectedItem", selectedItem);
                VMService.ModuleNavigationService.Budget.NavigateAddEditManningPerVesselType(NavigationContext, parameters);
            }
        }
        private bool CanClone()
        {
            return SelectedItem != null;
        }
        #endregion

        #endregion Manning Per Vessel Type Items

        /// <summary>
        /// Subscribes to header-detail change messages on the default messenger; Cleanup
        /// unregisters this same handler.
        /// </summary>
        public ManningPerVesselTypeItemsViewModel(INavigationContext navigationContext, Action parentRaiseCommandChanges)
            : base(navigationContext, "Side List")
        {
            Messenger.Default.Register<EntityChangedMessage<BudgetMaintainerHeaderDetailViewModel>>(this, GetFreshDetails);
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
        }
        /// <summary>
        /// Releases any earlier toggle group, builds a new one and fetches the rank master rows for
        /// the Budget module. A cancelled fetch or a null result leaves an empty group. Each row
        /// becomes one toggle that uses its icon, with ControlId set to the row's Identifier. At
        /// the end the first toggle is checked and its command is run, so the first category gets
        /// selected and a grid refresh is sent.
        /// </summary>
        private async Task GetRankCategoryFilters()
        {
            if (RankFilters != null)
            {
                RankFilters.Cleanup();
                RankFilters = null;
            }
            RankFilters = new MenuItemGroup("Rank Filters");
            List<MasterTableMappingResponse> rankCategoryLookup = null;
            try
            {
                var lookupentity = new MasterTableMappingRequest();
                lookupentity.ModuleName = MasterTableMappingModule.Budget;
                lookupentity.TableName = MasterMappingTablesEnum.Rank;
                rankCategoryLookup = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(lookupentity, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            if (rankCategoryLookup == null)
            {
                rankCategoryLookup = new List<MasterTableMappingResponse>();
            }

            foreach (var lookup in rankCategoryLookup)
            {
                RankFilters.Items.Add(new MenuItemToggleButton(lookup.Description,
                    CommonActions.GetRankIcons(lookup.Identifier),
                    (menuItem, isChecked) =>
                    {
                        // The same confirm-before-discard pattern as the SelectedRankCategory
                        // setter, but the toggle check states are reset here as well.
                        if (NavigationContext != null && NavigationContext.IsDirty)
                        {
                            var newValue = lookup;
                            var oldValue = _selectedRankCategory;
                            if (oldValue != newValue)
                            {
                                var p = new EvraTo.Framework.Common.Model.DialogParameters()
                                {
                                    Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                                    Closed = (discard) =>
                                    {
                                        if (object.Equals(discard, true))
                                        {
                                            // The dirty flags are cleared before the property is
                                            // assigned; the setter shows its own dialog only while
                                            // NavigationContext.IsDirty is still true.
                                            ClearIsDirty();
                                            NavigationContext.ClearIsDirty();
                                            // Keeps only the toggle whose ControlId matches the
                                            // chosen category checked, so the toggles act as one
                                            // exclusive choice.
                                            RankFilters.Items.Where(x => x.ControlId != newValue.Identifier).ToList().ForEach(item => item.IsChecked = false);
                                            SelectedRankCategory = newValue;
                                        }
                                        else
                                        {
                                            // On cancel the toggles go back to the previously
                                            // selected category, and the property is set back to
                                            // it.
                                            RankFilters.Items.Where(x => x.ControlId != oldValue.Identifier).ToList().ForEach(item => item.IsChecked = false);
                                            SelectedRankCategory = oldValue;
                                        }
                                        RaisePropertyChanged(() => SelectedRankCategory);
                                    }
                                };
                                VMService.DialogService.Confirm(p);
                            }
                        }
                        else
                        {
                            // Clean path: the other toggles are unchecked, the category is set
                            // (which sends the refresh), and the list Title takes the category's
                            // description.
                            RankFilters.Items.Where(x => x.ControlId != lookup.Identifier).ToList().ForEach(item => item.IsChecked = false);
                            SelectedRankCategory = lookup;
                            Title = lookup != null ? lookup.Description : "";
                        }
                    })
                {
                    ControlId = lookup.Identifier,
                    ToolTip = lookup.Description
                });
            }
            // With an empty lookup there are no items, so no category is selected and no refresh
            // is sent.
            if (_rankFilters != null)
            {
                if (_rankFilters.Items != null && _rankFilters.Items.Any())
                {
                    _rankFilters.Items.FirstOrDefault().IsChecked = true;
                    _rankFilters.Items.FirstOrDefault().Command.Execute(null);
                }
            }
        }
        /// <summary>
        /// Builds the action menu from Add, Edit and Clone, and adds each one only when its
        /// security key grants permission. IsEnabled is fixed when the menu is built: Edit and
        /// Clone start enabled only if an item is selected at that moment, and the commands'
        /// CanExecute handles later changes.
        /// </summary>
        protected override MenuItem CreateActions()
        {
            MenuItem actionMenuGroup = new MenuItem();
            List<MenuItem> menuItems = new List<MenuItem>();

            // Group: ADD, EDIT, CLONE
            actionMenuGroup = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Budget", "79A221B7-5192-4848-9CB2-F5DA9F58B6F5").Permission)
            {
                menuItems.Add(new MenuItem("Add", "Add", "PlusGeometry", AddCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.TextOnly,
                    IsEnabled = CanAdd()
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "B58688F3-3228-42B5-A30C-9ABCF7AAF8A7").Permission)
            {
                menuItems.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.TextOnly,
                    IsEnabled = SelectedItem != null
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "23967225-FAD6-42C4-84FC-FFC9B1397449").Permission)
            {
                menuItems.Add(new MenuItem("Clone", "Clone", "CloneGeometry", CloneCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.TextOnly,
                    IsEnabled = SelectedItem != null
                });
            }
            actionMenuGroup.Items.AddRange(menuItems);
            return actionMenuGroup;
        }

        /// <summary>
        /// Ignores messages from other navigation contexts and messages without an entity. It
        /// empties the list so that GetItems fetches from the service again, remembers the entity's
        /// EffectiveFrom for reselection, drops the filter snapshot, and then refreshes.
        /// </summary>
        private void GetFreshDetails(EntityChangedMessage<BudgetMaintainerHeaderDetailViewModel> obj)
        {
            // Check if it is this side list that is asking for update
            if (NavigationContext != null && obj != null
                && string.Equals(obj.ContextId, NavigationContext.ID)
                && obj.Entity != null)
            {
                ListOfComplementHeaderDetails = new List<BudgetMaintainerHeaderDetailViewModel>();
                _addEditCloneResponse = obj.Entity.EffectiveFrom;
                if (_backupList != null)
                {
                    _backupList.Clear();
                }
                _backupList = null;
                Refresh();
            }
        }

        /// <summary>
        /// Releases the previous cancellation token before creating a new one for this call, and
        /// the finally block keeps the busy counter balanced. On cancellation or an empty result
        /// the list is left as it was. Otherwise each row is wrapped and sorted by EffectiveFrom
        /// descending, and the first row is selected. For example, rows with dates A &lt; B &lt; C
        /// come out as C, B, A, and C is selected.
        /// </summary>
        private async Task GetComplementHeaderDetails()
        {
            List<BudgetMaintainerHeaderDetail> complementHeaderDetails = null;
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                BudgetMaintainerHeaderRequest request = new BudgetMaintainerHeaderRequest();
                complementHeaderDetails = await VMService.DataService.AccountsServiceCoreAPI
                        .GetComplementHeaderDetails(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            finally
            {
                RemoveIsBusy();
            }
            if (complementHeaderDetails != null && complementHeaderDetails.Any())
            {
                ListOfComplementHeaderDetails = complementHeaderDetails.Select(x => new BudgetMaintainerHeaderDetailViewModel(x, NavigationContext))
                                                    .OrderByDescending(x => x.EffectiveFrom).ToList();
                SelectedItem = ListOfComplementHeaderDetails.FirstOrDefault();
            }
        }
        /// <summary>
        /// The command getters create their commands on demand, so these checks always pass. Each
        /// call makes bound controls query CanExecute again.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (CloneCommand != null)
            {
                CloneCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// A parameter that is not a header detail is replaced by a new, empty one. The handler is
        /// removed before it is added, so repeated refreshes leave exactly one RefreshDetails
        /// subscription. SearchText is seeded from the request's EffectiveFrom only when the filter
        /// is first created.
        /// </summary>
        public override void Refresh(object parameter)
        {
            var request = parameter as BudgetMaintainerHeaderDetailViewModel ?? new BudgetMaintainerHeaderDetailViewModel();
            if (SideListFilter != null)
            {
                SideListFilter.ApplyFilterAction -= RefreshDetails;
            }
            if (SideListFilter == null)
            {
                SideListFilter = new SideFilterViewModel(NavigationContext);
                SideListFilter.SearchText = request.EffectiveFrom.ToString();
            }
            SideListFilter.ApplyFilterAction += RefreshDetails;

            base.Refresh(request);
        }

        /// <summary>
        /// On the first pass with a non-empty snapshot missing, the current list is copied into
        /// _backupList, and every later pass filters that snapshot. An item matches when its
        /// EffectiveFrom text contains the search text (case-sensitive, using the default ToString
        /// format), or when its Name or Description contains the text ignoring case. For example,
        /// "ab" matches the Name "LABEL". A blank search restores the whole snapshot and, if
        /// nothing is selected, the previous selection.
        /// </summary>
        private void RefreshDetails()
        {
            if (SideListFilter != null)
            {
                AddIsBusy();
                _backupList = _backupList != null && _backupList.Any() ? _backupList : ListOfComplementHeaderDetails;
                CleanupItems();
                this.Clear();
                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    AddRange(_backupList.Where(x => (SideListFilter != null && ((x.EffectiveFrom.ToString().Contains(SideListFilter.SearchText))
                    || (!string.IsNullOrWhiteSpace(x.Name) && x.Name.ToLower().Contains(SideListFilter.SearchText.ToLower()))
                    || (!string.IsNullOrWhiteSpace(x.Description) && x.Description.ToLower().Contains(SideListFilter.SearchText.ToLower())))))
                    .ToList());
                }
                else
                {
                    if (SelectedItem == null)
                    {
                        SelectedItem = PreviousSelectedItem;
                    }
                    AddRange(_backupList);
                }
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Loads the rank toggles the first time, and the header details whenever the list is
        /// empty. It then applies the same text filter as RefreshDetails and returns every item as
        /// a single page, whatever the paging request asks for. Whitespace-only search text counts
        /// as a filter here, because this check uses IsNullOrEmpty while RefreshDetails uses
        /// IsNullOrWhiteSpace.
        /// </summary>
        protected override async Task<ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>> GetItems(
            DataServices.Shared.Contracts.PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {
            if (RankFilters == null)
            {
                await GetRankCategoryFilters();
            }
            if (ListOfComplementHeaderDetails == null || !ListOfComplementHeaderDetails.Any())
            {
                await GetComplementHeaderDetails();
            }
            List<BudgetMaintainerHeaderDetailViewModel> items = new List<BudgetMaintainerHeaderDetailViewModel>();
            items = ListOfComplementHeaderDetails;
            if (ListOfComplementHeaderDetails != null)
            {
                if (SideListFilter != null && !string.IsNullOrEmpty(SideListFilter.SearchText))
                {
                    items = items.Where(x => (SideListFilter != null && ((x.EffectiveFrom.ToString().Contains(SideListFilter.SearchText))
                    || (!string.IsNullOrWhiteSpace(x.Name) && x.Name.ToLower().Contains(SideListFilter.SearchText.ToLower()))
                    || (!string.IsNullOrWhiteSpace(x.Description) && x.Description.ToLower().Contains(SideListFilter.SearchText.ToLower()))))).ToList();
                    // Reselection order: first the row whose EffectiveFrom equals the remembered
                    // change date, otherwise the first row of the whole list. With no remembered
                    // date, the previous selection is used, otherwise the first filtered row. When
                    // the filter matches nothing, the selection is left untouched.
                    if (items != null && items.Any())
                    {
                        SelectedItem = null;
                        if (_addEditCloneResponse != null)
                        {
                            var objSelectedItem = ListOfComplementHeaderDetails.Where(x => x.EffectiveFrom.Equals(_addEditCloneResponse.Value)).FirstOrDefault();
                            SelectedItem = objSelectedItem != null ? objSelectedItem : ListOfComplementHeaderDetails.FirstOrDefault();
                        }
                        else
                        {
                            SelectedItem = PreviousSelectedItem != null ? PreviousSelectedItem : items.FirstOrDefault();
                        }
                    }
                }
                else
                {
                    // The same reselection order without a filter. Selection is first cleared so
                    // that the assignment below always counts as a change.
                    SelectedItem = null;
                    if (_addEditCloneResponse != null)
                    {
                        var objSelectedItem = ListOfComplementHeaderDetails.Where(x => x.EffectiveFrom.Equals(_addEditCloneResponse.Value)).FirstOrDefault();
                        SelectedItem = objSelectedItem != null ? objSelectedItem : ListOfComplementHeaderDetails.FirstOrDefault();
                    }
                    else
                    {
                        SelectedItem = PreviousSelectedItem != null ? PreviousSelectedItem : items.FirstOrDefault();
                    }
                }
            }
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }
            // Guarantees a non-null list, so items.Count is safe when the list never loaded.
            if (items == null)
            {
                items = new List<BudgetMaintainerHeaderDetailViewModel>();
            }
            return new ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>(items, 1, items.Count, 1, 1);
        }

        /// <summary>
        /// Runs after base handling so the commands read the new selection.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Records the outgoing item only when it is not null. A change to null, as GetItems makes
        /// before reselecting, therefore keeps the last real item available as the previous
        /// selection.
        /// </summary>
        protected override void OnSelectedItemChanging(ref BudgetMaintainerHeaderDetailViewModel value)
        {
            if (SelectedItem != null)
            {
                _previousSelectedItem = SelectedItem;
            }
            base.OnSelectedItemChanging(ref value);
        }
        /// <summary>
        /// Unregisters the change handler first so that no message arrives during teardown. It then
        /// releases the grid request, every loaded item (iterating over a copy before the list is
        /// cleared) and the filter, and drops the command instances before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<BudgetMaintainerHeaderDetailViewModel>>(this, GetFreshDetails);
            if (_gridRefreshRequest != null)
            {
                _gridRefreshRequest.Cleanup();
                _gridRefreshRequest = null;
            }
            if (_listOfComplementHeaderDetails != null)
            {
                _listOfComplementHeaderDetails.ToList().ForEach(x => x.Cleanup());
                _listOfComplementHeaderDetails.Clear();
                _listOfComplementHeaderDetails = null;
            }

            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            _addCommand = null;
            _editCommand = null;
            _cloneCommand = null;

            base.Cleanup();
        }
    }
}
