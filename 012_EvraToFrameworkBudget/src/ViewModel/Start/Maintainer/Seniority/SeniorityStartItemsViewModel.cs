/*
 * Drives the side list of crew ranks for seniority settings and the year picker that goes with it,
 * and tells the detail grid what to show. GetItems loads the year headers and then the ranks from
 * the accounts service, and caches the full rank list so text filtering and saving can work
 * without another fetch. Changing the selected rank or the selected year updates one shared
 * request object, and SendGridRefreshMessenger broadcasts it for this navigation context. Add,
 * edit and clone actions open other views, which report back through messenger handlers or a
 * callback that saves new ranks and refreshes the list. Cleanup unregisters the handlers that the
 * constructor registers.
 */
#region Namespace Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority.CommonActions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Linq;
using System.Threading.Tasks;
#endregion

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority
{
    /// <summary>
    /// ViewModel containing Vessel Types or Crew Ranks
    /// </summary>
    public class SeniorityStartItemsViewModel : SideListViewModel<MasterTableMappingResponseViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Full, unfiltered rank list. The side list is rebuilt from it when filtering. A null
        /// value makes the next GetItems call fetch the ranks again, so code that needs fresh data
        /// sets it to null before refreshing.
        /// </summary>
        private List<MasterTableMappingResponseViewModel> _backupRankList;
        
        /// <summary>
        /// Year headers from the service, matched to SelectedYear by the year of EffectiveFrom
        /// only. It is null until GetHeaderDetailsList finishes, and GetItems uses that null to
        /// decide whether to load it.
        /// </summary>
        private List<BudgetMaintainerHeaderDetail> _headerDetailsList;

        /// <summary>
        /// Callback handed to the add-rank view under the "Action" key. It points at
        /// AddNewRanksToMaster, so the collection it is invoked with gets saved.
        /// </summary>
        private Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>> _getData;

        private SpecialisedObservableCollection<MenuItem> _addActions;

        private DateTime? _endDate;

        private DateTime? _startDate;

        private DateTime? _selectedYear;

        private SideFilterViewModel _sideListFilter;

        private MenuItem _yearActions;

        /// <summary>
        /// Shared grid request. OnSelectedItemChanged fills in its rank fields and the SelectedYear
        /// setter fills in its header fields, so each message carries the latest of both. It is
        /// created lazily by whichever of the two runs first.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _gridRefreshRequest = null;

        private RelayCommand _addRankCommand;
        
        private RelayCommand _addYearCommand;
        
        private RelayCommand _editYearCommand;
        
        private RelayCommand _cloneYearCommand;

        /// <summary>
        /// Starts true, so the side panel is open when the view first appears.
        /// </summary>
        private bool _isSlidePanelOpen = true;

        #endregion

        #region Public Members

        /// <summary>
        /// Property to indicate visibility of Side Panel
        /// </summary>
        public bool IsSlidePanelOpen
        {
            get { return _isSlidePanelOpen; }
            set { this.Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value); }
        }

        /// <summary>
        /// Property for Add Actions
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> AddActions
        {
            // Built once on first access. The permission checks in GetAddActions are not
            // re-evaluated until Cleanup resets this field.
            get { return _addActions ?? (_addActions = new SpecialisedObservableCollection<MenuItem>(GetAddActions())); }
        }

        /// <summary>
        /// Property for End Date
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { this.Set(() => EndDate, ref _endDate, value); }
        }
        
        /// <summary>
        /// Property for Start Date
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { this.Set(() => StartDate, ref _startDate, value); }
        }

        /// <summary>
        /// Property for Selected Year
        /// </summary>
        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // With unsaved changes pending, a real change of year must be confirmed first. If
                // old and new values are equal, nothing is stored or sent, and only the
                // notifications at the end run.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    var oldValue = _selectedYear;
                    var newValue = value;

                    if (oldValue != newValue)
                    {
                        var parameters = new DialogParameters
                        {
                            Content = Strings.Message_MenuNavigationBlock_Message_Info,
                            Closed = discard =>
                            {
                                // Only an explicit true result discards the edits. Any other
                                // result, including closing the dialog, restores the previous
                                // year.
                                if (Equals(discard, true))
                                {
                                    ClearIsDirty();
                                    NavigationContext.ClearIsDirty();
                                    _selectedYear = newValue;
                                    if (_gridRefreshRequest == null)
                                    {
                                        _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                    }
                                    if (_gridRefreshRequest != null)
                                    {
                                        // Finds the header whose EffectiveFrom year equals the new
                                        // year; for example, 2024-07-01 matches a header effective
                                        // 2024-01-01. With no match, a fresh
                                        // BudgetMaintainerHeaderDetail is used, so the request
                                        // takes its default Id, status, name and description.
                                        var header = (_headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year)) ? _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) : new BudgetMaintainerHeaderDetail();
                                        _gridRefreshRequest.HeaderId = header.HeaderId;
                                        _gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
                                        _gridRefreshRequest.HeaderIsActive = header.IsActive;
                                        _gridRefreshRequest.Name = header.Name;
                                        _gridRefreshRequest.Description = header.Description;
                                    }
                                    SendGridRefreshMessenger();
                                }
                                else
                                {
                                    _selectedYear = oldValue;
                                }

                                // Raised inside the callback so the bound picker shows the kept or
                                // restored year once the dialog is answered.
                                RaisePropertyChanged(() => SelectedYear);
                            }
                        };

                        VMService.DialogService.Confirm(parameters);
                    }
                }
                else
                {
                    // Clean state: store the year right away and push the matching header details
                    // to the grid without asking.
                    _selectedYear = value;
                    if (_gridRefreshRequest == null)
                    {
                        _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                    }
                    if (_gridRefreshRequest != null)
                    {
                        // Same lookup as the confirmed path. It reads SelectedYear, which already
                        // returns the new value because the field was assigned just above.
                        var header = (_headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year)) ? _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) : new BudgetMaintainerHeaderDetail();
                        _gridRefreshRequest.HeaderId = header.HeaderId;
                        _gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
                        _gridRefreshRequest.HeaderIsActive = header.IsActive;
                        _gridRefreshRequest.Name = header.Name;
                        _gridRefreshRequest.Description = header.Description;
                    }
                    SendGridRefreshMessenger();
                }

                RaisePropertyChanged(() => SelectedYear);
                // Edit is only possible when a header exists for the chosen year, so its enabled
                // state is re-evaluated on every year change.
                if (EditYearCommand != null)
                {
                    EditYearCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Property for Side List Filter
        /// </summary>
        public SideFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { this.Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        /// <summary>
        /// Property for Year Actions
        /// </summary>
        public MenuItem YearActions
        {
            // Created once. The IsEnabled flags inside reflect SelectedItem at creation time, not
            // later selections.
            get { return _yearActions ?? (_yearActions = CreateYearActions()); }
        }

        #endregion

        #region Constructor

        /// <inheritdoc/>
        public SeniorityStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, Strings.SeniorityStartItemsViewModel_Title)
        {
            // The filter is wired before any data loads, so applying a search always runs
            // FilterSideList against the cached list.
            SideListFilter = new SideFilterViewModel(NavigationContext);
            SideListFilter.ApplyFilterAction += FilterSideList;
            _getData = AddNewRanksToMaster;
            // Both handlers stay registered until Cleanup; they ignore messages from other
            // navigation contexts.
            Messenger.Default.Register<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshNationalityTypeList);
            Messenger.Default.Register<EntityChangedMessage<SeniorityAddEditCloneYearViewModel>>(this, RefreshHeaderDetails);
        }

        /// <summary>
        /// Design-time constructor
        /// </summary>
        public SeniorityStartItemsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), Strings.DesignTime_SeniorityStartItemsViewModel_Title)
        {
        }

        #endregion

        #region Public Commands

        /// <summary>
        /// Command to Add Rank
        /// </summary>
        public RelayCommand AddRankCommand
        {
            get { return _addRankCommand ?? (_addRankCommand = new RelayCommand(AddRank, CanAddRank)); }
        }

        /// <summary>
        /// Command to Add Year
        /// </summary>
        public RelayCommand AddYearCommand
        {
            get { return _addYearCommand ?? (_addYearCommand = new RelayCommand(AddYear, CanAddYear)); }
        }

        /// <summary>
        /// Command to Edit Year
        /// </summary>
        public RelayCommand EditYearCommand
        {
            get { return _editYearCommand ?? (_editYearCommand = new RelayCommand(EditYear, CanEditYear)); }
        }

        /// <summary>
        /// Command to Clone Year
        /// </summary>
        public RelayCommand CloneYearCommand
        {
            get { return _cloneYearCommand ?? (_cloneYearCommand = new RelayCommand(CloneYear, CanCloneYear)); }
        }

        #endregion

        #region Private Methods

        private bool CanAddRank()
        {
            return true;
        }

        /// <summary>
        /// AddRank Method
        /// </summary>
        private void AddRank()
        {
            // Every action is gated by CanPerformAction on the navigation context; when it
            // refuses, the method does nothing.
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                var dicList = new Dictionary<string, object>();
                dicList.Add("Title", ManningPerVesselTyeCrewRank.CrewRank.GetDescription());
                var masterAssumption = new List<string>();
                // Fills the cache from the visible Items if it is still empty, so the identifiers
                // passed on cover the loaded ranks.
                _backupRankList = (_backupRankList != null && _backupRankList.Any()) ? _backupRankList : Items.ToList();
                if (_backupRankList != null && _backupRankList.Any())
                {
                    masterAssumption.AddRange(_backupRankList.Select(x => x.Identifier).ToList());
                    // This key is added only when ranks exist. With an empty list, the add view
                    // receives only Title and Action.
                    dicList.Add("VesselSubTypeOrCrewRankList", masterAssumption);
                }
                dicList.Add("Action", _getData);
                VMService.ModuleNavigationService.Budget.NavigateAddRank(NavigationContext, dicList);
            }
        }

        private bool CanAddYear()
        {
            return true;
        }

        /// <summary>
        /// AddYear Method
        /// </summary>
        private void AddYear()
        {
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                var dicList = new Dictionary<string, object>();
                dicList.Add("Action", MaintainerHeaderActions.Add);
                VMService.ModuleNavigationService.Budget.NavigateSeniorityAddEditCloneYearView(NavigationContext, dicList);
            }
        }

        private bool CanEditYear()
        {
            // True only when a year is selected and a header exists for that calendar year. For
            // example, if headers exist for 2023 and 2024, selecting 2025 disables Edit.
            return (SelectedYear.HasValue && _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year));
        }

        /// <summary>
        /// EditYear Method
        /// </summary>
        private void EditYear()
        {
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                string header = null;
                if (SelectedYear.HasValue && _headerDetailsList != null)
                {
                    var selectedHeader = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
                    header = selectedHeader?.HeaderId;
                }

                // If no header matches the year, or its Id is blank, the edit view is not opened.
                if (!string.IsNullOrWhiteSpace(header))
                {
                    var dicList = new Dictionary<string, object>();
                    dicList.Add("Action", MaintainerHeaderActions.Edit);
                    dicList.Add("HeaderId", header);
                    VMService.ModuleNavigationService.Budget.NavigateSeniorityAddEditCloneYearView(NavigationContext, dicList);
                }
            }
        }

        private bool CanCloneYear()
        {
            return true;
        }

        /// <summary>
        /// CloneYear Method
        /// </summary>
        private void CloneYear()
        {
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                var dicList = new Dictionary<string, object>();
                dicList.Add("Action", MaintainerHeaderActions.Clone);
                VMService.ModuleNavigationService.Budget.NavigateSeniorityAddEditCloneYearView(NavigationContext, dicList);
            }
        }

        /// <summary>
        /// Invoked through _getData with the ranks chosen in the add view. Only ranks whose
        /// Identifier is not already in the cache are saved, each as a crew-rank mapping for the
        /// budget maintainer module. For example, a selection of A, B and C with A cached saves B
        /// and C.
        /// </summary>
        private async void AddNewRanksToMaster(SpecialisedObservableCollection<BudgetDetailLookupExtension> vesselTypeOrRankChangeList)  // NOTE: Saves the new entry
        {
            if (vesselTypeOrRankChangeList != null)
            {
                List<MasterTableMappingResponse> masterTableMappingResponseList = new List<MasterTableMappingResponse>();
                // The cache is filled from Items if empty, so duplicates of loaded ranks are
                // filtered out even before any search has populated it.
                _backupRankList = (_backupRankList != null && _backupRankList.Any()) ? _backupRankList : Items.ToList();
                // If no new rank is collected, the save is skipped and the data-problem error is
                // shown.
                if (_backupRankList != null)
                {
                    masterTableMappingResponseList.AddRange(vesselTypeOrRankChangeList.Where(x => !_backupRankList.Select(y => y.Identifier).Contains(x.Entity.Identifier)).Select(x => new MasterTableMappingResponse
                    {
                        Identifier = x.Entity.Identifier,
                        Description = x.Entity.Description,
                        ModuleName = MasterTableMappingModule.BudgetMaintainer,
                        TableName = MasterMappingTablesEnum.Budget_CrewRank
                    }));
                }
                if(masterTableMappingResponseList != null && masterTableMappingResponseList.Any())
                {
                    BudgetResultSetDescription? result;
                    try
                    {
                        // A cancelled save returns quietly with no alert. A null result is treated
                        // as a failed save further down.
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetMasterDetails(masterTableMappingResponseList, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        // Do nothing when operation has been cancelled
                        return;
                    }
                    if (result.HasValue)
                    {
                        if (result == BudgetResultSetDescription.SUCCESS)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, Strings.FixedCostSummaryItemsViewModel_SaveChanges_Success);
                            // Cleanup to populate new list
                            _backupRankList?.Clear(); ;
                            _backupRankList = null;
                            base.Refresh();
                        }
                        else
                        {
                            // Non-success codes are shown to the user by their enum description.
                            VMService.DialogService.AlertOnUI(MessageType.Error, result.GetValueOrDefault().GetDescription());
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, Strings.CommonErrorMessage_problem_saving_changes);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Strings.CommonErrorMessage_problem_saving_changes_problem_with_data);
                }
            }
        }

        private async void RefreshHeaderDetails(EntityChangedMessage<SeniorityAddEditCloneYearViewModel> obj)
        {
            // Reacts only to year add/edit/clone messages for this navigation context that carry a
            // header detail.
            if (obj != null && NavigationContext != null && string.Equals(obj.ContextId, NavigationContext.ID) && obj.Entity != null && obj.Entity.HeaderDetail != null)
            {
                // Selects the saved header's year first. GetHeaderDetailsList keeps a non-null
                // previous year, so this year survives the reload.
                SelectedYear = (obj.Entity != null) ? obj.Entity.HeaderDetail.EffectiveFrom : SelectedYear;
                await GetHeaderDetailsList();
                SendGridRefreshMessenger();
            }
        }

        private void SendGridRefreshMessenger()
        {
            // Nothing is sent until a header status has been set. A rank selected before any year
            // header is known therefore does not refresh the grid.
            if (_gridRefreshRequest != null && _gridRefreshRequest.HeaderIsActive.HasValue)
            {
                // Status details are derived right before sending, so the message reflects the
                // current header and rank fields.
                _gridRefreshRequest.SetStatusDetails();
                Messenger.Default.Send(new EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>(_gridRefreshRequest, ChangeTypes.Merged, NavigationContext.ID));
            }
        }

        private void FilterSideList()
        {
            AddIsBusy();
            // On the first filter, the full list is copied from Items before Clear empties them.
            // Later filters always work from this copy, not from the already filtered view.
            _backupRankList = (_backupRankList != null && _backupRankList.Any()) ? _backupRankList : Items.ToList();
            CleanupItems();
            Clear();
            if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
            {
                // Case-insensitive substring match on the entity description; for example, "eng"
                // matches "Chief Engineer". Entries without a description never match.
                AddRange(_backupRankList.Where(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.Description) && x.Entity.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())).ToList());
            }
            else
            {
                AddRange(_backupRankList);
                // When the filter is cleared, the selection lost by Clear is restored from
                // PreviousSelectedItem.
                if (SelectedItem == null)
                {
                    SelectedItem = PreviousSelectedItem;
                }
            }
            RemoveIsBusy();
        }

        #region Menu

        private SpecialisedObservableCollection<MenuItem> GetAddActions()
        {
            // One-element array holding the add-rank entry, or null when the security key denies
            // permission.
            var items = new[]
                {
                    // The following IDs are the Security Keys from the MAINTAINED_BUDGETCONTROL_SENIORITYSETTING_ADD_RANK
                    (VMService.ModuleService.GetSecurityKey(ModuleName.Budget, "1485BF09-3428-4E18-99FD-77C364F15479").Permission) ? new MenuItem { Command = AddRankCommand, Label = Strings.BudgetCategoryLookup_Enum_Rank, DisplaySize = DisplaySize.Small } : null      
                };

            // The Add drop-down button appears only if at least one entry survived the permission
            // check; otherwise an empty action collection is returned.
            return items != null && items.Any(x => x != null)
                ? new SpecialisedObservableCollection<MenuItem>(NavigationContext)
                {
                    new MenuItemDropDownButton(Strings.ActionMenuItem_AddButton_Label, GeometryKeys.PlusGeometry, items) {DisplaySize = DisplaySize.XLarge}
                }
                : new SpecialisedObservableCollection<MenuItem>(NavigationContext);
            
        }

        /// <summary>
        /// CreateYearActions method
        /// </summary>
        /// <returns>Returns MenuItem list</returns>
        protected MenuItem CreateYearActions()
        {
            var menuItem = new MenuItem();
            var items = new List<MenuItem>();

            menuItem = new MenuItem();

            // The following IDs are the Security Keys from the MAINTAINED_BUDGETCONTROL_SENIORITYSETTING_ANNUALSETTINGS
            if (VMService.ModuleService.GetSecurityKey(ModuleName.Budget, "A6054995-A257-4F04-9ABB-87D10C47D032").Permission)//Add
            {
                items.Add(new MenuItem(Strings.CommonActions_Add_Label, Strings.CommonActions_Add_Label, GeometryKeys.PlusGeometry, AddYearCommand) { DisplaySize = DisplaySize.XLarge });
            }

            // The following IDs are the Security Keys from the MAINTAINED_BUDGETCONTROL_SENIORITYSETTING_ANNUALSETTINGS
            if (VMService.ModuleService.GetSecurityKey(ModuleName.Budget, "CC7A7EE1-03AC-45F3-90EA-6F73BE7E270B").Permission)//Edit
            {
                // IsEnabled is taken from SelectedItem once, when the menu is built. Whether the
                // action actually runs is governed by the command's CanEditYear.
                items.Add(new MenuItem(Strings.GTMenuItem_Edit_Label, Strings.GTMenuItem_Edit_Label, GeometryKeys.EditGeometry, EditYearCommand) { DisplaySize = DisplaySize.XLarge, IsEnabled = (SelectedItem != null) });//Edit
            }

            // The following IDs are the Security Keys from the MAINTAINED_BUDGETCONTROL_SENIORITYSETTING_ANNUALSETTINGS
            if (VMService.ModuleService.GetSecurityKey(ModuleName.Budget, "DF77FE86-BA90-4AA7-B99B-C1AFF4E2FF3B").Permission)//Clone
            {
                items.Add(new MenuItem(Strings.StartItemsViewModel_Clone_Label, Strings.StartItemsViewModel_Clone_Label, GeometryKeys.CloneGeometry, CloneYearCommand) { DisplaySize = DisplaySize.XLarge, IsEnabled = (SelectedItem != null) });//Clone
            }

            menuItem.Items.AddRange(items);
            return menuItem;
        }
        #endregion

        #region Header

        /// <summary>
        /// Gets header details from Master
        /// </summary>
        /// <returns>Returns Task</returns>
        private async Task GetHeaderDetailsList()
        {
            // Clears the list first, so a cancelled or failed fetch leaves it null and the next
            // GetItems tries again.
            _headerDetailsList?.Clear();
            _headerDetailsList = null;
            var budgetMaintainerHeaderRequest = new BudgetMaintainerHeaderRequest();

            try
            {
                AddIsBusy();
                _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetSeniorityBonusHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Do nothing when operation has been cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_headerDetailsList != null && _headerDetailsList.Any())
            {
                // StartDate and EndDate span the earliest and latest EffectiveFrom across all
                // headers. They keep their previous values when the fetch returns nothing.
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }

            DateTime? oldDate = SelectedYear;
            // Resetting to null forces the following assignment to count as a change, so the
            // setter rebuilds the grid request from the reloaded headers even when the year is the
            // same.
            SelectedYear = null;

            // With no previous year, the latest header's date is used unless it lies before today,
            // in which case today is used. For example, a latest header of 2023-01-01 viewed in
            // 2025 selects today. If EndDate is null, the comparison is false and the year stays
            // null.
            SelectedYear = !oldDate.HasValue ? ((EndDate < DateTime.Today) ? DateTime.Today : EndDate) : oldDate;
            RemoveIsBusy();
        }

        #endregion

        #region Nationality/Type

        private void RefreshNationalityTypeList(EntityChangedMessage<AddNationalityOrVesselTypeViewModel> obj)
        {
            // Any nationality or vessel-type change in this navigation context reloads the whole
            // list.
            if (NavigationContext != null && obj != null && string.Equals(obj.ContextId, NavigationContext.ID))
            {
                Refresh();
            }
        }

        #endregion

        #region Base Class Overrides

        /// <inheritdoc/>
        protected override async Task<ScrollResult<List<MasterTableMappingResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token) // NOTE: Ran On Tab Select & On Refresh
        {
            // Headers are loaded first, so SelectedYear and the grid request exist before ranks
            // are returned.
            if (_headerDetailsList == null)
            {
                await GetHeaderDetailsList();
            }

            var data = new List<MasterTableMappingResponse>();

            AddIsBusy();
            try
            {
                // The service is only queried when the cache is empty. A refresh with a cached
                // list returns that list without a fetch.
                if (_backupRankList == null)    // NOTE: If no list on first load, Backup list is always null
                {
                    var masterTableMappingRequest = new MasterTableMappingRequest
                    {
                        TableName = MasterMappingTablesEnum.Budget_CrewRank,
                        ModuleName = MasterTableMappingModule.BudgetMaintainer
                    };
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(masterTableMappingRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing when operation has been cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or cancelled fetch leaves the cache as it was, possibly null, which yields
            // an empty result.
            if (data != null && data.Any())
            {
                _backupRankList = data.Select(x => new MasterTableMappingResponseViewModel(x, NavigationContext)).ToList();
            }

            if (_backupRankList != null)  // NOTE: Will always enter upon refreshing or loading first time. 
            {
                // Restores the previously selected rank if there was one, otherwise selects the
                // first rank in the list.
                SelectedItem = PreviousSelectedItem != null ? PreviousSelectedItem : _backupRankList.FirstOrDefault();
                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    // Keeps an active search applied across refreshes, using the same
                    // case-insensitive contains test as FilterSideList. All matches are returned
                    // as a single result with no paging.
                    var filteredList = _backupRankList.Where(x => !string.IsNullOrWhiteSpace(x.Description) && x.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())).ToList();
                    return new ScrollResult<List<MasterTableMappingResponseViewModel>>(filteredList, 1, filteredList.Count, 1, 1);
                }
                else
                {
                    return new ScrollResult<List<MasterTableMappingResponseViewModel>>(
                        _backupRankList,
                        1,
                        _backupRankList.Count,
                        1,
                        1);
                }
            }
            else
            {
                return ScrollResult<List<MasterTableMappingResponseViewModel>>.EmptyResult();
            }
        }

        /// <inheritdoc />
        protected override void OnSelectedItemChanged()
        {
            if (_gridRefreshRequest == null)
            {
                // Creates the shared request if the year setter has not done so yet, so the rank
                // fields are never lost.
                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
            }
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.RankId = SelectedItem.Entity.Identifier;
                    _gridRefreshRequest.RankDescription = SelectedItem.Entity.Description;
                }
            }
            else
            {
                // A cleared selection removes the rank from the request, so the grid is told that
                // no rank applies.
                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.RankId = null;
                    _gridRefreshRequest.RankDescription = null;
                }
            }

            SendGridRefreshMessenger();

            // The base handler is skipped when the selection becomes null, for example during
            // Clear in FilterSideList.
            if (SelectedItem != null)
            {
                base.OnSelectedItemChanged();
            }
        }

        /// <inheritdoc />
        protected override void OnSelectedItemChanging(ref MasterTableMappingResponseViewModel value)
        {
            // Only non-null selections are remembered, so clearing the list does not overwrite the
            // rank to restore.
            if (SelectedItem != null)
            {
                _previousSelectedItem = SelectedItem;
            }

            base.OnSelectedItemChanging(ref value);
        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            // Cached lists and owned child objects are cleaned up and released so the view model
            // holds no data after closing.
            if (_backupRankList != null)
            {
                _backupRankList.Clear();
                _backupRankList = null;
            }
            if (_gridRefreshRequest != null)
            {
                _gridRefreshRequest.Cleanup();
                _gridRefreshRequest = null;
            }
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }
            if (_addActions != null)
            {
                _addActions.Cleanup();
                _addActions.Clear();
                _addActions = null;
            }
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            if (_yearActions != null)
            {
                _yearActions.Cleanup();
                _yearActions = null;
            }
            _addYearCommand = null;
            _editYearCommand = null;
            _cloneYearCommand = null;

            // Matches the registrations in the constructor, so a closed view no longer receives
            // messages for its context.
            Messenger.Default.Unregister<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshNationalityTypeList);
            Messenger.Default.Unregister<EntityChangedMessage<SeniorityAddEditCloneYearViewModel>>(this, RefreshHeaderDetails);
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
