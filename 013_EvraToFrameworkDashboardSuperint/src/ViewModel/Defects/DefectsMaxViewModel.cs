/*
 * Runs a defects tile that crosses five status tabs (overdue, due in 30 days, pending closure,
 * pending reschedule, new) with seven defect-category filters, and loads the rows for the current
 * pair through service delegates stored on each filter item. Refresh takes dashboard parameters
 * and skips ones it has already applied. It then picks the tab and filter from the parameter's
 * indexes and fetches one summary, which feeds the tab badges and the filter counts, before it
 * loads the grid rows. Tab and filter clicks both go through SelectFilter, which recomputes the
 * numeric defect-type code and reloads rows with the parameters cached by the last Refresh, so
 * Refresh has to run first. Row actions read one summary row to open the defect work basket, the
 * requisition view or the VOI rating dialog.
 */
using GalaSoft.MvvmLight.Command;
using Infragistics.Controls.Charts;
using Microsoft.Practices.Prism.PubSubEvents;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Activities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects.Enumerations;
using DefectWorkBasketResponse = EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResponse;
using DefectCategory = EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects.Enumerations.DefectCategory;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects
{
    internal partial class DefectsMaxViewModel : TileViewModel
    {
        #region Variables
        /// <summary>
        /// Keeps the IsSelected flags of a collection in step with one chosen item; used for both
        /// the tab strip and the filter list.
        /// </summary>
        private readonly ActivitiesHelper _activitiesHelper;

        /// <summary>
        /// Last parameters passed to Refresh. SelectFilter reloads rows with these, so it depends
        /// on Refresh having stored them, and the SelectedFilterId inside them is sent with every
        /// row request.
        /// </summary>
        private DashboardContentParameters _parameter;

        /// <summary>
        /// Summary returned by the overview call in UpdateTabCounts. It is read later by
        /// UpdateFilterCounts, so a filter click can recount from it without another service call.
        /// It stays null until a load succeeds.
        /// </summary>
        private ActivitiesDefectSummary _activitiesDefectSummary;

        /// <summary>
        /// Management-state flags copied from the current parameters and forwarded to every service
        /// call; each load copies them again, so values from an older parameter set never persist
        /// into a new request.
        /// </summary>
        private bool _isEnteringMgmt;
        private bool _isLeftMgmt;
        private bool _isLeavingMgmt;
        /// <summary>
        /// Numeric code passed to the typed service calls. On the four status tabs it is 0 for
        /// Defects, Critical and CoC Awaiting, and 1 to 4 for Below 4 VOI, CoC Approved, Awaiting
        /// Flag and Flag Issued. On the New Defects tab it is 5 to 10 for Defects, Critical, Below
        /// 4 VOI, CoC Approved, Awaiting Flag and Flag Issued, and 0 for CoC Awaiting.
        /// </summary>
        private int _defectType;
        private int _typeId;
        /// <summary>
        /// Together with _tabIndex and _filterIndex, this is the key Refresh compares against, so a
        /// repeat of the same filter id, tab index and filter index causes no reload.
        /// </summary>
        private string _identifier;
        private int? _tabIndex;
        private int? _filterIndex;

        /// <summary>
        /// Kept across refreshes and replaced only when a parameter carries a non-null context; the
        /// requisition and VOI dialogs are opened with it.
        /// </summary>
        private INavigationContext _navigationContext;

        /// <summary>
        /// These five fields are filled by SetNavigationParameters from one row and then read by
        /// NavigateRequisition or the VOI dialog, so they hold the values of the last row that was
        /// acted on.
        /// </summary>
        private string _vesselId;
        private string _dwoId;
        private string _defectNumber;
        private string _defectName;
        private int? _requisitionCount;

        private IList<ContentTabItemViewModel> _tabItems;
        private ContentTabItemViewModel _selectedTabItem;
        /// <summary>
        /// Holds whichever concrete summary list the current tab produced (overdue, due, pending
        /// approval or rescheduled rows), which is why it is exposed as a sequence of object.
        /// </summary>
        private IEnumerable<object> _selectedDefects;
        private List<FilterItemViewModel> _filterItems;
        private FilterItemViewModel _selectedFilterItem;
        /// <summary>
        /// The row the user picked in the grid. Its runtime type decides which fields
        /// NavigateToDefects reads, using is checks against the summary types.
        /// </summary>
        private dynamic _selectedDefect;
        /// <summary>
        /// These four flags are layout switches set by GetSelectedDefects for each tab; the Pending
        /// Closure and New Defects tabs turn on two of them at once.
        /// </summary>
        private bool _isSelectedDueDefects;
        private bool _isSelectedDefects;
        private bool _isSelectedPendingDefects;
        private bool _isSelectedNewDefects;
        /// <summary>
        /// Backing fields for commands built lazily by the properties below; Cleanup nulls some of
        /// them, and the next read creates a fresh command.
        /// </summary>
        private RelayCommand<ContentTabItemViewModel> _selectContentCommand;
        private RelayCommand<object> _navigateDefectsCommand;
        private RelayCommand<object> _viewVOIRatingDetailsCommand;
        private RelayCommand<object> _navigateRequisitionCommand;
        #endregion

        #region Properties
        public IList<ContentTabItemViewModel> TabItems
        {
            get => _tabItems;
            set => Set(ref _tabItems, value);
        }
        /// <summary>
        /// Setting the tab also updates IsSelected on every tab item, so the strip shows one
        /// highlighted tab even when the tab is chosen in code.
        /// </summary>
        public ContentTabItemViewModel SelectedTabItem
        {
            get => _selectedTabItem;
            set
            {
                Set(ref _selectedTabItem, value);
                // Runs after Set, so the helper sees the new value in _selectedTabItem rather than
                // the previous tab.
                _activitiesHelper.UpdateCollectionSelectionStates(TabItems, _selectedTabItem);
            }
        }
        /// <summary>
        /// Replaced as a whole on each load, and set to null first, so bindings see a new
        /// collection rather than in-place changes.
        /// </summary>
        public IEnumerable<object> SelectedDefects
        {
            get => _selectedDefects;
            set => Set(ref _selectedDefects, value);
        }
        public List<FilterItemViewModel> FilterItems
        {
            get => _filterItems;
            set => Set(ref _filterItems, value);
        }
        /// <summary>
        /// Starts null even though the Defects item is created with IsSelected set; until a
        /// selection is made, loads fall back to the first filter item.
        /// </summary>
        public FilterItemViewModel SelectedFilterItem
        {
            get => _selectedFilterItem;
            set => Set(ref _selectedFilterItem, value);
        }
        /// <summary>
        /// Typed dynamic because the grid can hold four unrelated summary row types.
        /// </summary>
        public dynamic SelectedDefect
        {
            get => _selectedDefect;
            set
            {
                Set(ref _selectedDefect, value);
            }
        }
        /// <summary>
        /// Assigned in InitializeCommands rather than lazily, and nulled by Cleanup.
        /// </summary>
        public ICommand SelectFilterCommand { get; private set; }
        /// <summary>
        /// Bound by the view to switch columns; only GetSelectedDefects changes these four flags.
        /// </summary>
        public bool IsSelectedDueDefects
        {
            get => _isSelectedDueDefects;
            set => Set(ref _isSelectedDueDefects, value);
        }
        public bool IsSelectedDefects
        {
            get => _isSelectedDefects;
            set => Set(ref _isSelectedDefects, value);
        }
        public bool IsSelectedPendingDefects
        {
            get => _isSelectedPendingDefects;
            set => Set(ref _isSelectedPendingDefects, value);
        }
        public bool IsSelectedNewDefects
        {
            get => _isSelectedNewDefects;
            set => Set(ref _isSelectedNewDefects, value);
        }

        /// <summary>
        /// Each command is created on first read and cached; after Cleanup nulls a backing field,
        /// the next read builds a new command for the same handler.
        /// </summary>
        public RelayCommand<ContentTabItemViewModel> SelectContentCommand => _selectContentCommand ?? (_selectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContent));
        public RelayCommand<object> NavigateDefectsCommand => _navigateDefectsCommand ?? (_navigateDefectsCommand = new RelayCommand<object>(NavigateToDefects));
        public RelayCommand<object> ViewVOIRatingDetailsCommand => _viewVOIRatingDetailsCommand ?? (_viewVOIRatingDetailsCommand = new RelayCommand<object>(ViewVOIRatingDetails));
        public RelayCommand<object> NavigateRequisitionCommand => _navigateRequisitionCommand ?? (_navigateRequisitionCommand = new RelayCommand<object>(NavigateRequisition));
        #endregion

        /// <summary>
        /// Builds tabs and filters before selecting a tab, because the SelectedTabItem setter
        /// updates selection states over TabItems. No rows or counts load here; the first Refresh
        /// with a matching view key does that.
        /// </summary>
        public DefectsMaxViewModel(IEventAggregator eventAggregator) : base(eventAggregator, "DefectsMaxView", false)
        {
            _activitiesHelper = new ActivitiesHelper();
            _defectType = 0;

            TabItems = CreateTabItems();
            FilterItems = CreateFilterItems();
            // Starts on the Overdue tab, matching the IsSelected flag that CreateTabItems already
            // sets on that item.
            SelectedTabItem = TabItems.FirstOrDefault(tabitem => tabitem.ContentType == DefectsTypes.OverdueDefects);
            InitializeCommands();
        }
        #region Commands
        /// <summary>
        /// Handler for tab clicks. It swaps the tab and then reloads through SelectFilter with
        /// filter set, which recomputes _defectType for the new tab (New Defects needs 5 to 10) and
        /// recounts filters from the cached summary without fetching a new summary.
        /// </summary>
        private async void SelectContent(ContentTabItemViewModel viewModel)
        {
            // A click on the tab that is already shown, or a null argument, does nothing, so
            // reselecting a tab does not reload rows.
            if (viewModel != null && SelectedTabItem != null && SelectedTabItem.ContentType != viewModel.ContentType)
            {
                SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == viewModel.ContentType);
                // Keeps the current filter across tab changes; when none has been chosen yet, the
                // first filter (Defects) is used.
                SelectFilter(SelectedFilterItem ?? FilterItems.FirstOrDefault(), true, true);
            }
        }
        #endregion

        #region Functionalities
        /// <summary>
        /// Entry point from the dashboard. It is async void, so callers cannot await it, and an
        /// exception other than cancellation thrown after an await is not returned to the caller.
        /// The order is: store the parameters, choose the tab, choose the filter, fetch the
        /// summary, recount the filters, and load the rows.
        /// </summary>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            _parameter = parameter;
            // Applies only to parameters for this view key, and only when the filter id, tab index
            // or filter index differs from the last applied set. Example: a second call with
            // filter id, tab index 1 and filter index 17 all unchanged stops here, although
            // _parameter has still been replaced.
            if (parameter != null && parameter.ViewKey == "DefectsMaxView" &&
                (!string.Equals(parameter.SelectedFilterId, _identifier) ||
                parameter.TabIndex != _tabIndex ||
                parameter.FilterIndex != _filterIndex))
            {
                _isEnteringMgmt = parameter.IsEnteringMgmt;
                _isLeftMgmt = parameter.IsLeftMgmt;
                _isLeavingMgmt = parameter.IsLeavingMgmt;
                _typeId = parameter.TypeId;
                _identifier = parameter.SelectedFilterId;
                _tabIndex = parameter.TabIndex;
                _filterIndex = parameter.FilterIndex;

                // A null context leaves the previous one in place, so later dialogs still have a
                // context to open in.
                if (parameter.NavigationContext != null)
                {
                    _navigationContext = parameter.NavigationContext;
                }

                // The tab has to be set before the filter, because SetSelectedFilterItem maps
                // filters to the 5 to 10 codes when the New Defects tab is current.
                SetSelectedTabItem(_tabIndex);

                // A null filter index becomes 0, which SetSelectedFilterItem treats as keeping the
                // current filter and code.
                SetSelectedFilterItem(parameter.FilterIndex.GetValueOrDefault(), SelectedTabItem);

                // Counts are fetched before rows so that the filter counts can be taken from a
                // fresh summary; both awaits run in sequence, not in parallel.
                await UpdateTabCounts(_parameter);
                // UpdateFilterCounts has no null guard, so it runs only when a summary has loaded.
                if (_activitiesDefectSummary != null)
                    UpdateFilterCounts();
                // Rows load last, using the tab, filter and _defectType settled by the steps
                // above.
                await GetSelectedDefects(_parameter);
            }
        }
        /// <summary>
        /// The list order is fixed, because UpdateTabCounts writes the counts by position: 0
        /// Overdue, 1 Due In 30 Days, 2 Pending Closure, 3 Pending Reschedule, 4 New Defects.
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
            => new List<ContentTabItemViewModel> {
                new ContentTabItemViewModel{ ContentType = DefectsTypes.OverdueDefects,
                    Text = "Overdue", Tooltip = "Overdue Defects", IsSelected = true },
                new ContentTabItemViewModel{ ContentType = DefectsTypes.DueIn30DaysDefects,
                    Text = "Due In 30 Days", Tooltip = "Due In 30 Days" },
                new ContentTabItemViewModel{ ContentType = DefectsTypes.PendingClosureDefects,
                    Text = "Pending Closure", Tooltip = "Pending Closure Defects" },
                new ContentTabItemViewModel{ ContentType = DefectsTypes.RescheduledDefects,
                    Text = "Pending Reschedule", Tooltip = "Reschedule Defects" },
                new ContentTabItemViewModel{ ContentType = DefectsTypes.NewDefects,
                    Text = "New Defects", Tooltip = "Created in last 30 days" }
            };
        /// <summary>
        /// One filter per defect category. Critical and CoC Awaiting load through the ...Default
        /// calls (no defect type); the others pass _defectType to the shared defect calls. New
        /// Defects rows are RescheduledDefectsSummary rows, from the rescheduled defects' call.
        /// </summary>
        private List<FilterItemViewModel> CreateFilterItems()
        {
            // The service is captured once, so every filter item holds delegates bound to this
            // same service instance.
            var service = VMService.DataService.SuperintendentDashboardService;
            // Local factory for the category filters that load through the typed calls taking a
            // defect-type code; each item it makes gets all five typed delegates.
            FilterItemViewModel Typed(DefectCategory category, string text) => new FilterItemViewModel
            {
                FilterItemType = category, Text = text, IsEnabled = true,
                RefreshOverdue = service.GetOverDueDefectActivities, RefreshForDue = service.GetDueDefectActivities,
                RefreshForApproval = service.GetPendingApprovalDefectActivities, RefreshRescheduled = service.GetRescheduledDefectActivities,
                RefreshNewCreated = service.GetRescheduledDefectActivities
            };
            var defects = Typed(DefectCategory.Defects, "Defects");
            // Only the visual flag is set here; SelectedFilterItem stays null until a selection or
            // a Refresh sets it.
            defects.IsSelected = true;
            // Defects comes first, so FilterItems[0] and FirstOrDefault both fall back to it. The
            // Critical item holds the four Default delegates plus the typed new-defects delegate.
            // The CoC Awaiting item holds only the overdue Default delegate, so GetSelectedDefects
            // must avoid calling its other, unset delegates.
            return new List<FilterItemViewModel>
            {
                defects,
                new FilterItemViewModel { FilterItemType = DefectCategory.CriticalDefects, Text = "Critical", IsEnabled = true,
                    RefreshOverdueDefault = service.GetOverDueCriticalDefectActivities, RefreshDueDefault = service.GetDueCriticalDefectActivities,
                    RefreshApprovalDefault = service.GetPendingApprovalCriticalDefectActivities, RefreshRescheduledDefault = service.GetRescheduledCriticalDefectActivities,
                    RefreshNewCreated = service.GetRescheduledDefectActivities },
                new FilterItemViewModel { FilterItemType = DefectCategory.CocAwaitingDefects, Text = "CoC Awaiting", IsEnabled = true,
                    RefreshOverdueDefault = service.GetCocAwaitingDefects },
                Typed(DefectCategory.Below4VOIDefects, "Below 4 VOI"),
                Typed(DefectCategory.CocApprovedDefects, "CoC Approved"),
                Typed(DefectCategory.AwaitingFlagDefects, "Awaiting Flag"),
                Typed(DefectCategory.FlagIssuedDefects, "Flag Issued")
            };
        }
        /// <summary>
        /// Loads the grid rows for the current tab and filter. Each tab case sets its layout flags,
        /// chooses either the filter's Default delegate (no code) or its typed delegate (with
        /// _defectType), casts the awaited result to the tab's summary list type, and fills display
        /// text from the VOI rating ids. The parameter must be non-null, and SelectedTabItem must
        /// be set.
        /// </summary>
        private async Task GetSelectedDefects(DashboardContentParameters parameter)
        {
            // The flags are copied again from the argument, so a call from SelectFilter uses the
            // parameters of the last Refresh.
            _isEnteringMgmt = _isLeftMgmt = _isLeavingMgmt = false;

            _isEnteringMgmt = parameter.IsEnteringMgmt;
            _isLeftMgmt = parameter.IsLeftMgmt;
            _isLeavingMgmt = parameter.IsLeavingMgmt;
            var typeId = parameter.TypeId;

            // Paired with RemoveIsBusy in the finally block, so the busy indicator is released
            // after both success and cancellation.
            base.AddIsBusy();

            try
            {
                #region Load the data using the filter
                // Falls back to Defects while no filter has been selected yet.
                var filter = SelectedFilterItem != null ? 
                    SelectedFilterItem : FilterItems.FirstOrDefault();
                
                // Clears the grid before the await, so rows from the previous tab or filter are
                // not shown while the new ones load.
                SelectedDefects = null;

                // No default case: a tab type outside these five leaves SelectedDefects null.
                switch (SelectedTabItem.ContentType)
                {
                    #region Overdue Defects
                    case DefectsTypes.OverdueDefects:
                        {
                            // The Overdue tab uses the general defect layout only.
                            IsSelectedDefects = true;
                            IsSelectedDueDefects = IsSelectedPendingDefects = IsSelectedNewDefects = false;

                            var overdueDefects = new List<OverdueDefectsSummary>();
                            // On this tab both Critical and CoC Awaiting have an overdue Default
                            // delegate, so both go to that call; every other category passes
                            // _defectType, for example 1 for Below 4 VOI.
                            if (filter.FilterItemType == DefectCategory.CriticalDefects 
                                || filter.FilterItemType == DefectCategory.CocAwaitingDefects)
                            {
                                overdueDefects = (List<OverdueDefectsSummary>)await 
                                    filter.RefreshOverdueDefault(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _parameter.SelectedFilterId);
                            }
                            else
                            {
                                overdueDefects = (List<OverdueDefectsSummary>)await 
                                    filter.RefreshOverdue(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _defectType, _parameter.SelectedFilterId);
                            }

                            // Each row with a VOI rating id gets a readable VOI text from the enum
                            // description; rows with a null or empty id keep their existing VOI
                            // value.
                            foreach (OverdueDefectsSummary item in overdueDefects)
                            {
                                if (!string.IsNullOrEmpty(item.VOIRating))
                                {
                                    var voiRating = new VOIRatings();
                                    voiRating = EnumsHelper.GetEnumById<VOIRatings>(item.VOIRating);
                                    item.VOI = EnumsHelper.GetDescription((VOIRatings)voiRating);
                                }
                            }

                            SelectedDefects = overdueDefects;

                            break;
                        }
                    #endregion
                    #region Due 30 Defects
                    // Due In 30 Days uses its own layout flag, and the other three flags are
                    // cleared.
                    case DefectsTypes.DueIn30DaysDefects:
                        {
                            IsSelectedDueDefects = true;
                            IsSelectedDefects = IsSelectedPendingDefects = IsSelectedNewDefects = false;

                            var dueDefects = new List<DueDefectsSummary>();
                            if (filter.FilterItemType == DefectCategory.CriticalDefects 
                                || filter.FilterItemType == DefectCategory.CocAwaitingDefects)
                            {
                                // For CoC Awaiting no service call is made: dueDefects stays the
                                // empty list created above and is assigned after the loop, so the
                                // grid ends up empty.
                                if (filter.FilterItemType == DefectCategory.CocAwaitingDefects)
                                {
                                    SelectedDefects = new List<DefectWorkBasketResponse>();
                                }
                                else
                                {
                                    dueDefects = (List<DueDefectsSummary>)
                                        await filter.RefreshDueDefault(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _parameter.SelectedFilterId);
                                }
                            }
                            else
                            {
                                // Typed categories pass _defectType; for example, CoC Approved
                                // sends 2.
                                dueDefects = (List<DueDefectsSummary>)
                                    await filter.RefreshForDue(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _defectType, _parameter.SelectedFilterId);
                            }

                            foreach (DueDefectsSummary item in dueDefects)
                            {
                                if (!string.IsNullOrEmpty(item.VOIRating))
                                {
                                    var voiRating = new VOIRatings();
                                    voiRating = EnumsHelper.GetEnumById<VOIRatings>(item.VOIRating);
                                    item.VOI = EnumsHelper.GetDescription(voiRating);
                                }
                            }

                            SelectedDefects = dueDefects;

                            break;
                        }
                    #endregion
                    #region Pending Defects
                    // Pending Closure turns on both the general and the pending layouts.
                    case DefectsTypes.PendingClosureDefects:
                        {
                            IsSelectedDefects = IsSelectedPendingDefects = true;
                            IsSelectedNewDefects = IsSelectedDueDefects = false;

                            var pendingDefects = new List<PendingApprovalDefectsSummary>();
                            if (filter.FilterItemType == DefectCategory.CriticalDefects
                                || filter.FilterItemType == DefectCategory.CocAwaitingDefects)
                            {
                                // As on the Due tab, CoC Awaiting makes no call, and the empty
                                // pendingDefects list assigned after the loop is what the grid
                                // receives.
                                if (filter.FilterItemType == DefectCategory.CocAwaitingDefects)
                                {
                                    SelectedDefects = new List<PendingApprovalDefectsRequest>();
                                }
                                else
                                {
                                    pendingDefects = (List<PendingApprovalDefectsSummary>)
                                    await filter.RefreshApprovalDefault(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _parameter.SelectedFilterId);
                                }
                            }
                            else
                            {
                                pendingDefects = (List<PendingApprovalDefectsSummary>)
                                await filter.RefreshForApproval(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _defectType, _parameter.SelectedFilterId);
                            }

                            foreach (PendingApprovalDefectsSummary item in pendingDefects)
                            {
                                if (!string.IsNullOrEmpty(item.VOIRating))
                                {
                                    var voiRating = new VOIRatings();
                                    voiRating = EnumsHelper.GetEnumById<VOIRatings>(item.VOIRating);
                                    item.VOI = EnumsHelper.GetDescription(voiRating);
                                }
                            }

                            SelectedDefects = pendingDefects;

                            break;
                        }
                    #endregion
                    #region Rescheduled Defects
                    case DefectsTypes.RescheduledDefects:
                        {
                            // Only the general defect layout is turned on for this tab.
                            IsSelectedDefects = true;
                            IsSelectedDueDefects = IsSelectedPendingDefects = IsSelectedNewDefects = false;

                            var rescheduledDefects = new List<RescheduledDefectsSummary>();
                            // On this tab Critical uses its rescheduled Default delegate, while
                            // CoC Awaiting skips the service and ends with an empty list.
                            if (filter.FilterItemType == DefectCategory.CriticalDefects 
                                || filter.FilterItemType == DefectCategory.CocAwaitingDefects)
                            {
                                if (filter.FilterItemType == DefectCategory.CocAwaitingDefects)
                                {
                                    SelectedDefects = new List<RescheduledDefectsSummary>();
                                }
                                else
                                {
                                    rescheduledDefects = (List<RescheduledDefectsSummary>)
                                        await filter.RefreshRescheduledDefault(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _parameter.SelectedFilterId);
                                }
                            }
                            else
                            {
                                rescheduledDefects = (List<RescheduledDefectsSummary>)
                                    await filter.RefreshRescheduled(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _defectType, _parameter.SelectedFilterId);
                            }

                            foreach (RescheduledDefectsSummary item in rescheduledDefects)
                            {
                                if (!string.IsNullOrEmpty(item.VOIRating))
                                {
                                    var voiRating = new VOIRatings();
                                    voiRating = EnumsHelper.GetEnumById<VOIRatings>(item.VOIRating);
                                    item.VOI = EnumsHelper.GetDescription(voiRating);
                                }
                            }

                            SelectedDefects = rescheduledDefects;

                            break;
                        }
                    #endregion
                    #region New Defects
                    // New Defects turns on the general and new-defect layouts and changes neither
                    // of the other two flags.
                    case DefectsTypes.NewDefects:
                        {
                            IsSelectedDefects = IsSelectedNewDefects = true;

                            var newCreatedDefects = new List<RescheduledDefectsSummary>();
                            // Only CoC Awaiting is excluded here. Critical goes through
                            // RefreshNewCreated like the typed filters, with _defectType set to 6
                            // on this tab, and every filter's RefreshNewCreated is the
                            // rescheduled-defects call.
                            if (filter.FilterItemType == DefectCategory.CocAwaitingDefects)
                            {
                                SelectedDefects = new List<RescheduledDefectsSummary>();
                            }
                            else
                            {
                                    newCreatedDefects = (List<RescheduledDefectsSummary>)
                                        await filter.RefreshNewCreated(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _defectType, _parameter.SelectedFilterId);
                            }

                            // New-defect rows are rescheduled-summary rows, so the same VOI text
                            // conversion applies.
                            foreach (RescheduledDefectsSummary item in newCreatedDefects)
                            {
                                if (!string.IsNullOrEmpty(item.VOIRating))
                                {
                                    var voiRating = new VOIRatings();
                                    voiRating = EnumsHelper.GetEnumById<VOIRatings>(item.VOIRating);
                                    item.VOI = EnumsHelper.GetDescription(voiRating);
                                }
                            }

                            SelectedDefects = newCreatedDefects;

                            break;
                        }
                        #endregion
                }
                #endregion
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                // Runs after each case and after a caught cancellation; any other exception still
                // passes through here before it leaves the method.
                base.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Fetches the defect overview summary, writes the five tab badges from it, and stores it
        /// in _activitiesDefectSummary for UpdateFilterCounts. It does nothing when the parameters
        /// or the current tab are null.
        /// </summary>
        private async Task UpdateTabCounts(DashboardContentParameters paramter)
        {
            // The tab check matters because Refresh calls this with the tab that
            // SetSelectedTabItem chose, and the summary is not fetched without one.
            if (paramter != null && SelectedTabItem != null)
            {
                _isEnteringMgmt = _isLeftMgmt = _isLeavingMgmt = false;

                _isEnteringMgmt = paramter.IsEnteringMgmt;
                _isLeftMgmt = paramter.IsLeftMgmt;
                _isLeavingMgmt = paramter.IsLeavingMgmt;
                var typeId = paramter.TypeId;

                base.AddIsBusy();

                try
                {
                    // If this await is cancelled, the assignment never happens: the field keeps
                    // the previous summary and the badges keep their old counts.
                    _activitiesDefectSummary = await base.VMService.DataService.SuperintendentDashboardService
                    .GetActivitesOverviewDefect(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, paramter.SelectedFilterId);

                    if (_activitiesDefectSummary != null)
                    {
                        #region Update Tab Items
                        // The indexes follow the order in CreateTabItems; reordering that list
                        // would put counts on the wrong tabs.
                        TabItems[0].Count = _activitiesDefectSummary.OverdueTotal;
                        TabItems[1].Count = _activitiesDefectSummary.DueTotal;
                        TabItems[2].Count = _activitiesDefectSummary.ForApprovalTotal;
                        TabItems[3].Count = _activitiesDefectSummary.RescheduledTotal;
                        // The new-defects total is nullable and counts as 0 when missing; the
                        // other four totals are assigned directly.
                        TabItems[4].Count = _activitiesDefectSummary.NewCreatedTotalDefect.GetValueOrDefault();
                        #endregion
                    }
                    else
                    {
                        // A null summary zeroes every tab. The summary field stays null, so the
                        // callers skip UpdateFilterCounts.
                        TabItems[0].Count = 0;
                        TabItems[1].Count = 0;
                        TabItems[2].Count = 0;
                        TabItems[3].Count = 0;
                        TabItems[4].Count = 0;
                    }
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    base.RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Sets each filter's badge for the current tab from the cached summary. Each tab reads its
        /// own group of summary fields (Overdue, Due, ForApproval, Rescheduled, NewCreated), and
        /// missing counts become 0. It requires a non-null summary and a selected tab.
        /// </summary>
        private void UpdateFilterCounts()
        {
            // A tab type outside these five leaves every filter count unchanged.
            switch (SelectedTabItem.ContentType)
            {
                case DefectsTypes.OverdueDefects:
                    #region Overdue Defects
                    // The if statements are independent, but the category values differ, so each
                    // filter item matches exactly one branch.
                    foreach (var item in FilterItems)
                    {
                        if (item.FilterItemType == DefectCategory.Defects)
                        {
                            item.Count = _activitiesDefectSummary.OverdueDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CriticalDefects)
                        {
                            item.Count = _activitiesDefectSummary.OverdueCriticalDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocAwaitingDefects)
                        {
                            // The Overdue tab is the only one that reports a CoC Awaiting count,
                            // which matches GetSelectedDefects, where CoC Awaiting rows load only
                            // on this tab.
                            item.Count = _activitiesDefectSummary.OverdueCocAwaitingDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.Below4VOIDefects)
                        {
                            item.Count = _activitiesDefectSummary.OverdueBelow4VOIDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocApprovedDefects)
                        {
                            item.Count = _activitiesDefectSummary.OverdueCocApprovedDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.AwaitingFlagDefects)
                        {
                            item.Count = _activitiesDefectSummary.OverdueAwaitingFlagDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.FlagIssuedDefects)
                        {
                            item.Count = _activitiesDefectSummary.OverdueFlagIssuedDefect.GetValueOrDefault();
                        }
                    }
                    #endregion
                    break;
                // Due In 30 Days reads the Due* fields; CoC Awaiting is pinned to 0 because this
                // tab loads no rows for it.
                case DefectsTypes.DueIn30DaysDefects:
                    #region Due 30 Defect
                    foreach (var item in FilterItems)
                    {
                        if (item.FilterItemType == DefectCategory.Defects)
                        {
                            item.Count = _activitiesDefectSummary.DueDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CriticalDefects)
                        {
                            item.Count = _activitiesDefectSummary.DueCriticalDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocAwaitingDefects)
                        {
                            // Fixed at 0, not taken from the summary.
                            item.Count = 0;
                        }
                        if (item.FilterItemType == DefectCategory.Below4VOIDefects)
                        {
                            item.Count = _activitiesDefectSummary.DueBelow4VOIDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocApprovedDefects)
                        {
                            item.Count = _activitiesDefectSummary.DueCocApprovedDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.AwaitingFlagDefects)
                        {
                            item.Count = _activitiesDefectSummary.DueAwaitingFlagDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.FlagIssuedDefects)
                        {
                            item.Count = _activitiesDefectSummary.DueFlagIssuedDefect.GetValueOrDefault();
                        }
                    }

                    #endregion
                    break;
                // Pending Closure reads the ForApproval* fields, with CoC Awaiting fixed at 0.
                case DefectsTypes.PendingClosureDefects:
                    #region Pending Closure Defect
                    foreach (var item in FilterItems)
                    {
                        if (item.FilterItemType == DefectCategory.Defects)
                        {
                            item.Count = _activitiesDefectSummary.ForApprovalDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CriticalDefects)
                        {
                            item.Count = _activitiesDefectSummary.ForApprovalCriticalDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocAwaitingDefects)
                        {
                            item.Count = 0;
                        }
                        if (item.FilterItemType == DefectCategory.Below4VOIDefects)
                        {
                            item.Count = _activitiesDefectSummary.ForApprovalBelow4VOIDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocApprovedDefects)
                        {
                            item.Count = _activitiesDefectSummary.ForApprovalCocApprovedDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.AwaitingFlagDefects)
                        {
                            item.Count = _activitiesDefectSummary.ForApprovalAwaitingFlagDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.FlagIssuedDefects)
                        {
                            item.Count = _activitiesDefectSummary.ForApprovalFlagIssuedDefect.GetValueOrDefault();
                        }
                    }

                    #endregion
                    break;
                // Pending Reschedule reads the Rescheduled* fields, with CoC Awaiting fixed at 0.
                case DefectsTypes.RescheduledDefects:
                    #region Reschedule Defects
                    foreach (var item in FilterItems)
                    {
                        if (item.FilterItemType == DefectCategory.Defects)
                        {
                            item.Count = _activitiesDefectSummary.RescheduledDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CriticalDefects)
                        {
                            item.Count = _activitiesDefectSummary.RescheduledCriticalDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocAwaitingDefects)
                        {
                            item.Count = 0;
                        }
                        if (item.FilterItemType == DefectCategory.Below4VOIDefects)
                        {
                            item.Count = _activitiesDefectSummary.RescheduledBelow4VOIDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocApprovedDefects)
                        {
                            item.Count = _activitiesDefectSummary.RescheduledCocApprovedDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.AwaitingFlagDefects)
                        {
                            item.Count = _activitiesDefectSummary.RescheduledAwaitingFlagDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.FlagIssuedDefects)
                        {
                            item.Count = _activitiesDefectSummary.RescheduledFlagIssuedDefect.GetValueOrDefault();
                        }
                    }
                    #endregion
                    break;
                // New Defects reads the NewCreated* fields, with CoC Awaiting fixed at 0.
                case DefectsTypes.NewDefects:
                    #region New Defects
                    foreach (var item in FilterItems)
                    {
                        if (item.FilterItemType == DefectCategory.Defects)
                        {
                            item.Count = _activitiesDefectSummary.NewCreatedDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CriticalDefects)
                        {
                            item.Count = _activitiesDefectSummary.NewCreatedCriticalDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocAwaitingDefects)
                        {
                            item.Count = 0;
                        }
                        if (item.FilterItemType == DefectCategory.Below4VOIDefects)
                        {
                            item.Count = _activitiesDefectSummary.NewCreatedBelow4VOIDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.CocApprovedDefects)
                        {
                            item.Count = _activitiesDefectSummary.NewCreatedCocApprovedDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.AwaitingFlagDefects)
                        {
                            item.Count = _activitiesDefectSummary.NewCreatedAwaitingFlagDefect.GetValueOrDefault();
                        }
                        if (item.FilterItemType == DefectCategory.FlagIssuedDefects)
                        {
                            item.Count = _activitiesDefectSummary.NewCreatedFlagIssuedDefect.GetValueOrDefault();
                        }
                    }
                    #endregion
                    break;
            }
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Turns the filter code from the dashboard parameters into a filter item and a
        /// _defectType, then selects that item without loading rows. Codes 6, 7 and 8 map to
        /// Defects, Critical and CoC Awaiting with code 0; 16 to 19 map to the four typed
        /// categories with codes 1 to 4. On the New Defects tab the code is then replaced with 5 to
        /// 10.
        /// </summary>
        private void SetSelectedFilterItem(int defectsType, ContentTabItemViewModel selectedTabItem)
        {
            // Code 0 keeps the current filter and _defectType untouched, although SelectFilter
            // still runs below on the current selection.
            if (defectsType != 0)
            {
                switch (defectsType)
                {
                    // A nonzero code outside the listed cases changes neither the filter nor
                    // _defectType.
                    case 6:
                        _defectType = 0;
                        SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == DefectCategory.Defects);
                        break;
                    case 7:
                        _defectType = 0;
                        SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == DefectCategory.CriticalDefects);
                        break;
                    case 8:
                        _defectType = 0;
                        SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == DefectCategory.CocAwaitingDefects);
                        break;
                    // Example: code 17 selects CoC Approved and sets _defectType to 2, unless the
                    // New Defects tab is current, in which case the block below changes it to 8.
                    case 16:
                        _defectType = 1;
                        SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == DefectCategory.Below4VOIDefects);
                        break;
                    case 17:
                        _defectType = 2;
                        SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == DefectCategory.CocApprovedDefects);
                        break;
                    case 18:
                        _defectType = 3;
                        SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == DefectCategory.AwaitingFlagDefects);
                        break;
                    case 19:
                        _defectType = 4;
                        SelectedFilterItem = FilterItems.FirstOrDefault(x => x.FilterItemType == DefectCategory.FlagIssuedDefects);
                        break;
                }

                // This switch reads SelectedFilterItem, which holds either the item just chosen or
                // the previous selection if the code was not recognised. CoC Awaiting has no case
                // and keeps the 0 set above.
                if (selectedTabItem.ContentType == DefectsTypes.NewDefects)
                {
                    switch (SelectedFilterItem.FilterItemType)
                    {
                        case DefectCategory.Defects:
                            _defectType = 5;
                            break;
                        case DefectCategory.CriticalDefects:
                            _defectType = 6;
                            break;
                        case DefectCategory.Below4VOIDefects:
                            _defectType = 7;
                            break;
                        case DefectCategory.CocApprovedDefects:
                            _defectType = 8;
                            break;
                        case DefectCategory.AwaitingFlagDefects:
                            _defectType = 9;
                            break;
                        case DefectCategory.FlagIssuedDefects:
                            _defectType = 10;
                            break;
                    }
                }
            }

            // The filter flag is false, so only the selection changes here; Refresh then updates
            // the counts and loads rows itself, and the _defectType computed above is not
            // recalculated.
            SelectFilter(SelectedFilterItem, true, false);
        }
        /// <summary>
        /// Indexes 0 to 4 select tabs by content type, not by position. A null index or one outside
        /// 0 to 4 keeps the current tab.
        /// </summary>
        private void SetSelectedTabItem(int? tabIndex)
        {
            if (tabIndex == 0)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == DefectsTypes.OverdueDefects);
            }
            else if (tabIndex == 1)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == DefectsTypes.DueIn30DaysDefects);
            }
            else if (tabIndex == 2)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == DefectsTypes.PendingClosureDefects);
            }
            else if (tabIndex == 3)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == DefectsTypes.RescheduledDefects);
            }
            else if (tabIndex == 4)
            {
                SelectedTabItem = TabItems.FirstOrDefault(x => x.ContentType == DefectsTypes.NewDefects);
            }
        }
        /// <summary>
        /// Makes a filter the current one, and when filter is true also recounts the badges,
        /// recomputes _defectType for the current tab and reloads rows. A null argument does
        /// nothing. A filter whose category is not in FilterItems is replaced by the first item.
        /// </summary>
        private async void SelectFilter(FilterItemViewModel filterViewModel, bool publish = true, bool filter = false)
        {
            if (filterViewModel != null)
            {
                // Clears the busy state before switching filters, so a load still counting as busy
                // from the previous selection does not keep the indicator on.
                base.ClearIsBusy();

                // Membership is checked by category, not by reference, so a different item of an
                // existing category is accepted as it is.
                if (FilterItems.All(filterItem => filterItem.FilterItemType != filterViewModel.FilterItemType))
                {
                    filterViewModel = FilterItems[0];
                    publish = true;
                }

                SelectedFilterItem = filterViewModel;
               // Mirrors the choice into the IsSelected flags, as SelectedTabItem does for tabs.
               _activitiesHelper.UpdateCollectionSelectionStates(FilterItems, filterViewModel);

                // The counts come from the cached summary; when it is null (no load has succeeded
                // yet) the badges stay as they are.
                if (filter)
                {
                    if (_activitiesDefectSummary != null)
                        UpdateFilterCounts();

                    // The same mapping as SetSelectedFilterItem for the four status tabs: Below 4
                    // VOI gives 1, CoC Approved 2, Awaiting Flag 3, Flag Issued 4, and any other
                    // category 0.
                    _defectType = SelectedFilterItem.FilterItemType == DefectCategory.Below4VOIDefects
                        ? 1 :
                        (SelectedFilterItem.FilterItemType == DefectCategory.CocApprovedDefects ? 2 :
                        (SelectedFilterItem.FilterItemType == DefectCategory.AwaitingFlagDefects ? 3 :
                        (SelectedFilterItem.FilterItemType == DefectCategory.FlagIssuedDefects ? 4 : 0)));

                    // On New Defects the code is replaced: Defects 5, Critical 6, Below 4 VOI 7,
                    // CoC Approved 8, Awaiting Flag 9, Flag Issued 10, and CoC Awaiting 0.
                    if (SelectedTabItem.ContentType == DefectsTypes.NewDefects)
                    {
                        _defectType = SelectedFilterItem.FilterItemType ==
                            DefectCategory.Defects ? 5 :
                            (SelectedFilterItem.FilterItemType == DefectCategory.CriticalDefects ? 6 :
                            (SelectedFilterItem.FilterItemType == DefectCategory.Below4VOIDefects ? 7 :
                            (SelectedFilterItem.FilterItemType == DefectCategory.CocApprovedDefects ? 8 :
                            (SelectedFilterItem.FilterItemType == DefectCategory.AwaitingFlagDefects ? 9 :
                            (SelectedFilterItem.FilterItemType == DefectCategory.FlagIssuedDefects ? 10 : 0))))); 
                    }

                    // Uses the parameters stored by the last Refresh; this method is async void,
                    // so tab and filter clicks return before the rows arrive.
                    await GetSelectedDefects(_parameter);
                }
            }
        }
        #endregion
        #region Commands
        /// <summary>
        /// Only the filter command is built here; the other commands are created lazily by their
        /// properties.
        /// </summary>
        private void InitializeCommands()
        {
            SelectFilterCommand = new RelayCommand<FilterItemViewModel>(SelectFilterExecute);
        }
        /// <summary>
        /// A filter click always recounts and reloads, unlike the selection made by
        /// SetSelectedFilterItem during Refresh.
        /// </summary>
        private void SelectFilterExecute(FilterItemViewModel viewModel)
        {
            SelectFilter(viewModel, true, true);
        }
        #endregion
        #region Navigations
        /// <summary>
        /// Opens the defect work basket for the vessel of the selected row, with search criteria
        /// built from the row type, the current filter and the current tab. It reads the
        /// SelectedDefect property, not its argument. With no matching row, the vessel id, name and
        /// work-order id stay empty strings. SelectedFilterItem must be non-null.
        /// </summary>
        private void NavigateToDefects(object selectedDefect)
        {
            var vessId = string.Empty;
            var vessName = string.Empty;
            var dwoId = string.Empty;

            // date is the current time, and the Due In 30 Days criteria below use it as their
            // base.
            DateTime date = DateTime.Now;
            DateTime firstDayOfMonth = new DateTime(date.Year, date.Month, 1);
            DateTime? toDate = null;

            // Each branch takes the vessel id, vessel name and work-order id from the row type
            // found; rescheduled rows expose the vessel id as VesselId, while the others use
            // VesId.
            if (SelectedDefect is OverdueDefectsSummary)
            {
                #region Overdue Tab
                var overdue = SelectedDefect as OverdueDefectsSummary;

                toDate = overdue.CurrentDueDate == null ? firstDayOfMonth.AddMonths(1).AddDays(-1) : overdue.CurrentDueDate.Value;

                vessId = overdue.VesId;
                vessName = overdue.VesselName;
                dwoId = overdue.DwoId;
                #endregion
            }
            else if (SelectedDefect is DueDefectsSummary)
            {
                #region Due In 30 Days Tab
                var dueIn30Days = SelectedDefect as DueDefectsSummary;
                date = DateTime.Now;
                toDate = date.Date.AddMonths(1).Date.AddDays(-1);

                vessId = dueIn30Days.VesId;
                vessName = dueIn30Days.VesselName;
                dwoId = dueIn30Days.DwoId;
                #endregion
            }
            else if (SelectedDefect is PendingApprovalDefectsSummary)
            {
                #region Pending Closure Tab
                var pendingClosure = SelectedDefect as PendingApprovalDefectsSummary;
                date = DateTime.Now;
                toDate = date.Date;

                vessId = pendingClosure.VesId;
                vessName = pendingClosure.VesselName;
                dwoId = pendingClosure.DwoId;
                #endregion
            }
            else if (SelectedDefect is RescheduledDefectsSummary)
            {
                #region Pending Reschedule Tab
                var pendingReschedule = SelectedDefect as RescheduledDefectsSummary;
                date = DateTime.Now;
                toDate = pendingReschedule.CurrentDueDate == null ? date.AddMonths(1).AddDays(-1) : pendingReschedule.CurrentDueDate.Value;

                vessId = pendingReschedule.VesselId;
                vessName = pendingReschedule.VesselName;
                dwoId = pendingReschedule.DwoId;
                #endregion
            }

            // The vessel is passed as a vessel-type menu item, with the row's vessel name shown
            // and its id as identifier.
            var vessel = new UserMenuItem
            {
                UserMenuItemType = UserMenuItemType.Vessel,
                DisplayText = vessName,
                Identifier = vessId,
            };

            //single select
            var searchCriteria = new DefectWorkBasketResquest
            {
                VesselId = vessId
            };

            // These three lists are created empty when the new request does not already provide
            // them, so the later AddRange calls have a list to add to.
            if (searchCriteria.Status == null)
            {
                searchCriteria.Status = new List<string>();
            }

            if (searchCriteria.Category == null)
            {
                searchCriteria.Category = new List<string>();
            }

            if(searchCriteria.VoiRatingIds == null)
            {
                searchCriteria.VoiRatingIds = new List<string>();
            }

            // Default status set for every row type: open, received, documented, rescheduled and
            // deferred.
            var status = new List<string>()
                    {
                        EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Open),
                        EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Received),
                        EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Documented),
                        EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Rescheduled),
                        EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Deferred)
                    };

            // Pending-approval rows replace the default set with deferred only and turn on the
            // show-all flag.
            if (SelectedDefect is PendingApprovalDefectsSummary)
            {
                status.Clear();
                status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.Deferred));
                searchCriteria.IsShowAllDefect = true;
            }

            // Category filters add their own criteria: CoC Awaiting gives pending-approval CoC
            // status, CoC Approved gives approved CoC status, Below 4 VOI gives VOI levels 1 to 3,
            // and Critical sets the critical flag. Defects, Awaiting Flag and Flag Issued add
            // nothing here.
            if (SelectedFilterItem.FilterItemType == DefectCategory.CocAwaitingDefects)
            {
                searchCriteria.IsShowAllDefect = true;
                searchCriteria.CocStatus = new List<string>() { EnumsHelper.GetKeyValue(DefectCocStatus.PendingApproval) };
            }
            else if (SelectedFilterItem.FilterItemType == DefectCategory.CocApprovedDefects)
            {
                searchCriteria.IsShowAllDefect = true;
                searchCriteria.CocStatus = new List<string>() { EnumsHelper.GetKeyValue(DefectCocStatus.Approved) };
            }
            else if (SelectedFilterItem.FilterItemType == DefectCategory.Below4VOIDefects)
            {
                // Below 4 VOI is expressed as the three lowest rating levels, added to the list
                // created above.
                searchCriteria.IsShowAllDefect = true;
                List<string> ratings = new List<string>();
                ratings.Add(EnumsHelper.GetKeyValue(VOIRatings.Level1));
                ratings.Add(EnumsHelper.GetKeyValue(VOIRatings.Level2));
                ratings.Add(EnumsHelper.GetKeyValue(VOIRatings.Level3));
                searchCriteria.VoiRatingIds.AddRange(ratings);
            }
            else if (SelectedFilterItem.FilterItemType == DefectCategory.CriticalDefects)
            {
                searchCriteria.IsShowAllDefect = true;
                searchCriteria.IsCritical = true;
            }

            // Added after the category step, so the request carries the five defaults, or only
            // deferred for pending-approval rows.
            searchCriteria.Status.AddRange(status);

            // The Overdue tab requests overdue items only, Due In 30 Days requests due items only,
            // and the other three tabs request both.
            if (SelectedTabItem != null && SelectedTabItem.ContentType == DefectsTypes.OverdueDefects)
            {
                searchCriteria.IsOverdue = true;
            }
            else if (SelectedTabItem != null && SelectedTabItem.ContentType == DefectsTypes.DueIn30DaysDefects)
            {
                searchCriteria.IsDue = true;
                // Example: opened at 10:00 on the 5th, ToDate becomes 10:00 on the day 30 days
                // later, and the time of day is kept.
                searchCriteria.ToDate = date.AddDays(30);
            }
            else
            {
                searchCriteria.IsOverdue = true;
                searchCriteria.IsDue = true;
            }

            // A work-basket response row clears the overdue flag, whatever the tab set above.
            if (SelectedDefect is DefectWorkBasketResponse)
            {
                searchCriteria.IsOverdue = false;
            }

            // The row's work-order id is passed along with the vessel and the criteria.
            base.VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateDefects(vessel, searchCriteria, dwoId, true, false);
        }
        /// <summary>
        /// Opens the requisition view for a row. A null row does nothing. A row of an unknown type
        /// still navigates, using the values left by the last row that set them.
        /// </summary>
        private void NavigateRequisition(object defectRequisition)
        {
            if (defectRequisition != null)
            {
                SetNavigationParameters(defectRequisition);

                // Only the name, number, work-order id and requisition count are copied into the
                // response passed on; the vessel id goes as a separate argument.
                base.VMService.ModuleNavigationService.DefectManager.NavigateRequisition(
                    _navigationContext, 
                    new EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResponse 
                    { 
                        DefectName = _defectName, 
                        DefectNumber = _defectNumber, 
                        DwoId = _dwoId , 
                        RequisitionCount = _requisitionCount 
                    }, 
                    _vesselId);
            }
        }
        /// <summary>
        /// Copies the work-order id, vessel id, defect name, defect number and requisition count
        /// from one of the four summary row types into fields. An unrecognised type leaves every
        /// field as it was.
        /// </summary>
        private void SetNavigationParameters(object defectNavigationParameters)
        {
            if (defectNavigationParameters is OverdueDefectsSummary)
            {
                var overdue = defectNavigationParameters as OverdueDefectsSummary;
                _dwoId = overdue.DwoId;
                _vesselId = overdue.VesId;
                _defectName = overdue.Title;
                _defectNumber = overdue.DefectNumber;
                _requisitionCount = overdue.RequisitionCount;
            }
            else if (defectNavigationParameters is DueDefectsSummary)
            {
                // Due rows carry the defect name as DefectName; the other three types use Title.
                var due = defectNavigationParameters as DueDefectsSummary;
                _dwoId = due.DwoId;
                _vesselId = due.VesId;
                _defectName = due.DefectName;
                _defectNumber = due.DefectNumber;
                _requisitionCount = due.RequisitionCount;
            }
            else if (defectNavigationParameters is PendingApprovalDefectsSummary)
            {
                var approval = defectNavigationParameters as PendingApprovalDefectsSummary;
                _dwoId = approval.DwoId;
                _vesselId = approval.VesId;
                _defectName = approval.Title;
                _defectNumber = approval.DefectNumber;
                _requisitionCount = approval.RequisitionCount;
            }
            else if (defectNavigationParameters is RescheduledDefectsSummary)
            {
                // Rescheduled rows expose the vessel id as VesselId, not VesId.
                var due = defectNavigationParameters as RescheduledDefectsSummary;
                _dwoId = due.DwoId;
                _vesselId = due.VesselId;
                _defectName = due.Title;
                _defectNumber = due.DefectNumber;
                _requisitionCount = due.RequisitionCount;
            }
        }
        /// <summary>
        /// Fills the navigation fields from the row, then starts loading the work order; a null row
        /// does nothing.
        /// </summary>
        private void ViewVOIRatingDetails(object defectVOI)
        {
            if(defectVOI != null)
            {
                SetNavigationParameters(defectVOI);
                // The task is discarded, so the command returns at once and the dialog opens when
                // the detail call completes.
                _= ViewVOIRatingDetailsAsync(_dwoId, _vesselId);
            }
        }
        /// <summary>
        /// Fetches the full work order for the id and, if it arrives, opens the VOI rating dialog
        /// with a work-order view model built from it. A cancelled fetch leaves defectDetails null,
        /// and no dialog opens.
        /// </summary>
        private async Task ViewVOIRatingDetailsAsync(string dwoId, string vesselId)
        {
            DefectWorkOrder defectDetails = null;

            // The current token is released before a new one is taken, and that new token is
            // passed to the detail call.
            base.ReleaseCurrentCancelationToken();
            var token = base.GetCurrentCancellationToken();
            base.AddIsBusy();
            try
            {
                defectDetails = await base.VMService.DataService.VesselServiceCoreAPI.GetDefectWorkOrderDetail(dwoId, token);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                base.RemoveIsBusy();
            }
            // Nothing opens when the fetch returned no work order or was cancelled.
            if (defectDetails != null)
            {
                // The dialog receives the vessel id, the work-order id as the source key, the
                // defect source as the module id, and the view model built from the fetched
                // details.
                CommonViewNavigationParameter param = new CommonViewNavigationParameter()
                {
                    VesselId = vesselId,
                    SourcePrimaryKeyId = dwoId,
                    ModuleId = EnumsHelper.GetKeyValue(VOISource.Defect),
                    TemplateViewModel = new DefectWorkOrderViewModel(defectDetails, _navigationContext, false)
                };

                base.VMService.ModuleNavigationService.Common.NavigateViewVOIRatingDetailsDialogView(_navigationContext, param);
            }
        }
        #endregion

        /// <summary>
        /// Empties and drops the tab and filter collections and clears selections and the
        /// navigation context by writing the fields directly, which bypasses the Set change
        /// notifications, then calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabItems != null)
            {
                _tabItems.Clear();
                _tabItems = null;
            }
            if (_filterItems != null)
            {
                _filterItems.Clear();
                _filterItems = null;
            }
            if (_selectedDefects != null)
            {
                _selectedDefects = null;
            }
            if (_selectedTabItem != null)
            {
                _selectedTabItem = null;
            }
            if (_selectedFilterItem != null)
            {
                _selectedFilterItem = null;
            }
            if (_selectedDefect != null)
            {
                _selectedDefect = null;
            }
            if (_navigationContext != null)
            {
                _navigationContext = null;
            }
            // The lazily created commands are rebuilt by their properties if read again after
            // this.
            SelectFilterCommand = null;
            _viewVOIRatingDetailsCommand = null;
            _navigateRequisitionCommand = null;
            base.Cleanup();
        }
    }
}
