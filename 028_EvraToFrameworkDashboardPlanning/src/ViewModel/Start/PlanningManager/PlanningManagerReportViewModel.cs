/*
 * A tab view model that runs one of two crew reports, fixed at construction: a reliever report or
 * an unplanned crew report. On the first refresh it sets default filters and loads ten lookups in
 * parallel, including the user's menu access and global settings. Every list except the company
 * cell list becomes a multi-select drop-down whose first item is an "All ..." entry, and a
 * SetNumberOf... handler keeps that entry and the selected count in step, using the shared
 * _skipOnSelectedChanged guard. Each refresh builds one CrewPoolPlanningRequest shared by both
 * scroll collections, and SearchReport copies the filter state into it before refreshing the list
 * that matches the report type. From the unplanned list, one crew can be planned after an
 * optimiser lock check, or several can be sent to an operational working list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;
using static EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common;
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// The tab takes TabRefreshParameter values from its host. The planning cell and company cell
    /// they carry pick the preselected filters on each refresh.
    /// </summary>
    public class PlanningManagerReportViewModel : TabItemViewModel<TabRefreshParameter>
    {
        #region "Private Variables"
        /// <summary>
        /// Stays true until the first RefreshAsync has loaded all lookups and registered
        /// validations. Later refreshes skip both steps and reuse the loaded lists.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// Shared by all seven drop-down handlers. It is set while a handler changes IsSelected on
        /// many items at once, so a handler entered during that time returns without recounting or
        /// touching the "All" entry.
        /// </summary>
        private bool _skipOnSelectedChanged;
        /// <summary>
        /// Set only by CheckCrewListAccess, only for the reliever report, and only to true.
        /// NavigateToCrewListDetails reads it instead of asking the server on every click.
        /// </summary>
        private bool _hasCrewListAccess;
        /// <summary>
        /// Read from global settings for the reliever report and handed to each new reliever scroll
        /// collection in RefreshAsync. It stays 0 when the settings call returns nothing or is
        /// cancelled.
        /// </summary>
        private int _crewOverlapGracePeriod;
        /// <summary>
        /// Holds the ids of the vessel-mapped cells that were selected before a refresh clears
        /// them. RefreshAsync reapplies them unless the refresh parameter names a new planning
        /// pool.
        /// </summary>
        private List<string> _previousSelectedPlanningCells;
        /// <summary>
        /// Supplied by the owner and called from OnselectedItemChanged before the Plan Crew and OWL
        /// commands are re-evaluated.
        /// </summary>
        private readonly Action _onSelectedItemChanged;
        /// <summary>
        /// Supplied by the owner and called with true from OnSelected and with false from
        /// OnUnSelected.
        /// </summary>
        private readonly Action<bool> _onTabSelectionChanged;
        private bool _showRelieverPlannInNextXDays;
        private SpecialisedObservableCollection<SearchableDropDownItem> _departmentList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _crewPoolList;
        private int? _timePeriod;
        private string _reportType;
        private DateTime? _availableDate;
        private bool _isReportTypeReliever;
        private CrewRelieverReportsScrollCollectionViewModel _relieversReportList;
        /// <summary>
        /// One instance is created per RefreshAsync and given to both scroll collections.
        /// InitilizeRequestParamater writes the filters into that same object before a search.
        /// </summary>
        private CrewPoolPlanningRequest _relieversReportRequest;
        private UnplannedCrewsReportsScrollCollectionViewModel _unplannedCrewsReportsList;
        /// <summary>
        /// Backs IsRelieverReportRefreshed. It is written when a request is built, when a list
        /// refresh completes, and by the TimePeriod validation.
        /// </summary>
        private bool _canExport;
        private bool _isInActive;
        private bool _isOnboard;
        private bool _isPaid;
        private bool _isAvailableDateEnabled;
        private int _totalRelieverCount;
        private SpecialisedObservableCollection<SearchableDropDownItem> _vesselTypeList;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _companyCellList;
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedCmpCell;
        private SpecialisedObservableCollection<SearchableDropDownItem> _fleetCellList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _mobilizationCellList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _rankCategoryList;
        private bool _isCriticalBerth;
        private bool _futureRotation;
        private SpecialisedObservableCollection<SearchableDropDownItem> _vesselMappedCellList;
        private List<MenuItem> _unplannedCrewContectMenu;
        private OptimisedRecordLockResponse _lastRecordLockResponse;
        private bool _recordLockCheckFailed;
        #endregion
        #region "Public Properties"

        /// <summary>
        /// Static, so it is shared by every instance. The base constructor call is evaluated before
        /// the constructor body, so it receives whatever the previously built instance stored,
        /// which is null for the first one. The body then sets Title directly from the report type.
        /// </summary>
        public static string _reportTitleName { get; set; }

        public static BaseIconViewModel _reportIcon { get; set; }


        /// <summary>
        /// Set returns true only when the value changes. The view is refreshed only then, which
        /// re-runs OnViewRefresh over the reliever rows. With no reliever list or view yet, the
        /// change is only stored.
        /// </summary>
        public bool ShowRelieverPlannInNextXDays
        {
            get { return _showRelieverPlannInNextXDays; }
            set
            {
                if (Set(() => ShowRelieverPlannInNextXDays, ref _showRelieverPlannInNextXDays, value))
                {
                    if (RelieversReportList != null && RelieversReportList.View != null)
                    {
                        RelieversReportList.View.Refresh();
                    }
                }
            }
        }


        public SpecialisedObservableCollection<SearchableDropDownItem> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> CrewPoolList
        {
            get { return _crewPoolList; }
            set { Set(() => CrewPoolList, ref _crewPoolList, value); }
        }

        /// <summary>
        /// Used as the request's PlannedInDays for the reliever report and ignored for the
        /// unplanned one. The setter raises command changes even when the value is unchanged. A
        /// negative value is reported by the validation added in AddValidations.
        /// </summary>
        public int? TimePeriod
        {
            get { return _timePeriod; }
            set
            {
                Set(() => TimePeriod, ref _timePeriod, value);
                RaiseCommandChanges();
            }
        }
        public string ReportType
        {
            get { return _reportType; }
            set { Set(() => ReportType, ref _reportType, value); }
        }

        /// <summary>
        /// Setting null also switches IsAvailableDateEnabled off, so a cleared date can't leave the
        /// availability filter on with no date. Such a state would make InitilizeRequestParamater
        /// stop with a warning.
        /// </summary>
        public DateTime? AvailableDate
        {
            get { return _availableDate; }
            set
            {
                Set(() => AvailableDate, ref _availableDate, value);
                if (!value.HasValue)
                {
                    IsAvailableDateEnabled = false;
                }

                RaiseCommandChanges();
            }
        }
        public bool IsReportTypeReliever
        {
            get { return _isReportTypeReliever; }
            set { Set(() => IsReportTypeReliever, ref _isReportTypeReliever, value); }
        }
        public CrewRelieverReportsScrollCollectionViewModel RelieversReportList
        {
            get { return _relieversReportList; }
            set { Set(() => RelieversReportList, ref _relieversReportList, value); }
        }
        public CrewPoolPlanningRequest RelieversReportRequest
        {
            get { return _relieversReportRequest; }
            set { Set(() => RelieversReportRequest, ref _relieversReportRequest, value); }
        }
        public UnplannedCrewsReportsScrollCollectionViewModel UnplannedCrewsReportsList
        {
            get { return _unplannedCrewsReportsList; }
            set { Set(() => UnplannedCrewsReportsList, ref _unplannedCrewsReportsList, value); }
        }

        /// <summary>
        /// Recomputed on every read. The timestamp has 17 digits (4 for year, 2 each for month,
        /// day, hour, minute and second, and 3 for milliseconds), so two reads in the same
        /// millisecond give the same name.
        /// </summary>
        public string ExportFileName { get { return IsReportTypeReliever ? "Reliever report " + DateTime.Now.ToString("yyyyMMddHHmmssfff") : "Unplanned seafarer report " + DateTime.Now.ToString("yyyyMMddHHmmssfff"); } }

        /// <summary>
        /// Despite its name, this is the flag that allows export. It becomes true once a request
        /// has at least one filter. After a refresh it needs a fully paged reliever list, or a
        /// non-empty unplanned list when no reliever rows exist.
        /// </summary>
        public bool IsRelieverReportRefreshed
        {
            get { return _canExport; }
            set { Set(() => IsRelieverReportRefreshed, ref _canExport, value); }
        }
        public bool IsInActive
        {
            get { return _isInActive; }
            set { Set(() => IsInActive, ref _isInActive, value); }
        }
        public bool IsOnboard
        {
            get { return _isOnboard; }
            set { Set(() => IsOnboard, ref _isOnboard, value); }
        }
        public bool IsPaid
        {
            get { return _isPaid; }
            set { Set(() => IsPaid, ref _isPaid, value); }
        }
        public bool IsAvailableDateEnabled
        {
            get { return _isAvailableDateEnabled; }
            set { Set(() => IsAvailableDateEnabled, ref _isAvailableDateEnabled, value); }
        }
        /// <summary>
        /// Counts reliever rows with a reliever crew id that are not overlap records. It is reset
        /// to 0 by ClearSearch and at the start of every search, and recomputed in
        /// OnRefreshComplete.
        /// </summary>
        public int TotalRelieverCount
        {
            get { return _totalRelieverCount; }
            set { Set(() => TotalRelieverCount, ref _totalRelieverCount, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> VesselTypeList
        {
            get { return _vesselTypeList; }
            set { Set(() => VesselTypeList, ref _vesselTypeList, value); }
        }
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> CompanyCellList
        {
            get { return _companyCellList; }
            set { Set(() => CompanyCellList, ref _companyCellList, value); }
        }
        /// <summary>
        /// Single choice from CompanyCellList. It is sent as a one-item CmpCellIds list, and
        /// RefreshAsync overwrites it from the refresh parameter.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedCmpCell
        {
            get { return _selectedCmpCell; }
            set { Set(() => SelectedCmpCell, ref _selectedCmpCell, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> FleetCellList
        {
            get { return _fleetCellList; }
            set { Set(() => FleetCellList, ref _fleetCellList, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> MobilizationCellList
        {
            get { return _mobilizationCellList; }
            set { Set(() => MobilizationCellList, ref _mobilizationCellList, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> RankCategoryList
        {
            get { return _rankCategoryList; }
            set { Set(() => RankCategoryList, ref _rankCategoryList, value); }
        }
        public bool IsCriticalBerth
        {
            get { return _isCriticalBerth; }
            set { Set(() => IsCriticalBerth, ref _isCriticalBerth, value); }
        }
        public bool FutureRotation
        {
            get { return _futureRotation; }
            set { Set(() => FutureRotation, ref _futureRotation, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> VesselMappedCellList
        {
            get { return _vesselMappedCellList; }
            set { Set(() => VesselMappedCellList, ref _vesselMappedCellList, value); }
        }
        public List<MenuItem> UnplannedCrewContectMenu
        {
            get { return _unplannedCrewContectMenu; }
            set { Set(() => UnplannedCrewContectMenu, ref _unplannedCrewContectMenu, value); }
        }
        #endregion
        #region "Constructor"
        /// <summary>
        /// The report type is fixed here. Title and the shared static name come from it, and the
        /// context menu is built once. Because the menu reads module security in
        /// CreateUnplannedCrewContextMenu, whether the OWL entry appears is decided for the tab's
        /// lifetime.
        /// </summary>
        public PlanningManagerReportViewModel(INavigationContext navigationContext, bool isReportTypeReliever, Action<bool> onTabSelectionChanged, Action onSelectedItemChanged) : base(navigationContext, _reportTitleName, false)
        {
            IsReportTypeReliever = isReportTypeReliever;
            _reportTitleName = Title = IsReportTypeReliever ? "RELIEVER REPORT" : "UNPLANNED CREW REPORT";
            _onSelectedItemChanged = onSelectedItemChanged;
            _onTabSelectionChanged = onTabSelectionChanged;
            CreateUnplannedCrewContextMenu();
        }
        #endregion
        #region "Commands"

        private RelayCommand _searchCommand;
        /// <summary>
        /// Commands are created on first read of the property. Cleanup nulls the fields, so the
        /// next read after cleanup builds a fresh RelayCommand. Search and Clear have no CanExecute
        /// delegate, so they are always enabled.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchReport));

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch));

        private RelayCommand _addToOperationalWorkingListCommand;
        /// <summary>
        /// Enabled only while CanAddToOperationalWL holds. OnselectedItemChanged re-queries it when
        /// the selection or tab selection changes.
        /// </summary>
        public RelayCommand AddToOperationalWorkingListCommand => _addToOperationalWorkingListCommand ?? (_addToOperationalWorkingListCommand = new RelayCommand(AddToOperationalWL, CanAddToOperationalWL));

        private RelayCommand<CrewPoolPlanningResultViewModel> _navigateToPlannedVesselCrewListCommand;
        /// <summary>
        /// Bound with the clicked reliever row as its parameter. Rows without a vessel id or
        /// planned vessel name are ignored by the handler.
        /// </summary>
        public RelayCommand<CrewPoolPlanningResultViewModel> NavigateToPlannedVesselCrewListCommand => _navigateToPlannedVesselCrewListCommand ?? (_navigateToPlannedVesselCrewListCommand = new RelayCommand<CrewPoolPlanningResultViewModel>(NavigateToCrewListDetails));

        private RelayCommand<CrewPoolPlanningResultViewModel> _navigateToRelieverLineDetailsCommand;
        public RelayCommand<CrewPoolPlanningResultViewModel> NavigateToRelieverLineDetailsCommand => _navigateToRelieverLineDetailsCommand ?? (_navigateToRelieverLineDetailsCommand = new RelayCommand<CrewPoolPlanningResultViewModel>(NavigateToRelieverLineupDetails));

        private RelayCommand _planCrewCommand;
        /// <summary>
        /// Enabled only while exactly one unplanned row is selected and the tab is selected, as
        /// checked by CanPlanCrew.
        /// </summary>
        public RelayCommand PlanCrewCommand => _planCrewCommand ?? (_planCrewCommand = new RelayCommand(PlanCrew, CanPlanCrew));

        #endregion
        #region "Private"

        /// <summary>
        /// Only the reliever report checks crew list access, because only its rows link to the crew
        /// list. A cancelled menu request leaves menus null, so access stays false.
        /// </summary>
        private async Task CheckCrewListAccess(CancellationToken token)
        {
            if (IsReportTypeReliever)
            {
                List<MenuDetail> menus = null;
                AddIsBusy();
                try
                {
                    menus = await VMService.DataService.SSSharedAPI.GetUserMenu(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Access is granted only when a menu entry's name is exactly "Crew List".
                if (menus != null && menus.Any(x => x.MenuName == "Crew List"))
                {
                    _hasCrewListAccess = true;
                }
            }
        }

        /// <summary>
        /// All four conditions are needed. The tab must be selected, the unplanned list must exist
        /// and have rows, and at least one row must be selected.
        /// </summary>
        private bool CanAddToOperationalWL()
        {
            return IsSelected && UnplannedCrewsReportsList != null && UnplannedCrewsReportsList.Any() && UnplannedCrewsReportsList.SelectedItems != null && UnplannedCrewsReportsList.SelectedItems.Any();
        }

        /// <summary>
        /// Each selected row becomes one working-list entry. Nationality comes from the onboard
        /// nationality id and Rank from the crew's personal rank. The whole list is passed to one
        /// dialog call.
        /// </summary>
        private void AddToOperationalWL()
        {
            VMService.ModuleNavigationService.Crew.NavigateAddEditOperationalWorkingListDialogView(NavigationContext, UnplannedCrewsReportsList.SelectedItems.Select(x => new CrewWorkingListUserPreferenceDetail
            {
                CrewID = x.CrewId,
                PCN = x.PersonalCompanyNumber,
                CrewForeName = x.CrewForeName,
                CrewSurName = x.CrewSurName,
                Nationality = x.OnBoardNationalityId,
                Rank = x.CrewPersonalRank,
            }).ToList());

        }

        private void NavigateToCrewListDetails(CrewPoolPlanningResultViewModel selectedRelieverDetails)
        {
            // Rows missing the onboard vessel id or planned vessel name do nothing and show no
            // message.
            if (selectedRelieverDetails != null && !string.IsNullOrEmpty(selectedRelieverDetails.OnBoardVesselId) && !string.IsNullOrEmpty(selectedRelieverDetails.PlannedVesselName))
            {
                // This uses the flag cached during the first load. Menu changes made after that
                // are not seen until a new view model is created.
                if (_hasCrewListAccess)
                {
                    VMService.ModuleNavigationService.Crew.CrewListStartView(selectedRelieverDetails.OnBoardVesselId, selectedRelieverDetails.PlannedVesselName, false);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have access to crew list.");
                }
            }
        }

        /// <summary>
        /// Needs the same vessel fields as the crew list link plus a lineup id. Unlike the crew
        /// list link, permission here is checked against the module security key on every call.
        /// </summary>
        private void NavigateToRelieverLineupDetails(CrewPoolPlanningResultViewModel selectedRelieverDetails)
        {
            if (selectedRelieverDetails != null && !string.IsNullOrEmpty(selectedRelieverDetails.OnBoardVesselId) && !string.IsNullOrEmpty(selectedRelieverDetails.PlannedVesselName) && !string.IsNullOrEmpty(selectedRelieverDetails.RelieverLineupId))
            {
                var moduleSecurity = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "E3349B1A-2288-4D92-A86B-38EC4AB4A45C");
                if (moduleSecurity.Permission)
                {
                    // The lineup is passed to the crewing module as a light view model under the
                    // dictionary key "LineupDetail". The receiving view is expected to read that
                    // key.
                    var lineupDetail = new CrewLineupLightViewModel(NavigationContext, false)
                    {
                        VesselId = selectedRelieverDetails.OnBoardVesselId,
                        VesselName = selectedRelieverDetails.PlannedVesselName,
                        LineupId = selectedRelieverDetails.RelieverLineupId
                    };
                    var parameter = new Dictionary<string, object> { { "LineupDetail", lineupDetail } };
                    VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(parameter);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have access to crew line-up.");
                }
            }
        }

        /// <summary>
        /// Asks for active vessel departments only. If the call is cancelled, departmentListTemp
        /// keeps its initial empty list, and the existing DepartmentList is left untouched.
        /// </summary>
        private async Task GetDepartmentListAsync(CancellationToken token)
        {
            var departmentListTemp = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
            var filter = new DepartmentFilter();
            filter.IsActive = true;
            filter.IsVessel = true;
            AddIsBusy();
            try
            {
                departmentListTemp = await VMService.DataService.SSSharedAPI.GetDepartmentList(filter, true, token);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            if (departmentListTemp != null && departmentListTemp.Any())
            {
                // The old items are cleared before the property is replaced, so anything still
                // bound to the old collection sees it empty.
                if (DepartmentList != null && DepartmentList.Any())
                {
                    DepartmentList.Clear();
                }
                DepartmentList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // The "All Department" entry is always first. Its Identifier, Description and
                // LongDescription all equal its text, which the handlers and request builder
                // compare against.
                DepartmentList.Add(new SearchableDropDownItem(() => { SetNumberOfDepartmentListSelected("All Department"); }) { Identifier = "All Department", Description = "All Department", LongDescription = "All Department" });
                // Three departments, named by their CrewReportsDepartments enum names, start
                // selected. This callback passes the department's Description, not its Identifier,
                // so the handler's comparison against "All Department" falls to the recount
                // branch.
                DepartmentList.AddRange(departmentListTemp.Select(x => new SearchableDropDownItem(() => { SetNumberOfDepartmentListSelected(x.Description); }) { Identifier = x.Identifier, Description = x.Description, IsSelected = x.Identifier == CrewReportsDepartments.CATGAL.ToString() || x.Identifier == CrewReportsDepartments.DECNAV.ToString() || x.Identifier == CrewReportsDepartments.ENGNRG.ToString() }).ToList());
                // A null description takes the recount branch. For example, with "All" plus five
                // departments and three preselected, the "All" entry is unselected and
                // SelectedItemCount becomes 3.
                SetNumberOfDepartmentListSelected();
            }
        }

        /// <summary>
        /// Runs on every item's callback and once after loading. Checking "All" selects every item
        /// and sets the count to Count−1, because "All" is not counted. Unchecking "All" clears
        /// every item and sets the count to 0. Changing any other item recomputes "All" and the
        /// count. It ends by raising command changes.
        /// </summary>
        private void SetNumberOfDepartmentListSelected(string description = null)
        {
            if (DepartmentList != null && DepartmentList.Any() && !_skipOnSelectedChanged)
            {
                var allDepartmentNode = DepartmentList.FirstOrDefault(x => object.Equals(x.Description, "All Department"));

                if (allDepartmentNode != null
                        && allDepartmentNode.IsSelected
                        && object.Equals(description, "All Department"))
                {
                    // The guard is held only around the bulk loop and released before the count is
                    // written, so a later user click is handled normally.
                    _skipOnSelectedChanged = true;
                    DepartmentList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    // With "All" plus four departments, Count() is 5, so the count shown is 4.
                    DepartmentList.SelectedItemCount = DepartmentList.Count() - 1;
                }
                else if (allDepartmentNode != null
                        && !allDepartmentNode.IsSelected
                        && object.Equals(description, "All Department"))
                {
                    _skipOnSelectedChanged = true;
                    DepartmentList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    DepartmentList.SelectedItemCount = 0;
                }
                else if (!object.Equals(description, "All Department"))
                {
                    var departmentList = DepartmentList.Where(x => !object.Equals(x.Description, "All Department")).ToList();
                    _skipOnSelectedChanged = true;
                    // "All" is selected only when at least one real department exists and every
                    // one of them is selected. With none, the "All" entry stays unselected.
                    allDepartmentNode.IsSelected = departmentList.Any() && departmentList.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    // When "All" ends up selected, the count excludes it. Otherwise only real
                    // items can be selected, so counting selected items gives the same figure
                    // without it.
                    DepartmentList.SelectedItemCount = (allDepartmentNode.IsSelected) ? DepartmentList.Count() - 1 : DepartmentList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads planning-type cells. Unlike the other loaders, the existing list is cleared before
        /// the result is checked, so a cancelled or empty fetch leaves the old collection empty
        /// rather than replaced.
        /// </summary>
        private async Task GetCrewPoolList(CancellationToken token)
        {
            List<CrewPoolDetails> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>() { CrewPoolType.Planning }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (CrewPoolList != null && CrewPoolList.Any())
            {
                CrewPoolList.Clear();
            }
            if (result != null && result.Any())
            {
                CrewPoolList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                CrewPoolList.Add(new SearchableDropDownItem(() => { SetNumberOfSelectedPlanningCell("All Planning Cell"); }) { Identifier = "All Planning Cell", Description = "All Planning Cell", LongDescription = "All Planning Cell" });
                // Cells with a null id or description are dropped. Each callback passes the cell
                // id, which never equals "All Planning Cell", so clicks on real cells take the
                // recount branch.
                CrewPoolList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null).Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedPlanningCell(x.CrewPoolId); }) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
                SetNumberOfSelectedPlanningCell();
            }
        }
        /// <summary>
        /// Uses the same three-branch scheme as SetNumberOfDepartmentListSelected, on CrewPoolList
        /// with "All Planning Cell" as the master entry.
        /// </summary>
        private void SetNumberOfSelectedPlanningCell(string description = null)
        {
            if (CrewPoolList != null && CrewPoolList.Any() && !_skipOnSelectedChanged)
            {
                var allPlanningCellNode = CrewPoolList.FirstOrDefault(x => object.Equals(x.Description, "All Planning Cell"));

                if (allPlanningCellNode != null
                        && allPlanningCellNode.IsSelected
                        && object.Equals(description, "All Planning Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CrewPoolList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    CrewPoolList.SelectedItemCount = CrewPoolList.Count() - 1;
                }
                else if (allPlanningCellNode != null
                        && !allPlanningCellNode.IsSelected
                        && object.Equals(description, "All Planning Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CrewPoolList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    CrewPoolList.SelectedItemCount = 0;
                }
                else if (!object.Equals(description, "All Planning Cell"))
                {
                    var planningCellPoolList = CrewPoolList.Where(x => !object.Equals(x.Description, "All Planning Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    allPlanningCellNode.IsSelected = planningCellPoolList.Any() && planningCellPoolList.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    CrewPoolList.SelectedItemCount = (allPlanningCellNode.IsSelected) ? CrewPoolList.Count() - 1 : CrewPoolList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Resets all filters except TimePeriod and CrewPoolList, which keep their values. Only the
        /// result list for the current report type is emptied, and the reliever total goes back to
        /// 0.
        /// </summary>
        private void ClearSearch()
        {
            if (DepartmentList != null && DepartmentList.Any())
            {
                // Every item, including "All", is deselected directly and the count is set to 0
                // here, rather than relying on the handler to recount.
                DepartmentList.ToList().ForEach(x => x.IsSelected = false);
                DepartmentList.SelectedItemCount = 0;
            }
            IsInActive = false;
            IsOnboard = false;
            IsPaid = false;
            ShowRelieverPlannInNextXDays = false;
            IsAvailableDateEnabled = false;
            // Setting AvailableDate to null also turns IsAvailableDateEnabled off through its
            // setter, so the earlier assignment repeats what happens here.
            AvailableDate = null;
            SelectedCmpCell = null;
            if (VesselTypeList != null && VesselTypeList.Any())
            {
                VesselTypeList.ToList().ForEach(x => x.IsSelected = false);
                VesselTypeList.SelectedItemCount = 0;
            }
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                RankCategoryList.SelectedItemCount = 0;
            }
            if (FleetCellList != null && FleetCellList.Any())
            {
                FleetCellList.ToList().ForEach(x => x.IsSelected = false);
                FleetCellList.SelectedItemCount = 0;
            }
            if (MobilizationCellList != null && MobilizationCellList.Any())
            {
                MobilizationCellList.ToList().ForEach(x => x.IsSelected = false);
                MobilizationCellList.SelectedItemCount = 0;
            }
            if (VesselMappedCellList != null && VesselMappedCellList.Any())
            {
                VesselMappedCellList.ToList().ForEach(x => x.IsSelected = false);
                VesselMappedCellList.SelectedItemCount = 0;
            }
            IsCriticalBerth = false;
            FutureRotation = false;
            if (IsReportTypeReliever && RelieversReportList != null && RelieversReportList.Any())
            {
                RelieversReportList.Clear();
                // After clearing, the reliever list is told to re-evaluate its own commands, which
                // depend on its rows.
                RelieversReportList.RaiseCommandChange();
            }
            if (!IsReportTypeReliever && UnplannedCrewsReportsList != null && UnplannedCrewsReportsList.Any())
            {
                UnplannedCrewsReportsList.Clear();
            }

            TotalRelieverCount = 0;
        }

        private void FilterPlanDate()
        {
        }

        /// <summary>
        /// The steps run in order. The total is reset, the request is rebuilt from the filters, and
        /// then one list is refreshed. When no filter is set, both lists are emptied and the user
        /// is warned, so stale results never sit under an empty filter.
        /// </summary>
        private void SearchReport()
        {
            TotalRelieverCount = 0;
            if (!InitilizeRequestParamater())
            {
                if (RelieversReportList != null && RelieversReportList.Any())
                {
                    RelieversReportList.Clear();
                }
                if (UnplannedCrewsReportsList != null && UnplannedCrewsReportsList.Any())
                {
                    UnplannedCrewsReportsList.Clear();
                }
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one filter.");
            }
            else if (IsReportTypeReliever && RelieversReportList != null && Validate())
            {
                if (RelieversReportList.Any())
                {
                    RelieversReportList.Clear();
                }
                RaiseCommandChanges();
                // AutoPage lets the list keep fetching pages after Refresh. OnRefreshComplete runs
                // once at once, which sets the count and export flag from whatever is already
                // loaded, and is then stored on the list so it runs again each time the list
                // finishes a refresh.
                RelieversReportList.AutoPage = true;
                RelieversReportList.Refresh();
                OnRefreshComplete();
                RelieversReportList.OnRefreshComplete = OnRefreshComplete;
            }
            else
            {
                if (UnplannedCrewsReportsList != null && UnplannedCrewsReportsList.Any())
                {
                    UnplannedCrewsReportsList.Clear();
                }

                // Same sequence as the reliever branch, applied to the unplanned list.
                UnplannedCrewsReportsList.AutoPage = true;
                UnplannedCrewsReportsList.Refresh();
                OnRefreshComplete();
                UnplannedCrewsReportsList.OnRefreshComplete = OnRefreshComplete;
            }
        }

        /// <summary>
        /// Recomputes the reliever total, numbers reliever rows from 1 in list order, and sets the
        /// export flag. Rows with a blank reliever crew id or marked as overlap are not counted.
        /// For example, rows with ids A, blank, and B as overlap give a total of 1.
        /// </summary>
        private void OnRefreshComplete()
        {
            if (RelieversReportList != null && RelieversReportList.Any())
            {
                var serialNumber = 1;
                // Selecting BerthId does not merge rows: three counted rows on one berth still
                // give 3.
                TotalRelieverCount = RelieversReportList.Where(x => !string.IsNullOrWhiteSpace(x.RelieverCrewId) && !x.IsOverLapRecord).Select(x => x.BerthId).Count();
                RaiseCommandChanges();
                foreach (var reliever in RelieversReportList)
                {
                    reliever.SerialNumber = serialNumber++;
                }
                RelieversReportList.RaiseCommandChange();
                // Runs after numbering, once the reliever rows for this refresh are in the list.
                RelieversReportList.GetVesselPlanningConfiguration();
            }
            // With reliever rows present, export waits until every page is loaded. Otherwise it
            // depends only on whether the unplanned list has rows.
            IsRelieverReportRefreshed = RelieversReportList != null && RelieversReportList.Any() ? RelieversReportList.IsAllPagesLoaded : UnplannedCrewsReportsList != null && UnplannedCrewsReportsList.Any();
        }

        /// <summary>
        /// Sets a 60-day horizon and today's date with the date filter off, then starts all ten
        /// loads with one cancellation token and waits for all of them. Each load catches
        /// cancellation itself, so a cancelled token leaves lists as they were. Any other exception
        /// surfaces through Task.WhenAll to RefreshAsync.
        /// </summary>
        private async Task InitializeDefaultValues()
        {
            TimePeriod = 60;
            IsAvailableDateEnabled = false;
            // DateTime.Today has Local kind. SpecifyKind keeps the same clock value but marks it
            // Unspecified.
            AvailableDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
            IsInActive = false;
            var token = GetCurrentCancellationToken();
            await Task.WhenAll(InitialiseGlobalSettings(token), CheckCrewListAccess(token), GetDepartmentListAsync(token), GetCrewPoolList(token), GetVesselTypeListAsync(token), GetAllRankCategoryListAsync(token), GetAllCompanyCellListAsync(token), GetMobilizationCellListAsync(token), GetFleetCellListAsync(token), GetAllVesselMappedCellListAsync(token));
        }

        /// <summary>
        /// Only the reliever report needs the overlap grace period. A cancelled or null result
        /// keeps the field at 0.
        /// </summary>
        private async Task InitialiseGlobalSettings(CancellationToken token)
        {
            if (IsReportTypeReliever)
            {
                GlobalSettings globalSetting = null;
                try
                {
                    globalSetting = await VMService.UserSessionData.GetGlobalSettings();
                }
                catch (OperationCanceledException)
                {
                }
                if (globalSetting != null)
                {
                    _crewOverlapGracePeriod = globalSetting.CrewOverlapGracePeriod;
                }
            }
        }

        /// <summary>
        /// The false argument is passed through to the fleet detail call as it stands. The old list
        /// is reset, and a new one is built only when at least one row has both a fleet id and a
        /// description.
        /// </summary>
        private async Task GetFleetCellListAsync(CancellationToken token)
        {
            List<CMPTechnicalOfficeFleetDetail> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetTechinalOfficeAndFleetDetail(false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (FleetCellList != null && FleetCellList.Any())
            {
                FleetCellList.Reset();
            }
            if (data != null && data.Any(x => x.FleetId != null && x.FleetDescription != null))
            {
                FleetCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                FleetCellList.Add(new SearchableDropDownItem(() => { SetNumberOfSelectedFleetCell("All Fleet Cell"); }) { Identifier = "All Fleet Cell", Description = "All Fleet Cell", LongDescription = "All Fleet Cell" });
                // Rows missing an id or description are skipped. Each callback passes the fleet id
                // to the handler.
                FleetCellList.AddRange(data.Where(x => x.FleetId != null && x.FleetDescription != null).Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedFleetCell(x.FleetId); }) { Identifier = x.FleetId, Description = x.FleetDescription }).ToList());
                SetNumberOfSelectedFleetCell();
            }
        }

        /// <summary>
        /// Same three-branch scheme as the department handler, on FleetCellList with "All Fleet
        /// Cell" as the master entry. It raises command changes even when nothing changed.
        /// </summary>
        private void SetNumberOfSelectedFleetCell(string description = null)
        {
            if (FleetCellList != null && FleetCellList.Any() && !_skipOnSelectedChanged)
            {
                var allFleetCellNode = FleetCellList.FirstOrDefault(x => object.Equals(x.Description, "All Fleet Cell"));

                if (allFleetCellNode != null && allFleetCellNode.IsSelected && object.Equals(description, "All Fleet Cell"))
                {
                    _skipOnSelectedChanged = true;
                    FleetCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    FleetCellList.SelectedItemCount = FleetCellList.Count() - 1;
                }
                else if (allFleetCellNode != null && !allFleetCellNode.IsSelected && object.Equals(description, "All Fleet Cell"))
                {
                    _skipOnSelectedChanged = true;
                    FleetCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    FleetCellList.SelectedItemCount = 0;
                }
                else if (!object.Equals(description, "All Fleet Cell"))
                {
                    var fleetCellList = FleetCellList.Where(x => !object.Equals(x.Description, "All Fleet Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    allFleetCellNode.IsSelected = fleetCellList.Any() && fleetCellList.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    FleetCellList.SelectedItemCount = (allFleetCellNode.IsSelected) ? FleetCellList.Count() - 1 : FleetCellList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads mobilisation-type cells through the same call used for planning and company cells,
        /// but asks only for CrewPoolType.Mobilisation.
        /// </summary>
        private async Task GetMobilizationCellListAsync(CancellationToken token)
        {
            List<CrewPoolDetails> mobilisationCellList = null;
            AddIsBusy();
            try
            {
                mobilisationCellList = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>() { CrewPoolType.Mobilisation }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (MobilizationCellList != null && MobilizationCellList.Any())
            {
                MobilizationCellList.Reset();
            }
            if (mobilisationCellList != null && mobilisationCellList.Any())
            {
                MobilizationCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                MobilizationCellList.Add(new SearchableDropDownItem(() => { SetNumberOfSelectedMobilizationCell("All Mobilisation Cell"); }) { Identifier = "All Mobilisation Cell", Description = "All Mobilisation Cell", LongDescription = "All Mobilisation Cell" });
                // As with the other cell lists, null ids or descriptions are dropped and each
                // click passes the cell id to the handler.
                MobilizationCellList.AddRange(mobilisationCellList.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null).Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedMobilizationCell(x.CrewPoolId); }) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
                SetNumberOfSelectedMobilizationCell();
            }
        }

        /// <summary>
        /// Same scheme as the department handler, on MobilizationCellList with "All Mobilisation
        /// Cell" as the master entry.
        /// </summary>
        private void SetNumberOfSelectedMobilizationCell(string description = null)
        {
            if (MobilizationCellList != null && MobilizationCellList.Any() && !_skipOnSelectedChanged)
            {
                var allMobilizationCellNode = MobilizationCellList.FirstOrDefault(x => object.Equals(x.Description, "All Mobilisation Cell"));

                if (allMobilizationCellNode != null && allMobilizationCellNode.IsSelected && object.Equals(description, "All Mobilisation Cell"))
                {
                    _skipOnSelectedChanged = true;
                    MobilizationCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    MobilizationCellList.SelectedItemCount = MobilizationCellList.Count() - 1;
                }
                else if (allMobilizationCellNode != null && !allMobilizationCellNode.IsSelected && object.Equals(description, "All Mobilisation Cell"))
                {
                    _skipOnSelectedChanged = true;
                    MobilizationCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    MobilizationCellList.SelectedItemCount = 0;
                }
                else if (!object.Equals(description, "All Mobilisation Cell"))
                {
                    var mobilizationCellList = MobilizationCellList.Where(x => !object.Equals(x.Description, "All Mobilisation Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    allMobilizationCellNode.IsSelected = mobilizationCellList.Any() && mobilizationCellList.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    MobilizationCellList.SelectedItemCount = (allMobilizationCellNode.IsSelected) ? MobilizationCellList.Count() - 1 : MobilizationCellList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Builds the single-choice company cell list. It has no "All" entry and no selection
        /// handler; SelectedCmpCell holds the choice. The old list is cleared, and a new one is
        /// assigned only when at least one usable row comes back.
        /// </summary>
        private async Task GetAllCompanyCellListAsync(CancellationToken token)
        {
            List<CrewPoolDetails> companyCellList = null;
            AddIsBusy();
            try
            {
                companyCellList = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>() { CrewPoolType.Company }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (CompanyCellList != null && CompanyCellList.Any())
            {
                CompanyCellList.Clear();
            }

            if (companyCellList != null && companyCellList.Any(x => x.CrewPoolId != null && x.CrewPoolDescription != null))
            {
                CompanyCellList = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
                CompanyCellList.AddRange(companyCellList.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null).Select(x => new EvraTo.DataServices.Shared.Contracts.Common.Lookup() { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
            }
        }

        /// <summary>
        /// Asks for mobilisation, planning and company cells in one call. This list is the one sent
        /// as the request's PlanningCellList, and RefreshAsync preselects it from the refresh
        /// parameter.
        /// </summary>
        private async Task GetAllVesselMappedCellListAsync(CancellationToken token)
        {
            List<CrewPoolDetails> vesselMappedCellList = null;
            AddIsBusy();
            try
            {
                vesselMappedCellList = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>() {CrewPoolType.Mobilisation, CrewPoolType.Planning,CrewPoolType.Company }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (VesselMappedCellList != null && VesselMappedCellList.Any())
            {
                VesselMappedCellList.Reset();
            }
            if (vesselMappedCellList != null && vesselMappedCellList.Any())
            {
                VesselMappedCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                VesselMappedCellList.Add(new SearchableDropDownItem(() => { SetNumberOfSelectedVesselMappedCellList("All Cells"); }) { Identifier = "All Cells", Description = "All Cells", LongDescription = "All Cells" });
                // Unlike the other loaders, rows are not filtered for null ids or descriptions,
                // and LongDescription is copied from the description.
                VesselMappedCellList.AddRange(vesselMappedCellList.Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedVesselMappedCellList(x.CrewPoolId); }) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription, LongDescription = x.CrewPoolDescription }).ToList());
                SetNumberOfSelectedVesselMappedCellList();
            }
        }

        /// <summary>
        /// Same scheme as the department handler, on VesselMappedCellList with "All Cells" as the
        /// master entry. RefreshAsync calls it with no argument to recount after restoring a
        /// selection.
        /// </summary>
        private void SetNumberOfSelectedVesselMappedCellList(string description = null)
        {
            if (VesselMappedCellList != null && VesselMappedCellList.Any() && !_skipOnSelectedChanged)
            {
                var allVesselMappedCellNode = VesselMappedCellList.FirstOrDefault(x => object.Equals(x.Description, "All Cells"));

                if (allVesselMappedCellNode != null && allVesselMappedCellNode.IsSelected && object.Equals(description, "All Cells"))
                {
                    _skipOnSelectedChanged = true;
                    VesselMappedCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    VesselMappedCellList.SelectedItemCount = VesselMappedCellList.Count() - 1;
                }
                else if (allVesselMappedCellNode != null && !allVesselMappedCellNode.IsSelected && object.Equals(description, "All Cells"))
                {
                    _skipOnSelectedChanged = true;
                    VesselMappedCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    VesselMappedCellList.SelectedItemCount = 0;
                }
                else if (!object.Equals(description, "All Cells"))
                {
                    var vesselMappedCellList = VesselMappedCellList.Where(x => !object.Equals(x.Description, "All Cells")).ToList();
                    _skipOnSelectedChanged = true;
                    allVesselMappedCellNode.IsSelected = vesselMappedCellList.Any() && vesselMappedCellList.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    VesselMappedCellList.SelectedItemCount = (allVesselMappedCellNode.IsSelected) ? VesselMappedCellList.Count() - 1 : VesselMappedCellList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// On cancellation categoryListTemp keeps its initial empty list, so no new list is built.
        /// The existing RankCategoryList is reset only when it had items.
        /// </summary>
        private async Task GetAllRankCategoryListAsync(CancellationToken token)
        {
            var categoryListTemp = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
            AddIsBusy();
            try
            {
                categoryListTemp = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.Reset();
            }
            if (categoryListTemp != null && categoryListTemp.Any(x => x.Identifier != null && x.Description != null))
            {
                RankCategoryList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                RankCategoryList.Add(new SearchableDropDownItem(() => { SetNumberOfSelectedRankCategory("All Rank Category"); }) { Identifier = "All Rank Category", Description = "All Rank Category", LongDescription = "All Rank Category" });
                RankCategoryList.AddRange(categoryListTemp.Where(x => x.Identifier != null && x.Description != null).Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedRankCategory(x.Identifier); }) { Identifier = x.Identifier, Description = x.Description }).ToList());
                SetNumberOfSelectedRankCategory();
            }
        }

        /// <summary>
        /// Same scheme as the department handler, on RankCategoryList with "All Rank Category" as
        /// the master entry.
        /// </summary>
        private void SetNumberOfSelectedRankCategory(string description = null)
        {
            if (RankCategoryList != null && RankCategoryList.Any() && !_skipOnSelectedChanged)
            {
                var allRankCategoryNode = RankCategoryList.FirstOrDefault(x => object.Equals(x.Description, "All Rank Category"));

                if (allRankCategoryNode != null
                        && allRankCategoryNode.IsSelected
                        && object.Equals(description, "All Rank Category"))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = RankCategoryList.Count() - 1;
                }
                else if (allRankCategoryNode != null
                        && !allRankCategoryNode.IsSelected
                        && object.Equals(description, "All Rank Category"))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = 0;
                }
                else if (!object.Equals(description, "All Rank Category"))
                {
                    var rankCategoryList = RankCategoryList.Where(x => !object.Equals(x.Description, "All Rank Category")).ToList();
                    _skipOnSelectedChanged = true;
                    allRankCategoryNode.IsSelected = rankCategoryList.Any() && rankCategoryList.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = (allRankCategoryNode.IsSelected) ? RankCategoryList.Count() - 1 : RankCategoryList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads vessel types from the vessel service. The handler wired to each item is
        /// SetNumberOfSelectedFleet, which works on VesselTypeList.
        /// </summary>
        private async Task GetVesselTypeListAsync(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (VesselTypeList != null && VesselTypeList.Any())
            {
                VesselTypeList.Reset();
            }

            if (data != null && data.Any(x => x.Identifier != null && x.Description != null))
            {
                VesselTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                VesselTypeList.Add(new SearchableDropDownItem(() => { SetNumberOfSelectedFleet("All Vessel Type"); }) { Identifier = "All Vessel Type", Description = "All Vessel Type", LongDescription = "All Vessel Type" });
                VesselTypeList.AddRange(data.Where(x => x.Identifier != null && x.Description != null).Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedFleet(x.Identifier); }) { Identifier = x.Identifier, Description = x.Description }).ToList());
                SetNumberOfSelectedFleet();
            }
        }

        /// <summary>
        /// Same three-branch scheme as the department handler, but over VesselTypeList with "All
        /// Vessel Type" as the master entry.
        /// </summary>
        private void SetNumberOfSelectedFleet(string description = null)
        {
            if (VesselTypeList != null && VesselTypeList.Any() && !_skipOnSelectedChanged)
            {
                var allVesselNode = VesselTypeList.FirstOrDefault(x => object.Equals(x.Description, "All Vessel Type"));

                if (allVesselNode != null
                        && allVesselNode.IsSelected
                        && object.Equals(description, "All Vessel Type"))
                {
                    _skipOnSelectedChanged = true;
                    VesselTypeList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    VesselTypeList.SelectedItemCount = VesselTypeList.Count() - 1;
                }
                else if (allVesselNode != null
                        && !allVesselNode.IsSelected
                        && object.Equals(description, "All Vessel Type"))
                {
                    _skipOnSelectedChanged = true;
                    VesselTypeList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    VesselTypeList.SelectedItemCount = 0;
                }
                else if (!object.Equals(description, "All Vessel Type"))
                {
                    var vessels = VesselTypeList.Where(x => !object.Equals(x.Description, "All Vessel Type")).ToList();
                    _skipOnSelectedChanged = true;
                    allVesselNode.IsSelected = vessels.Any() && vessels.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    VesselTypeList.SelectedItemCount = (allVesselNode.IsSelected) ? VesselTypeList.Count() - 1 : VesselTypeList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Writes every filter into the shared request so the next list refresh sends it, and
        /// returns whether at least one filter is set. It must run before either list is refreshed.
        /// The reliever report sends TimePeriod as PlannedInDays, with null becoming 0, and the
        /// unplanned report sends 0.
        /// </summary>
        private bool InitilizeRequestParamater()
        {
            RelieversReportRequest.PlannedInDays = IsReportTypeReliever ? TimePeriod.GetValueOrDefault() : 0;
            // Departments are sent only for the unplanned report, as the identifiers of every
            // selected item.
            if (!IsReportTypeReliever && DepartmentList != null && DepartmentList.Any())
            {
                RelieversReportRequest.DepartmentList = DepartmentList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList();
            }

            // The availability date applies only to the unplanned report. If the filter is enabled
            // without a date, the method warns and returns false before any later filter is
            // written.
            if (!IsReportTypeReliever && IsAvailableDateEnabled && AvailableDate != null)
            {
                RelieversReportRequest.AvailableFrom = AvailableDate ?? DateTime.Now.Date;
            }
            else if (!IsReportTypeReliever && IsAvailableDateEnabled && AvailableDate == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select availability date to filter.");
                IsRelieverReportRefreshed = false;
                return false;
            }
            else if (!IsReportTypeReliever)
            {
                RelieversReportRequest.AvailableFrom = null;
            }

            // The status flags go into the request only for the unplanned report.
            if (!IsReportTypeReliever)
            {
                RelieversReportRequest.IsInActive = IsInActive;
                RelieversReportRequest.IsCrewOnBoard = IsOnboard;
                RelieversReportRequest.IsPaid = IsPaid;
            }

            // Each multi-select filter sends only real selected identifiers, never the "All" text,
            // and sends null when none is picked. For example, "All", A and B selected gives
            // ["A","B"].
            if (VesselTypeList != null && VesselTypeList.Any(x => x.IsSelected && x.Identifier != "All Vessel Type"))
            {
                RelieversReportRequest.VesselTypes = VesselTypeList.Where(x => x.Identifier != "All Vessel Type" && x.IsSelected).Select(x => x.Identifier).ToList();
            }
            else
            {
                RelieversReportRequest.VesselTypes = null;
            }

            if (MobilizationCellList != null && MobilizationCellList.Any(x => x.IsSelected && x.Identifier != "All Mobilisation Cell"))
            {
                RelieversReportRequest.MoblisationCellIds = MobilizationCellList.Where(x => x.Identifier != "All Mobilisation Cell" && x.IsSelected).Select(x => x.Identifier).ToList();
            }
            else
            {
                RelieversReportRequest.MoblisationCellIds = null;
            }
            // The single company cell is wrapped in a one-item list. A blank identifier counts as
            // no choice.
            if (SelectedCmpCell != null && !string.IsNullOrWhiteSpace(SelectedCmpCell.Identifier))
            {
                RelieversReportRequest.CmpCellIds = new List<string> { SelectedCmpCell.Identifier };
            }
            else
            {
                RelieversReportRequest.CmpCellIds = null;
            }

            if (RankCategoryList != null && RankCategoryList.Any(x => x.IsSelected && x.Identifier != "All Rank Category"))
            {
                RelieversReportRequest.RankCategoryIds = RankCategoryList.Where(x => x.Identifier != "All Rank Category" && x.IsSelected).Select(x => x.Identifier).ToList();
            }
            else
            {
                RelieversReportRequest.RankCategoryIds = null;
            }

            // Fleet cells are sent only for the reliever report. The unplanned report always gets
            // null here, even with fleet cells selected.
            if (IsReportTypeReliever && FleetCellList != null && FleetCellList.Any(x => x.IsSelected && x.Identifier != "All Fleet Cell"))
            {
                RelieversReportRequest.FleetIds = FleetCellList.Where(x => x.Identifier != "All Fleet Cell" && x.IsSelected).Select(x => x.Identifier).ToList();
            }
            else
            {
                RelieversReportRequest.FleetIds = null;
            }
            if (VesselMappedCellList != null && VesselMappedCellList.Any(x => x.IsSelected && x.Identifier != "All Cells"))
            {
                // The selected vessel-mapped cells are sent under the request's PlanningCellList.
                RelieversReportRequest.PlanningCellList = VesselMappedCellList.Where(x => x.Identifier != "All Cells" && x.IsSelected).Select(x => x.Identifier).ToList();
            }
            else
            {
                RelieversReportRequest.PlanningCellList = null;
            }

            // These two flags are always copied, but they don't count as filters in the check
            // below.
            RelieversReportRequest.IsCriticalBerth = IsCriticalBerth;
            RelieversReportRequest.FutureRotation = FutureRotation;

            // True only if some id list is non-empty, PlanningFleetId is set, departments were
            // sent, or the unplanned date filter is on. For example, ticking only IsCriticalBerth
            // gives false, and SearchReport then asks for at least one filter.
            IsRelieverReportRefreshed = RelieversReportRequest != null && (RelieversReportRequest.MoblisationCellIds != null && RelieversReportRequest.MoblisationCellIds.Any() || RelieversReportRequest.PlanningCellList != null && RelieversReportRequest.PlanningCellList.Any() || RelieversReportRequest.CmpCellIds != null && RelieversReportRequest.CmpCellIds.Any() || RelieversReportRequest.RankCategoryIds != null && RelieversReportRequest.RankCategoryIds.Any() || RelieversReportRequest.VesselTypes != null && RelieversReportRequest.VesselTypes.Any() || RelieversReportRequest.FleetIds != null && RelieversReportRequest.FleetIds.Any() || RelieversReportRequest.PlanningFleetId != null || RelieversReportRequest.DepartmentList != null && RelieversReportRequest.DepartmentList.Any() || !IsReportTypeReliever && IsAvailableDateEnabled && AvailableDate != null);
            return IsRelieverReportRefreshed;

        }

        /// <summary>
        /// Registered once, after the first load. A negative TimePeriod returns a message and turns
        /// export off. A null TimePeriod passes, because a lifted comparison of null with 0 is
        /// false.
        /// </summary>
        private void AddValidations()
        {
            AddPropertyValidation(() => TimePeriod, () =>
            {
                var validationMessage = string.Empty;
                if (TimePeriod < 0)
                {
                    validationMessage = "Time period can not be negative.";
                    IsRelieverReportRefreshed = false;
                }
                return validationMessage;
            });
        }

        /// <summary>
        /// Returns the identifiers of selected real cells, excluding "All". It returns an empty
        /// list, never null, when the list is missing, has no "All" entry, or has nothing selected.
        /// </summary>
        private List<string> GetSelectedPlanningCellIdsList()
        {
            SearchableDropDownItem objAll = null;
            if (VesselMappedCellList != null && VesselMappedCellList.Any())
            {
                objAll = VesselMappedCellList.FirstOrDefault(x => Equals(x.Description, "All Cells"));
            }
            return VesselMappedCellList != null && objAll != null && VesselMappedCellList.Any(cell => !Equals(objAll, cell) && cell.IsSelected) ? VesselMappedCellList.Where(cell => !Equals(objAll, cell) && cell.IsSelected).Select(cell => cell.Identifier).ToList() : new List<string>();
        }

        private void SetPlanningCellList(string planningCellId)
        {
            // Selects the first cell whose identifier matches exactly, using an ordinal,
            // case-sensitive comparison. An unknown id selects nothing.
            if (VesselMappedCellList != null && VesselMappedCellList.Any(x => string.Equals(x.Identifier, planningCellId)))
            {
                VesselMappedCellList.FirstOrDefault(x => string.Equals(x.Identifier, planningCellId)).IsSelected = true;
            }
        }


        #region "Plan Crew"

        /// <summary>
        /// Planning works on one seafarer at a time, so two or more selected rows disable the
        /// command.
        /// </summary>
        public bool CanPlanCrew()
        {
            return IsSelected && UnplannedCrewsReportsList != null && UnplannedCrewsReportsList.SelectedItems != null && UnplannedCrewsReportsList.SelectedItems.Count == 1;
        }
        /// <summary>
        /// Runs as async void from the command, so its exceptions are not returned to the caller.
        /// It rejects crew whose status text matches the Confirmed, InActive or Historical
        /// descriptions, then crew not eligible for planning. Otherwise it checks the optimiser
        /// lock before opening the planning dialog.
        /// </summary>
        public async void PlanCrew()
        {
            var item = UnplannedCrewsReportsList.SelectedItems.FirstOrDefault();

            if (item != null && item.Entity != null && (item.Entity.CrewStatus.Equals(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewStatus.Confirmed)) || item.Entity.CrewStatus.Equals(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewStatus.InActive)) || item.Entity.CrewStatus.Equals(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewStatus.Historical))))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot plan crew as crew is inactive.");
            }
            else if (item != null && item.Entity != null && !item.Entity.IsPlanningApplicable)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)");
            }
            else
            {
                OptimisedRecordLockResponse _optimisedRecordLockResponse = null;
                _lastRecordLockResponse = null;
                _recordLockCheckFailed = false;
                // PlanCrew clears _lastRecordLockResponse first and reads it back after the await,
                // because the argument passed here cannot carry the response out. A failed check
                // is reported through _recordLockCheckFailed and does not open the planning dialog.
                await CheckRecordIslocked(_optimisedRecordLockResponse);
                _optimisedRecordLockResponse = _lastRecordLockResponse;

                // Planning opens only when the check completed and no lock response came back. A
                // Confirmed lock shows who reviews the solution, and any other lock status asks the
                // user to retry later.
                if (_recordLockCheckFailed)
                {
                    VMService.DialogService.Alert("Unable to verify whether the selected Berth/Slot/Seafarer is reviewed by Optimiser engine. Please try again later.");
                }
                else if (_optimisedRecordLockResponse == null)
                {
                    // The selected row is passed as the fourth argument, and the other slots are
                    // null.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditPlanningDetails(NavigationContext, null, null, item, null);
                }
                else if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Confirmed)
                {
                    // The message depends on RecordType and names the planning cell and its
                    // manager from the lock response.
                    string displayAlertMessage = null;
                    if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                    {
                        displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                    }
                    else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
                    {
                        displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                    }
                    else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Vessel)
                    {
                        displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                    }

                    VMService.DialogService.Alert(displayAlertMessage);
                }
                else
                {
                    VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                }
            }
        }
        #endregion

        /// <summary>
        /// Always adds the Plan Crew entry. The OWL entry is added only when the module security
        /// key grants permission. Both entries use the commands above, so their enabled state
        /// follows CanPlanCrew and CanAddToOperationalWL.
        /// </summary>
        private void CreateUnplannedCrewContextMenu()
        {

            UnplannedCrewContectMenu = new List<MenuItem>();

            UnplannedCrewContectMenu.Add(new MenuItem("Plan Crew", "Plan Crew", "ProposeGeometry", PlanCrewCommand){DisplaySize = DisplaySize.SmallIcon});

            var moduleSecurity = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "407FB7B3-D3BD-4E86-9D89-6F48612DF5E7");
            if (moduleSecurity.Permission)
            {
                UnplannedCrewContectMenu.Add(new MenuItem("OWL", "OWL","PlusGeometry", AddToOperationalWorkingListCommand){DisplaySize = DisplaySize.SmallIcon});
            }
        }

        /// <summary>
        /// Stores the tab title on the current refresh parameter and passes it with the navigation
        /// context id to VChatNavigationUrlSetter.Default. With no parameter, nothing is sent.
        /// </summary>
        private void SetViewModel()
        {
            if (Parameter != null)
            {
                Parameter.SelectedTabTitle = Title;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, Parameter);
            }
        }

        #region ITabWorkspaceItem Members

        /// <summary>
        /// Refreshes the tab workspace item with the specified parameter
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(TabRefreshParameter parameter)
        {
            SetViewModel();
            // The returned Task is kept in a local and not awaited. Refresh therefore returns
            // before the load finishes, and any exception stays on that task.
            var result = RefreshAsync(parameter);
        }

        /// <summary>
        /// Order matters. The current cell selection is saved, lookups are loaded on first use, and
        /// the vessel-mapped selection is cleared and rebuilt from the parameter or the snapshot.
        /// Then the company cell is set and a new request and both result lists are created.
        /// Earlier results are always discarded, so the user must search again.
        /// </summary>
        public async Task RefreshAsync(TabRefreshParameter parameter)
        {
            // On the first call the cell list is not loaded yet, so this snapshot is empty.
            _previousSelectedPlanningCells = GetSelectedPlanningCellIdsList();
            if (_isInitialLoad)
            {
                await InitializeDefaultValues();
                AddValidations();
                _isInitialLoad = false;
            }
            // The list stays null if the vessel-mapped cell fetch returned nothing or was
            // cancelled, because the list is only created when data arrives.
            VesselMappedCellList?.ToList().ForEach(x => x.IsSelected = false);
            // A changed planning pool replaces the earlier selection. A blank pool id with the
            // flag set leaves every cell unselected.
            if (parameter != null && parameter.IsPlanningPoolIdChanged)
            {
                if (!string.IsNullOrWhiteSpace(parameter.PlanningPoolId))
                {
                    SetPlanningCellList(parameter.PlanningPoolId);
                }
            }
            else if (_previousSelectedPlanningCells != null && _previousSelectedPlanningCells.Any())
            {
                // A non-empty snapshot means the list existed when it was taken. Saved ids that no
                // longer match a cell are dropped.
                VesselMappedCellList.ToList().ForEach(cell => cell.IsSelected = _previousSelectedPlanningCells.Contains(cell.Identifier));
            }

            // The call passes no description, so only the recount branch runs. "All Cells" turns
            // on when every real cell ended up selected.
            SetNumberOfSelectedVesselMappedCellList();

            _previousSelectedPlanningCells = GetSelectedPlanningCellIdsList();
            // The company cell is taken only from a parameter id that matches a loaded entry. Any
            // other case clears a cell the user had chosen.
            if (CompanyCellList != null && parameter != null && !string.IsNullOrWhiteSpace(parameter.CMPCellId) && CompanyCellList.Any(x => Equals(x.Identifier, parameter.CMPCellId)))
            {
                SelectedCmpCell = CompanyCellList.First(x => Equals(x.Identifier, parameter.CMPCellId));
            }
            else
            {
                SelectedCmpCell = null;
            }
            RelieversReportRequest = new CrewPoolPlanningRequest();

            RelieversReportList?.Cleanup();
            // The previous list was cleaned up just before this. The new one gets the fresh
            // request and the grace period loaded during the first refresh.
            RelieversReportList = new CrewRelieverReportsScrollCollectionViewModel(NavigationContext, RelieversReportRequest, _crewOverlapGracePeriod);
            // Installing the filter here is what makes ShowRelieverPlannInNextXDays take effect
            // when the view is refreshed.
            RelieversReportList.View.Filter = OnViewRefresh;
            if (IsReportTypeReliever)
            {

                // Crew actions are created only for the reliever report. The unplanned report
                // builds its actions in CreateUnplannedCrewContextMenu.
                RelieversReportList.CreateCrewActions();
            }

            // Built for both report types over the same request. Row selection changes call
            // OnselectedItemChanged.
            UnplannedCrewsReportsList = new UnplannedCrewsReportsScrollCollectionViewModel(NavigationContext, RelieversReportRequest, OnselectedItemChanged);
        }

        /// <summary>
        /// Shows every row while the toggle is off, and any item that is not a reliever result row.
        /// With the toggle on, a row is kept only if it is approved, not a TBA record, and has a
        /// plan-to-join date before today plus the configured days. With 10 days, a date 9 days
        /// ahead shows and one 10 days ahead is hidden.
        /// </summary>
        private bool OnViewRefresh(object item)
        {
            var record = item as CrewPoolPlanningResultViewModel;
            if (ShowRelieverPlannInNextXDays && record != null)
            {
                return record.PlanToJoin.HasValue  && record.PlanToJoin.Value < DateTime.Now.Date.AddDays(VMService.ModuleService.GlobalSettings.CRWRelieverReportFilterDays) && (record.RelieverPlanningStatusDescription == "Approved" && !record.IsTBARecord);
            }
            return true;
        }

        /// <summary>
        /// Called by filter setters and every drop-down handler. The properties create the commands
        /// on first read, so the checks pass and each call re-queries CanExecute for search and
        /// clear.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (ClearCommand != null)
            {
                ClearCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Forwards the change to the owner, then re-queries Plan Crew and OWL. OWL goes through
        /// its field, so a command that was never built, as when the menu omitted it, is not
        /// created here.
        /// </summary>
        public void OnselectedItemChanged()
        {
            if (_onSelectedItemChanged != null)
            {
                _onSelectedItemChanged();
            }
            if (PlanCrewCommand != null)
            {
                PlanCrewCommand.RaiseCanExecuteChanged();
            }
            if (_addToOperationalWorkingListCommand != null)
            {
                _addToOperationalWorkingListCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        /// <summary>
        /// The parameter is only a local slot; the reassignment inside never reaches the caller.
        /// The result comes back through _lastRecordLockResponse, which stays unchanged when
        /// nothing is selected, the crew id is blank or the call throws. Every exception is
        /// swallowed here, and a failed lock check sets _recordLockCheckFailed for the caller.
        /// </summary>
        public async Task CheckRecordIslocked(OptimisedRecordLockResponse _optimisedRecordLockResponse)
        {
            // Checks only the first selected row, and only when that row has an entity and a
            // non-blank crew id.
            if (UnplannedCrewsReportsList.SelectedItems != null && UnplannedCrewsReportsList.SelectedItems.Any() && UnplannedCrewsReportsList.SelectedItems.FirstOrDefault().Entity != null && !string.IsNullOrWhiteSpace(UnplannedCrewsReportsList.SelectedItems.FirstOrDefault().CrewId))
            {
                var lockRequest = new OptimisedRecordLockRequest();
                lockRequest.CrewIds = new List<string> { UnplannedCrewsReportsList.SelectedItems.FirstOrDefault().CrewId };
                AddIsBusy();
                try
                {
                    // A new current token is created for this call after the previous one is
                    // released, and it is used for the optimiser request.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    _optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, token);
                    _lastRecordLockResponse = _optimisedRecordLockResponse;
                }
                catch (Exception)
                {
                    _recordLockCheckFailed = true;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Runs the base handling first, then refreshes the navigation URL and notifies the owner.
        /// It re-evaluates the row commands, because both CanExecute methods require IsSelected.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
            if (_onTabSelectionChanged != null)
            {
                _onTabSelectionChanged(true);
            }
            OnselectedItemChanged();
        }

        /// <summary>
        /// Tells the owner the tab lost focus and re-evaluates the row commands, which disables
        /// them while IsSelected is false.
        /// </summary>
        protected override void OnUnSelected()
        {
            base.OnUnSelected();
            if (_onTabSelectionChanged != null)
            {
                _onTabSelectionChanged(false);
            }
            OnselectedItemChanged();
        }

        /// <summary>
        /// Cleans up and nulls every list and clears the cell snapshot and the lock-check state
        /// used by commands. _isInitialLoad is not reset, so a RefreshAsync after cleanup skips the
        /// lookup loads and the cell lists stay null.
        /// </summary>
        public override void Cleanup()
        {
            if (DepartmentList != null)
            {
                DepartmentList.Cleanup();
                DepartmentList = null;
            }
            if (CrewPoolList != null)
            {
                CrewPoolList.Cleanup();
                CrewPoolList = null;
            }
            // These go through their setters, so command changes are raised and, for
            // AvailableDate, the date filter is switched off.
            TimePeriod = null;
            AvailableDate = null;
            if (RelieversReportList != null)
            {
                RelieversReportList.Cleanup();
                RelieversReportList = null;
            }
            if (UnplannedCrewsReportsList != null)
            {
                UnplannedCrewsReportsList.Cleanup();
                UnplannedCrewsReportsList = null;
            }
            if (VesselTypeList != null)
            {
                VesselTypeList.Cleanup();
                VesselTypeList = null;
            }
            if (CompanyCellList != null)
            {
                CompanyCellList.Clear();
                CompanyCellList = null;
            }
            if (FleetCellList != null)
            {
                FleetCellList.Cleanup();
                FleetCellList = null;
            }
            if (MobilizationCellList != null)
            {
                MobilizationCellList.Cleanup();
                MobilizationCellList = null;
            }
            if (RankCategoryList != null)
            {
                RankCategoryList.Cleanup();
                RankCategoryList = null;
            }
            if (SelectedCmpCell != null)
            {
                SelectedCmpCell = null;
            }
            if (VesselMappedCellList != null)
            {
                VesselMappedCellList.Cleanup();
                VesselMappedCellList = null;
            }
            if (_previousSelectedPlanningCells != null)
            {
                _previousSelectedPlanningCells.Clear();
                _previousSelectedPlanningCells = null;
            }

            #region "Commands"

            // Nulling the backing fields makes the lazy properties build new commands on next
            // read. OnselectedItemChanged skips the OWL command until it is rebuilt.
            _addToOperationalWorkingListCommand = null;
            _navigateToRelieverLineDetailsCommand = null;
            _navigateToPlannedVesselCrewListCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _planCrewCommand = null;
            #endregion

            // Ensures no handler is left skipping its work after cleanup, even if cleanup
            // interrupted a bulk selection change.
            _skipOnSelectedChanged = false;
        }

        #endregion
    }
}
