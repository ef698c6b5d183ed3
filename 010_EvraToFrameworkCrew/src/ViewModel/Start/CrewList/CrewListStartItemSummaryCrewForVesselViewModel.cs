/*
 * Backs a crew list for a fleet, provider or crew office. Refresh takes a vessel hierarchy item,
 * builds a fleet or company request, loads all pages of crew rows, merges them by SvlId into
 * display rows, then loads vessel planning configuration for the vessels found. Search, Clear and
 * two message handlers reload the list with the stored menu item, FleetId and dates, while
 * IsRangeSelected, FromDate and ToDate shape the request, the header and command states. Row
 * helpers gate menu actions and navigation, a static attached property adds rank grouping to the
 * grid, and the export writes the rows to an xlsx file.
 */
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.Common;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Each instance works inside one navigation context: its NavigationContext.ID tags the
    /// selection messages it sends and filters one kind of crew-change message it handles. The grid
    /// field and grouping handler below are static, so they are shared by every instance.
    /// </summary>
    public class CrewListStartItemSummaryCrewForVesselViewModel : DetailViewModel
    {
        /// <summary>
        /// Display rows built by ProcessCrewListValidations. One berth can take two adjacent rows
        /// that share a serial number when a second active service exists on the same SvlId.
        /// </summary>
        private List<CrewListDetailViewModel> _crewList;
        private CrewListDetailViewModel _crewListDetailViewModelSelected;
        /// <summary>
        /// When true the search covers FromDate to ToDate; when false only FromDate is used, and
        /// UpdateCrewRequestTodate keeps ToDate null.
        /// </summary>
        private bool _isRangeSelected;
        /// <summary>
        /// Identifier of the chosen hierarchy item, stored by Refresh and reused by Search and
        /// Clear as the request's fleet id.
        /// </summary>
        private string _fleetId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Number of display rows with a non-blank crew first name, recomputed after each fetch.
        /// </summary>
        private int _onboardCrewCount;
        private string _crewListHeaderDetails;
        private bool _isOnboardCrewPortOnColumnVisible;
        private bool _isOnboardCrewPortOffColumnVisible;
        private bool _isOnboardCrewSignOffReasonColumnVisible;
        private SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        /// <summary>
        /// Static, so all instances share whichever grid was assigned last through the attached
        /// property; OnDataGridChanged sets it and Cleanup nulls it.
        /// </summary>
        private static VGridView _dataGrid = null;
        /// <summary>
        /// Planning configuration for the distinct vessels in CrewList; Refresh clears it and
        /// reloads it after the crew list.
        /// </summary>
        private List<VesselConfigurationDetailsResponse> _vesselConfigItems;

        private readonly int _releiverIndexForExportToExcel = 12;
        private readonly int _safeManningIndexForExportToExcel = 4;
        private readonly int _notesIndexForExportToExcel = 13;
        private readonly int _crewNameIndexForExportToExcel = 7;

        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Written only by LoadBerthSummaryDetailsList and read by CheckUserHasPlanRelieverAccess,
        /// so the access check stays false until a summary is loaded for the selected row.
        /// </summary>
        private BerthSummaryDetail _berthSummaryDetails;
        /// <summary>
        /// Decides in Search whether the request targets a fleet or a company.
        /// </summary>
        private UserMenuItem _userMenuItem;

        #region "Command"

        private RelayCommand _exportReportListCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand<CrewListDetailViewModel> _openLOIStatusCommand;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand<CrewListDetailViewModel> _navigateToCrewContractCommand;

        #endregion "Command"

        #region "Constant"

        public string ExportFileName
        {
            get
            {
                // Two-digit year, month, day, 24-hour hour, minute and second follow the prefix,
                // so exports made in different seconds get distinct names. The value is read once,
                // when the save dialog is set up.
                return "CrewList_" + DateTime.Now.ToString("yyMMddHHmmss");
            }
        }

        #endregion "Constant"

        #region "Property"

        public List<CrewListDetailViewModel> CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }

        public CrewListDetailViewModel CrewListDetailViewModelSelected
        {
            get
            {
                return _crewListDetailViewModelSelected;
            }

            set
            {
                Set(() => CrewListDetailViewModelSelected, ref _crewListDetailViewModelSelected, value);
                // The message is sent on every assignment, even when Set reports no change, so
                // listeners with the same context ID also see a repeated selection of one row.
                Messenger.Default.Send(new SelectionMessage<CrewListDetailViewModel>(_crewListDetailViewModelSelected, NavigationContext.ID));
            }
        }

        public bool IsRangeSelected
        {
            get
            {
                return _isRangeSelected;
            }

            set
            {
                // Set returns true only on a real change, so ToDate is reset only when the mode
                // toggles: switching range on sets ToDate to today, switching it off clears it.
                if (Set(() => IsRangeSelected, ref _isRangeSelected, value))
                {
                    UpdateCrewRequestTodate();
                }
            }
        }

        public string FleetId
        {
            get
            {
                return _fleetId;
            }

            set
            {
                Set(() => FleetId, ref _fleetId, value);
            }
        }

        /// <summary>
        /// Date of a point search, or the start of a range search.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }

            set
            {
                Set(() => FromDate, ref _fromDate, value);
                // Search and Clear are enabled by which dates are set, so their CanExecute state
                // is re-queried after every assignment of either date.
                RaiseCommandChanges();
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }

            set
            {
                Set(() => ToDate, ref _toDate, value);
                RaiseCommandChanges();
            }
        }

        public int OnboardCrewCount
        {
            get
            {
                return _onboardCrewCount;
            }

            set
            {
                Set(() => OnboardCrewCount, ref _onboardCrewCount, value);
            }
        }

        /// <summary>
        /// Text above the grid, rebuilt by Refresh and by UpdateCrewListHeaderDetails after Search
        /// and Clear.
        /// </summary>
        public string CrewListHeader
        {
            get { return _crewListHeaderDetails; }
            set { Set(() => CrewListHeader, ref _crewListHeaderDetails, value); }
        }

        public bool IsOnboardCrewPortOnColumnVisible
        {
            get
            {
                return _isOnboardCrewPortOnColumnVisible;
            }

            set
            {
                Set(() => IsOnboardCrewPortOnColumnVisible, ref _isOnboardCrewPortOnColumnVisible, value);
            }
        }

        public bool IsOnboardCrewPortOffColumnVisible
        {
            get
            {
                return _isOnboardCrewPortOffColumnVisible;
            }

            set
            {
                Set(() => IsOnboardCrewPortOffColumnVisible, ref _isOnboardCrewPortOffColumnVisible, value);
            }
        }

        public bool IsOnboardCrewSignOffReasonColumnVisible
        {
            get
            {
                return _isOnboardCrewSignOffReasonColumnVisible;
            }

            set
            {
                Set(() => IsOnboardCrewSignOffReasonColumnVisible, ref _isOnboardCrewSignOffReasonColumnVisible, value);
            }
        }

        /// <summary>
        /// Choices for the three optional grid and export columns, rebuilt with nothing selected at
        /// each Refresh and updated through AdditionalColumnCheckUncheckedCommand.
        /// </summary>
        public SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }

            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        public List<VesselConfigurationDetailsResponse> VesselConfigItems
        {
            get
            {
                return _vesselConfigItems;
            }

            set
            {
                Set(() => VesselConfigItems, ref _vesselConfigItems, value);
            }
        }

        #endregion "Property"

        #region "Attached Properties"

        //DataGrid

        public bool CanViewContract
        {
            get
            {
                // Read on every get, so it follows the current role rights rather than a value
                // captured at construction.
                return CrewRoleRightsBasedAction.ContractView;
            }
        }

        /// <summary>
        /// Attached property set from the view. Each assignment calls OnDataGridChanged, which
        /// stores the grid in the static field and subscribes the rank grouping handler.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
           DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(CrewListStartItemSummaryCrewForVesselViewModel),
            new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Set and Get accessors let XAML use the attached property registered as "DataGrid".
        /// </summary>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        #endregion "Attached Properties"

        #region "Command Properties"

        public RelayCommand ExportReportListCommand
        {
            get
            {
                // Commands are created on first get. Export is enabled only while CrewList has
                // rows, and Refresh re-queries that state after loading.
                if (_exportReportListCommand == null)
                {
                    _exportReportListCommand = new RelayCommand(ExportReportList, CanExportReportList);
                }
                return _exportReportListCommand;
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                if (_searchCommand == null)
                {
                    _searchCommand = new RelayCommand(Search, CanSearch);
                }
                return _searchCommand;
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                if (_clearCommand == null)
                {
                    _clearCommand = new RelayCommand(Clear, CanClear);
                }
                return _clearCommand;
            }
        }

        public RelayCommand<CrewListDetailViewModel> OpenLOIStatusCommand
        {
            get
            {
                if (_openLOIStatusCommand == null)
                {
                    // No CanExecute predicate, so the command is always enabled;
                    // OpenLOIStatusDialog checks the row and the user's access itself.
                    _openLOIStatusCommand = new RelayCommand<CrewListDetailViewModel>(OpenLOIStatusDialog);
                }
                return _openLOIStatusCommand;
            }
        }

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                // The parameter is the toggled CrewListAdditionalColumnsWrapper;
                // SetSelectedColumnsNumber ignores any other type.
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }


        #endregion "Command Properties"

        #region "Constructor"

        public CrewListStartItemSummaryCrewForVesselViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // At design time the properties are seeded with today's date so the designer shows a
            // header and an empty list; no messages are registered.
            if (IsInDesignMode)
            {
                this.CrewList = new List<CrewListDetailViewModel>();
                FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
                CrewListHeader = "Crew List as on " + Convert.ToDateTime(FromDate).ToString(Constants.ApplicationDateFormat);
                OnboardCrewCount = 0;
            }
        }

        public CrewListStartItemSummaryCrewForVesselViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // Both handlers re-run Search, and Cleanup unregisters them, so an instance that has
            // been cleaned up stops reloading.
            Messenger.Default.Register<EntityChangedMessage<CrewChangeDetail>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewServicePlannedDetail>>(this, EntityUpdated);

            this.CrewList = new List<CrewListDetailViewModel>();
            // Assigning FromDate also runs RaiseCommandChanges, whose getters create the Search
            // and Clear commands here. The time part is dropped, so the value equals today's date
            // at midnight.
            FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
            CrewListHeader = "Crew List as on " + Convert.ToDateTime(FromDate).ToString(Constants.ApplicationDateFormat);
            OnboardCrewCount = 0;
        }

        #endregion "Constructor"

        #region "Methods"

        #region "Command Helper"

        /// <summary>
        /// Resets the optional columns, then, for a UserVesselHierarchyItem whose entity has an
        /// identifier, replaces the cancellation token, builds the request and awaits three loads
        /// in order: status colour codes, the crew list, and vessel planning configuration. Any
        /// other parameter type loads nothing, and an item without an identifier falls back to
        /// base.Refresh(null). Being async void, callers cannot await it.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (this.VesselConfigItems != null)
            {
                this.VesselConfigItems.Clear();
            }

            IsOnboardCrewPortOnColumnVisible = false;
            IsOnboardCrewPortOffColumnVisible = false;
            IsOnboardCrewSignOffReasonColumnVisible = false;
            // Enum values are filtered against this list, so only these three become wrappers, in
            // the order EnumsHelper.GetValues returns them.
            List<CrewListAdditionalColumnEnum> additionalColumnList = new List<CrewListAdditionalColumnEnum>() {
                CrewListAdditionalColumnEnum.OnboardCrewPortOff,
                CrewListAdditionalColumnEnum.OnboardCrewPortOn,
                CrewListAdditionalColumnEnum.OnboardCrewSignOffReason };

            AdditionalColumnsWrapper = new SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper>(EnumsHelper.GetValues<CrewListAdditionalColumnEnum>().
                            Where(y => additionalColumnList.Contains(y)).
                            Select(x => new CrewListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());

            var vesselHierarchyItem = parameter as UserVesselHierarchyItem;
            if (vesselHierarchyItem != null)
            {
                this._userMenuItem = vesselHierarchyItem.Entity;
                if (this._userMenuItem != null && !string.IsNullOrEmpty(_userMenuItem.Identifier))
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // Set before the request is built: if range mode was on, this clears ToDate so
                    // the reload uses FromDate only; if it was already off, ToDate keeps its
                    // current value.
                    IsRangeSelected = false;
                    this.CrewListHeader = "Crew List as on " + Convert.ToDateTime(FromDate).ToString(Constants.ApplicationDateFormat);
                    this.FleetId = this._userMenuItem.Identifier;

                    CrewForVesselFleetRequest CrewVesselFleetRequest = new CrewForVesselFleetRequest
                    {
                        FleetId = _userMenuItem.Identifier,
                        FromDate = FromDate,
                        ToDate = ToDate
                    };
                    // Provider and Office items become company searches: the identifier moves to
                    // CompanyId, CompanyType records the kind, and FleetId is nulled. Any other
                    // item type stays a fleet search. Example: an Office item with identifier X
                    // gives CompanyId X, CompanyType CrewOffice and FleetId null.
                    if (_userMenuItem.UserMenuItemType == UserMenuItemType.Provider)
                    {
                        CrewVesselFleetRequest.CompanyId = _userMenuItem.Identifier;
                        CrewVesselFleetRequest.CompanyType = (int)CrewServicesCompanyTypeEnum.Provider;
                        CrewVesselFleetRequest.FleetId = null;
                    }
                    else if (_userMenuItem.UserMenuItemType == UserMenuItemType.Office)
                    {
                        CrewVesselFleetRequest.CompanyId = _userMenuItem.Identifier;
                        CrewVesselFleetRequest.CompanyType = (int)CrewServicesCompanyTypeEnum.CrewOffice;
                        CrewVesselFleetRequest.FleetId = null;
                    }
                    await this.FetchCrwRequirementStatusColorCodesAsync(token);
                    await this.GetCrewListByFleetDetails(CrewVesselFleetRequest, token);
                    // Runs after the crew list because it reads vessel ids from CrewList; with no
                    // rows it returns at once.
                    await this.GetVesselPlanningConfigurationAsync(token);
                }
                else
                {
                    base.Refresh(null);
                }
            }

            // Re-queried even when nothing was loaded, so the Export button follows the current
            // CrewList.
            if (ExportReportListCommand != null)
            {
                ExportReportListCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion "Command Helper"

        #region "Grouping"

        #region "Navigate to crew planning contract screen"

        public RelayCommand<CrewListDetailViewModel> NavigateToCrewContractCommand
        {
            get
            {
                if (_navigateToCrewContractCommand == null)
                {
                    _navigateToCrewContractCommand = new
                        RelayCommand<CrewListDetailViewModel>(s => NavigateToCrewContract(s));
                }
                return _navigateToCrewContractCommand;
            }
        }


        #endregion

        /// <summary>
        /// Handles a column checkbox toggle. It recounts the selected wrappers and copies the
        /// toggled wrapper's IsSelected into the matching visibility flag, which both the grid and
        /// CreateWorkbook read. Example: ticking Port On and then Sign Off Reason leaves
        /// SelectedItemCount at 2 with both flags true, so the export gains PORT ON and SIGN OFF
        /// REASON.
        /// </summary>
        private void SetSelectedColumnsNumber(object item)
        {
            CrewListAdditionalColumnsWrapper adColumn = null;

            if (item != null)
            {
                adColumn = item as CrewListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && adColumn != null)
            {
                // Counts across all wrappers rather than adjusting by one, so the total stays
                // correct whatever order boxes are ticked in.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected);

                // If AdditionalColumn is not a CrewListAdditionalColumnEnum value, the cast yields
                // null, no case matches, and only the count changes.
                var selectedColumn = adColumn.AdditionalColumn as CrewListAdditionalColumnEnum?;
                switch (selectedColumn)
                {
                    case CrewListAdditionalColumnEnum.OnboardCrewPortOn:
                        {
                            IsOnboardCrewPortOnColumnVisible = adColumn.IsSelected;
                            break;
                        }
                    case CrewListAdditionalColumnEnum.OnboardCrewPortOff:
                        {
                            IsOnboardCrewPortOffColumnVisible = adColumn.IsSelected;
                            break;
                        }
                    case CrewListAdditionalColumnEnum.OnboardCrewSignOffReason:
                        {
                            IsOnboardCrewSignOffReasonColumnVisible = adColumn.IsSelected;
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Every grid assigned gets the grouping handler attached, while the static field keeps
        /// only the latest one.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _dataGrid = obj as VGridView;
            if (_dataGrid != null)
            {
                _dataGrid.Grouping += DataGridGrouping;
            }
        }

        /// <summary>
        /// When a user drops the Rank column into the group panel, the default grouping is
        /// cancelled and replaced by a typed descriptor. It still groups rows by Rank, but it
        /// orders the groups by the first row's SortByIsOfficeAndRankSequenceNumber and keeps the
        /// sort direction the user asked for. Other columns and other grouping actions pass through
        /// unchanged.
        /// </summary>
        private static void DataGridGrouping(object sender, GridViewGroupingEventArgs e)
        {
            if (e.Action == GroupingEventAction.Place)
            {
                var columnGroupDescriptor = e.GroupDescriptor as ColumnGroupDescriptor;
                if (columnGroupDescriptor != null && columnGroupDescriptor.Column != null && columnGroupDescriptor.Column.UniqueName == "Rank")
                {
                    e.Cancel = true;
                    var descriptor = new GroupDescriptor<CrewListDetailViewModel, string, string>()
                    {
                        GroupingExpression = x => x.Rank,
                        GroupSortingExpression = group => group.ElementAtOrDefault(0).SortByIsOfficeAndRankSequenceNumber,
                        SortDirection = e.GroupDescriptor.SortDirection,
                        DisplayContent = "Rank"
                    };
                    ((GridViewDataControl)sender).GroupDescriptors.Add(descriptor);
                }
            }
        }

        #endregion

        #region "Search/Clear"

        /// <summary>
        /// Point mode needs only FromDate; range mode needs both dates. Example: range on, FromDate
        /// set and ToDate null disables Search.
        /// </summary>
        private bool CanSearch()
        {
            if (this.IsRangeSelected)
            {
                return ToDate.HasValue && FromDate.HasValue;
            }
            return FromDate.HasValue;
        }

        private async void Search()
        {
            // Search does nothing until Refresh has stored a menu item, for example when a
            // message arrives first. _userMenuItem is set only in Refresh.
            if (this._userMenuItem == null)
            {
                return;
            }
            // Uses the same fleet or company mapping as Refresh, with the stored FleetId and the
            // current dates. The token comes from GetCurrentCancellationToken instead of a new
            // one, so it is the same token Refresh replaces.
            CrewForVesselFleetRequest CrewVesselFleetRequest = new CrewForVesselFleetRequest
            {
                FleetId = FleetId,
                FromDate = FromDate,
                ToDate = ToDate
            };
            if (this._userMenuItem.UserMenuItemType == UserMenuItemType.Provider)
            {
                CrewVesselFleetRequest.CompanyId = this._userMenuItem.Identifier;
                CrewVesselFleetRequest.CompanyType = (int)CrewServicesCompanyTypeEnum.Provider;
                CrewVesselFleetRequest.FleetId = null;
            }
            else if (this._userMenuItem.UserMenuItemType == UserMenuItemType.Office)
            {
                CrewVesselFleetRequest.CompanyId = this._userMenuItem.Identifier;
                CrewVesselFleetRequest.CompanyType = (int)CrewServicesCompanyTypeEnum.CrewOffice;
                CrewVesselFleetRequest.FleetId = null;
            }
            await this.GetCrewListByFleetDetails(CrewVesselFleetRequest, GetCurrentCancellationToken());
            // The header is rewritten only after the fetch, so it names the dates that were
            // searched.
            UpdateCrewListHeaderDetails();
        }

        /// <summary>
        /// Clear is enabled whenever either date is set.
        /// </summary>
        private bool CanClear()
        {
            return ToDate.HasValue || FromDate.HasValue;
        }

        /// <summary>
        /// Returns to today's single-date view and reloads with the stored FleetId.
        /// </summary>
        private async void Clear()
        {
            FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
            // When range mode was on, this clears ToDate before the request reads it, so the
            // reload covers today only.
            IsRangeSelected = false;
            CrewForVesselFleetRequest CrewVesselFleetRequest = new CrewForVesselFleetRequest
            {
                FleetId = FleetId,
                FromDate = FromDate,
                ToDate = ToDate
            };
            await this.GetCrewListByFleetDetails(CrewVesselFleetRequest, GetCurrentCancellationToken());
            UpdateCrewListHeaderDetails();
        }

        #endregion "Search/Clear"

        #region "VesselConfig Method"
        /// <summary>
        /// Collects the distinct vessel ids of the loaded rows. With no rows it returns without
        /// touching VesselConfigItems or the busy count. A cancelled call leaves VesselConfigItems
        /// as it was.
        /// </summary>
        private async Task GetVesselPlanningConfigurationAsync(CancellationToken token)
        {
            var vesselIds = this.CrewList != null && this.CrewList.Any() ? this.CrewList.Select(x => x.VesselId).Distinct().ToList() : null;
            if (vesselIds == null || !vesselIds.Any())
            {
                return;
            }
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is released
            // on success, cancellation or any other exception.
            this.AddIsBusy();
            try
            {
                var result = await VMService.DataService.CrewAPI.
                GetVesselPlanningConfiguration(new VesselConfigurationDetailsRequest() { VesselIds = vesselIds }, token);
                this.VesselConfigItems = result;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        #endregion "VesselConfig Method"

        #region "Get From Service"


        /// <summary>
        /// Loads every page of crew rows for the request, turns them into display rows and recounts
        /// onboard crew. A cancelled or null result leaves the list empty; other exceptions
        /// propagate after the busy state is released.
        /// </summary>
        private async Task GetCrewListByFleetDetails(CrewForVesselFleetRequest searchRequest, CancellationToken token)
        {
            //Reset crew list
            if (this.CrewList != null && this.CrewList.Any())
            {
                // Clearing changes the existing List in place; bindings see the new rows when
                // CrewList is reassigned below.
                this.CrewList.Clear();
                OnboardCrewCount = 0;
            }
            List<CrewListDetail> data = new List<CrewListDetail>();
            this.AddIsBusy();
            try
            {
                // Paging starts at 0 and the shared helper gathers the remaining pages; each page
                // call wraps the same search request with the helper's paging values.
                data = await SharedFunctions.GetTotalItemsByPagedServiceAsync(0,
                PagedRequest => VMService.DataService.CrewingDataserviceAPI.GetCrewForVesselByFleetId(new CorePagedRequest<CrewForVesselFleetRequest>(PagedRequest, searchRequest), token)).ConfigureAwait(false);

                if (data != null)
                {
                    this.CrewList = ProcessCrewListValidations(data);
                    // Example: 10 display rows, 3 of them vacant with no crew first name, give an
                    // OnboardCrewCount of 7.
                    OnboardCrewCount = CrewList.Count(x => !string.IsNullOrWhiteSpace(x.CrewFirstName));
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        #endregion "Get From Service"

        #region "Message Handle"

        /// <summary>
        /// Reloads only for crew-change messages tagged with this view's context ID.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewChangeDetail> message)
        {
            if (message != null && NavigationContext != null && NavigationContext.ID == message.ContextId)
            {
                Search();
            }
        }

        /// <summary>
        /// Reloads when a planned service changes on the vessel of the selected row; with no
        /// selection the message is ignored.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewServicePlannedDetail> message)
        {
            if (message != null && message.Entity != null && CrewListDetailViewModelSelected != null)
            {
                if (message.Entity.VesselId == CrewListDetailViewModelSelected.VesselId)
                {
                    Search();
                }
            }
        }
        #endregion

        #region "Menu Item"

        /// <summary>
        /// Menu helpers read the selected row, and each returns false when no row is selected.
        /// </summary>
        public bool CanNavigatePlanReliever()
        {
            return CrewListDetailViewModelSelected != null && !CrewListDetailViewModelSelected.IsRelieverNotRequired;
        }

        /// <summary>
        /// Depends on LoadBerthSummaryDetailsList having loaded a summary; false before that, or
        /// after a cancelled or empty load.
        /// </summary>
        public bool CheckUserHasPlanRelieverAccess()
        {
            return _berthSummaryDetails != null && _berthSummaryDetails.IsUserHavePlanningCellAccess;
        }

        /// <summary>
        /// True for a row with an onboard crew member and no planned berth records.
        /// </summary>
        public bool HasOnlyOnboard()
        {
            return (CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId) && CrewListDetailViewModelSelected.BerthPlannedRecords <= 0);
        }

        /// <summary>
        /// True for a row with no onboard crew id that does carry a reliever id.
        /// </summary>
        public bool HasOnlyReliever()
        {
            return (CrewListDetailViewModelSelected != null && string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId) && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.RelieverId));
        }

        /// <summary>
        /// Allowed when any one of these holds: an onboard crew not hidden by the onboard lock; a
        /// reliever not hidden by its lock whose planning status is not Vacant; planned records for
        /// a user who is not TPA; or planned records for a TPA user on a berth plan marked TPA. The
        /// last two together mean planned records exist and either the user is not TPA or the berth
        /// plan is.
        /// </summary>
        public bool CanNavigatePortageContract()
        {
            return CrewListDetailViewModelSelected != null
                && ((CrewListDetailViewModelSelected.CrewId != null && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible)
                || (CrewListDetailViewModelSelected.RelieverId != null && !CrewListDetailViewModelSelected.IsCrewRelieverLockVisible && CrewListDetailViewModelSelected.PlanningStatusId != EnumsHelper.GetKeyValue(CrewStatus.Vacant))
                || (!CrewListDetailViewModelSelected.IsUserTPA && CrewListDetailViewModelSelected.BerthPlannedRecords > 0)
                || ((CrewListDetailViewModelSelected.IsUserTPA && CrewListDetailViewModelSelected.BerthPlannedRecords > 0) ? CrewListDetailViewModelSelected.IsBerthPlanTPA : false));
        }

        /// <summary>
        /// Loads summaries for the selected row's vessel and SvlId and keeps only the first. No
        /// selection, a blank vessel id, cancellation or an empty result each leave
        /// _berthSummaryDetails null.
        /// </summary>
        public async Task LoadBerthSummaryDetailsList()
        {
            var token = CreateCurrentCancelationToken();
            List<BerthSummaryDetail> result = null;
            this.AddIsBusy();
            try
            {
                if (CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.VesselId))
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetBerthSummaryDetails(CrewListDetailViewModelSelected.VesselId, CrewListDetailViewModelSelected.SvlId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            _berthSummaryDetails = result != null && result.Any() ? result.First() : null;
        }

        #endregion

        #region "Processing"

        /// <summary>
        /// Rules : Crew Data, Reliever Data are Grouped by svlId
        /// </summary>
        private List<CrewListDetailViewModel> ProcessCrewListValidations(List<CrewListDetail> crewList)
        {
            // Walks the service rows in order. Rows without an SvlId, and the first row for each
            // SvlId, are appended with the next serial number. A later row with the same SvlId and
            // the same CrewServiceId is merged into the first. A row with a different service
            // either goes right after an active partner with the same serial or is appended with
            // the current serial. Example: A and B (SvlId S1, service X) become one row, serial 1;
            // C and D (SvlId S2, services Y and Z, both active) become rows serial 2 and 2.
            List<CrewListDetailViewModel> cvList = new List<CrewListDetailViewModel>();
            int itemSerialNumber = 0;
            foreach (CrewListDetail crewListDetail in crewList)
            {
                if (string.IsNullOrWhiteSpace(crewListDetail.SvlId))
                {
                    //No SvlId, means has not been planned yet so display the record
                    cvList.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = ++itemSerialNumber });
                }
                else
                {
                    // Finds the first display row holding this SvlId. After an insert, two rows
                    // can share it, and the earlier one is returned.
                    CrewListDetailViewModel sameSvlIdRecordOnList = cvList.Where(x => !string.IsNullOrWhiteSpace(x.SvlId)).FirstOrDefault(x => x.SvlId.Equals(crewListDetail.SvlId));
                    if (sameSvlIdRecordOnList == null)
                    {
                        cvList.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = ++itemSerialNumber });
                    }
                    else
                    {
                        // Repeated service: the existing row is kept, tagged "Update NAN Status",
                        // and has the reliever data on its underlying entity cleared.
                        if (string.Equals(sameSvlIdRecordOnList.CrewServiceId, crewListDetail.CrewServiceId))
                        {
                            sameSvlIdRecordOnList.ResponseStatusDescription = "Update NAN Status";
                            ResetRelieverDetailsOfCrewListRecord(sameSvlIdRecordOnList.Entity);
                            // If either copy is PLANNED or PLANNEDREAD, the merged row becomes
                            // PLANNED.
                            if (string.Equals(sameSvlIdRecordOnList.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED)) ||
                                string.Equals(sameSvlIdRecordOnList.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNEDREAD)) ||
                                string.Equals(crewListDetail.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED)) ||
                                string.Equals(crewListDetail.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNEDREAD)))
                            {
                                sameSvlIdRecordOnList.PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED);
                            }
                        }
                        else
                        {
                            // A second service on the same SvlId with ServiceActiveStatusId 1 is
                            // paired with an existing row that has the same value. Any other value
                            // is appended as its own row with its reliever data cleared.
                            if (crewListDetail.ServiceActiveStatusId == 1)
                            {
                                CrewListDetailViewModel sameSvlIdRecordRelieverOnList = cvList.Where(x => !string.IsNullOrWhiteSpace(x.SvlId)).FirstOrDefault(x => x.SvlId.Equals(crewListDetail.SvlId) && x.ServiceActiveStatusId == 1);
                                if (sameSvlIdRecordRelieverOnList != null)
                                {
                                    // The incoming record's own reliever data and planned count
                                    // are cleared before its crew is copied in as the reliever of
                                    // the existing row and the record becomes a separate row.
                                    ResetRelieverDetailsOfCrewListRecord(crewListDetail);
                                    crewListDetail.BerthPlannedRecords = 0;

                                    // The existing row now shows the incoming crew as its
                                    // reliever, with status Vacant and the reliever service, wage
                                    // scale flag, response text and TBA slot cleared.
                                    sameSvlIdRecordRelieverOnList.RelieverId = crewListDetail.CrewId;
                                    sameSvlIdRecordRelieverOnList.RelieverFirstName = crewListDetail.CrewFirstName;
                                    sameSvlIdRecordRelieverOnList.RelieverLastName = crewListDetail.CrewLastName;
                                    sameSvlIdRecordRelieverOnList.RelieverMiddleName = crewListDetail.CrewMiddleName;
                                    sameSvlIdRecordRelieverOnList.IsCrewRelieverLockVisible = crewListDetail.IsUserTPA && !crewListDetail.IsOnboardCrewTPA;
                                    sameSvlIdRecordRelieverOnList.IsRelieverStatusReady = false;
                                    sameSvlIdRecordRelieverOnList.PlanningStatusId = EnumsHelper.GetKeyValue(CrewStatus.Vacant);
                                    sameSvlIdRecordRelieverOnList.RelieverServiceId = null;
                                    sameSvlIdRecordRelieverOnList.IsRelieverWageScaleAssigned = false;
                                    sameSvlIdRecordRelieverOnList.ResponseStatusDescription = null;
                                    sameSvlIdRecordRelieverOnList.TBASlotName = null;

                                    // Both TPA icons take the incoming record's
                                    // IsOnboardCrewTpacrew, or false when it has no value.
                                    sameSvlIdRecordRelieverOnList.ShowOnboardCrewTPAIcon = crewListDetail.IsOnboardCrewTpacrew.HasValue ? crewListDetail.IsOnboardCrewTpacrew.Value : false;
                                    sameSvlIdRecordRelieverOnList.ShowRelieverCrewTPAIcon = crewListDetail.IsOnboardCrewTpacrew.HasValue ? crewListDetail.IsOnboardCrewTpacrew.Value : false;

                                    // Visibilities are recomputed after the status changes above
                                    // because they depend on those fields; the two short codes are
                                    // then hidden.
                                    sameSvlIdRecordRelieverOnList.SetStatusColumnVisibilities();
                                    sameSvlIdRecordRelieverOnList.IsPlanningStatusShortCodeVisible = false;
                                    sameSvlIdRecordRelieverOnList.IsPlanningSearchTypeShortCodeVisible = false;

                                    // The incoming record becomes a Vacant berth with SafeManning
                                    // false before it is wrapped as the new row.
                                    crewListDetail.BerthType = EnumsHelper.GetKeyValue(CrewStatus.Vacant);
                                    crewListDetail.BerthTypeDescription = EnumsHelper.GetDescription(CrewStatus.Vacant);
                                    crewListDetail.SafeManning = false;

                                    //If crew is vacant, then use this as new record
                                    int sameSvlIdRecordOnListItemIndex = cvList.IndexOf(sameSvlIdRecordRelieverOnList);
                                    // Inserted directly after the paired row with the same serial
                                    // number, so the pair reads as one numbered berth. IndexOf
                                    // finds the paired row by reference. Example: paired row at
                                    // index 4 with serial 3 gives a new row at index 5 with serial
                                    // 3.
                                    cvList.Insert(sameSvlIdRecordOnListItemIndex + 1, new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = sameSvlIdRecordRelieverOnList.SerialNumber });
                                    // The index still points at the paired row because the insert
                                    // went after it.
                                    cvList.ElementAt(sameSvlIdRecordOnListItemIndex).CrewRequirementStatus = null;
                                    cvList.ElementAt(sameSvlIdRecordOnListItemIndex).SetRelieverColumnVisibilities();
                                    cvList.ElementAt(sameSvlIdRecordOnListItemIndex).IsEndorsedRecruitmentStatusVisible = false;
                                }
                                else
                                {
                                    // No active partner: the row is appended with the current
                                    // serial, not incremented, so it shares the number of the last
                                    // row that was given one.
                                    cvList.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = itemSerialNumber });
                                }
                            }
                            else
                            {
                                // Inactive second service: the same reset as in the pair case, but
                                // the row is appended at the end.
                                ResetRelieverDetailsOfCrewListRecord(crewListDetail);
                                crewListDetail.BerthPlannedRecords = 0;
                                cvList.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = itemSerialNumber });
                            }
                        }
                    }
                }
            }
            return cvList;
        }

        /// <summary>
        /// Clears every reliever field on an incoming service record before it becomes a display
        /// row of its own.
        /// </summary>
        private void ResetRelieverDetailsOfCrewListRecord(CrewListDetail crewListDetail)
        {
            crewListDetail.RelieverServiceId = null;
            crewListDetail.RelieverId = null;
            crewListDetail.RelieverFirstName = null;
            crewListDetail.RelieverLastName = null;
            crewListDetail.RelieverMiddleName = null;
            crewListDetail.IsRelieverStatusReady = false;
            crewListDetail.LOIStatus = null;
            crewListDetail.IsRelieverWageScaleAssigned = false;
            crewListDetail.TORVALIXStatusId = null;
            crewListDetail.RelieverCrewEmploymentType = null;
        }

        /// <summary>
        /// The same reset on the row a crew list line wraps.
        /// </summary>
        private void ResetRelieverDetailsOfCrewListRecord(EvraTo.Framework.Common.Model.Crew.CrewListDetail crewListDetail)
        {
            crewListDetail.RelieverServiceId = null;
            crewListDetail.RelieverId = null;
            crewListDetail.RelieverFirstName = null;
            crewListDetail.RelieverLastName = null;
            crewListDetail.RelieverMiddleName = null;
            crewListDetail.IsRelieverStatusReady = false;
            crewListDetail.LOIStatus = null;
            crewListDetail.IsRelieverWageScaleAssigned = false;
            crewListDetail.TORVALIXStatusId = null;
            crewListDetail.RelieverCrewEmploymentType = null;
        }

        #endregion "Processing"

        /// <summary>
        /// Keeps ToDate in step with the mode: today in range mode, null otherwise. The ToDate
        /// setter then re-queries Search and Clear.
        /// </summary>
        private void UpdateCrewRequestTodate()
        {
            if (IsRangeSelected)
            {
                ToDate = DateTime.Today;
            }
            else
            {
                ToDate = null;
            }
        }

        /// <summary>
        /// Builds the header from the dates, as "Crew List as on &lt;FromDate&gt;" in point mode or
        /// "Crew List &lt;FromDate&gt; To &lt;ToDate&gt;" in range mode, with both dates in
        /// Constants.ApplicationDateFormat.
        /// </summary>
        private void UpdateCrewListHeaderDetails()
        {
            if (IsRangeSelected)
            {
                CrewListHeader = "Crew List " + Convert.ToDateTime(FromDate).ToString(Constants.ApplicationDateFormat) + " To " + Convert.ToDateTime(ToDate).ToString(Constants.ApplicationDateFormat);
            }
            else
            {
                CrewListHeader = "Crew List as on " + Convert.ToDateTime(FromDate).ToString(Constants.ApplicationDateFormat);
            }
        }

        /// <summary>
        /// The getters create the commands when needed, so both exist after the first call.
        /// </summary>
        private void RaiseCommandChanges()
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
        /// Opens the contract screen for a row. It passes a working-list view model preset to the
        /// crew status tab and contract sub-tab, plus the row's crew, vessel, service and contract
        /// ids.
        /// </summary>
        private void NavigateToCrewContract(CrewListDetailViewModel currentRow)
        {
            EvraTo.Framework.Common.Module.ViewModelBase.CrewWorkingListViewModel crewWorkingListViewModel = new Common.Module.ViewModelBase.CrewWorkingListViewModel(NavigationContext)
            {
                CrewId = currentRow.CrewId,
                CrewForeName = currentRow?.CrewFirstName,
                CrewSurName = currentRow?.CrewLastName,
                TabToBeSelected = Common.Module.ViewModel.Data.Enumerations.CrewBioDataTab.CrewStatus,
                SubTabToBeSelected = CrewBioDataSubTab.Contract
            };
            VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(currentRow.CrewId, currentRow.VesselId, currentRow.CrewServiceId, currentRow.CrewContractDetailId, null, currentRow.IsOnBoardPermanentContract, crewWorkingListViewModel, null);
        }

        /// <summary>
        /// The colour codes live in a static on CrewListDetailViewModel, so one fetch serves all
        /// instances. A cancelled fetch leaves the static null, and the next Refresh tries again.
        /// </summary>
        private async Task FetchCrwRequirementStatusColorCodesAsync(CancellationToken token)
        {
            if (CrewListDetailViewModel.RecruitmentStatusColorCodeList == null)
            {
                this.AddIsBusy();
                try
                {
                    CrewListDetailViewModel.RecruitmentStatusColorCodeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string>() { "CrwRequirementStatus" }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }
        #region "Excel Methods"
        /// <summary>
        /// Builds the RELIEVER cell by appending parts in order: "Reliever Not Required", the
        /// requirement status, the COP span, the reliever name and a " (REQ)" suffix, with ", "
        /// only in the cases checked. Example: reliever not required, no requirement status and
        /// status COP from d1 to d2 give "Reliever Not Required, " plus the COP description and "
        /// (d1 - d2)".
        /// </summary>
        private string GetRelieverColumn(CrewListDetailViewModel berth)
        {
            string columnValue = string.Empty;
            if (berth != null)
            {
                if (berth.IsRelieverNotRequired)
                {
                    columnValue += "Reliever Not Required";
                    // The separator is added only when a requirement status or COP text follows.
                    if (berth.CrewRequirementStatus.HasValue ||
                                            berth.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.COP))
                    {
                        columnValue += ", ";
                    }
                }
                if (berth.CrewRequirementStatus.HasValue)
                {
                    columnValue += berth.RequirementStatus;
                    // A comma follows the requirement status when exactly one planned record
                    // exists, the case in which the reliever name is appended below unless the
                    // reliever is not required.
                    if (berth.BerthPlannedRecords == 1)
                    {
                        columnValue += ", ";
                    }
                }

                if (berth.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.COP))
                {
                    string relieverStartDate = null;
                    string relieverEndDate = null;
                    // A missing date becomes empty text, so a span with no end date reads "(d1 -
                    // )".
                    if (berth.RelieverStartDate.HasValue) { relieverStartDate = berth.RelieverStartDate.Value.ToString(Constants.ApplicationDateFormat); }
                    if (berth.RelieverEndDate.HasValue) { relieverEndDate = berth.RelieverEndDate.Value.ToString(Constants.ApplicationDateFormat); }
                    columnValue += EnumsHelper.GetDescription(CrewPlanningStatus.COP) + " (" + relieverStartDate + " - " + relieverEndDate + ")";
                }

                // With no last name, the text is the prepared RelieverFullNameForExport or
                // nothing. Otherwise it is "Last, First Middle", with " (TPA)" added when
                // IsRelieverCrewTpacrew is true.
                if (!berth.IsRelieverNotRequired && berth.BerthPlannedRecords == 1)
                {
                    columnValue += (string.IsNullOrWhiteSpace(berth.RelieverLastName) ? string.IsNullOrWhiteSpace(berth.RelieverFullNameForExport) ? "" : berth.RelieverFullNameForExport.ToString() : (!berth.IsRelieverCrewTpacrew.HasValue || !berth.IsRelieverCrewTpacrew.Value)
                        ? (berth.RelieverLastName + ", " + berth.RelieverFirstName + " " + berth.RelieverMiddleName).ToString()
                        : (berth.RelieverLastName + ", " + berth.RelieverFirstName + " " + berth.RelieverMiddleName + " (TPA)").ToString());
                }

                if (berth.IsPlannedRecordFromEndorsedCandidates)
                {
                    columnValue += " (REQ)";
                }
            }

            return columnValue;
        }

        /// <summary>
        /// Routes a click by row state. More than one planned record opens the propose screen, or
        /// an alert when the user lacks planning cell access. Otherwise a reliever id for NAN
        /// status opens the LOI dialog. Any remaining case shows an error asking for a berth.
        /// </summary>
        private void OpenLOIStatusDialog(CrewListDetailViewModel selectedCrew)
        {
            if (selectedCrew != null && NavigationContext != null)
            {
                if (selectedCrew.BerthPlannedRecords > 1)
                {
                    if (selectedCrew.IsUserHavePlanningCellAccess)
                    {
                        VMService.ModuleNavigationService.Crew
                            .CrewingNavigatePropose(selectedCrew.Entity, selectedCrew.IsForwardPlanning.GetValueOrDefault());
                    }
                    else
                    {
                        VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                    }
                }
                else if (selectedCrew.RelieverIdForNanStatus != null)
                {
                    // Passed to the dialog to say whether the reliever's LOI status is already
                    // LOIIssued.
                    bool isRelieverLOIIssued = selectedCrew.LOIStatus == EnumsHelper.GetKeyValue(CrewLOIStatus.LOIIssued);
                    VMService.ModuleNavigationService.Crew
                        .CrewingNavigateAddEditLOIDialogView(NavigationContext, selectedCrew.RelieverServiceId,
                        selectedCrew.AssignmentNotificationId, NavigationContext.ID, selectedCrew.SvlId, false, false, null, isRelieverLOIIssued,
                        new Action(() =>
                        {
                            // The callback opens the same dialog again for the same reliever
                            // service and SvlId. This time the third argument is null, the second
                            // flag is true, and the notification id goes last.
                            VMService.ModuleNavigationService.Crew
                            .CrewingNavigateAddEditLOIDialogView(NavigationContext, selectedCrew.RelieverServiceId,
                                null, NavigationContext.ID, selectedCrew.SvlId, false, true, selectedCrew.AssignmentNotificationId);
                        }));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Select a berth to plan reliever");
                }
            }
        }

        /// <summary>
        /// Export is enabled only when there are rows to write.
        /// </summary>
        private bool CanExportReportList()
        {
            return CrewList != null && CrewList.Any();
        }

        private void ExportReportList()
        {
            ExportCrewList(CrewList);
        }

        /// <summary>
        /// Asks for a target path, writes the workbook built from the rows, then opens the file.
        /// The path is read right after SaveFileDialog returns, so export happens only if the
        /// callback has set it by then. A cancelled dialog writes nothing and shows no message.
        /// </summary>
        private void ExportCrewList(List<CrewListDetailViewModel> crewList)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            // string.Format turns the null first argument into empty text, so the filter reads "
            // Excel Files|*" followed by the provider's first supported extension.
            FileDialogParameters parameters = new FileDialogParameters()
            {
                FileName = ExportFileName,
                Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First())
            };

            VMService.DialogService.SaveFileDialog(parameters,
                   (res, param) =>
                   {
                       if (res.HasValue && res.Value)
                       {
                           customFilePath = param.FileName;
                       }
                   });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create overwrites any existing file at the path; the using block closes
                    // the stream even if the export throws.
                    using (Stream output = File.Create(customFilePath))
                    {
                        Workbook workbook = CreateWorkbook(crewList);
                        formatProvider.Export(workbook, output);
                    }
                }
                catch (IOException exc)
                {
                    // An IOException, such as the file being open elsewhere, is logged and ends
                    // the export without the success alert; other exceptions are not caught here.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", exc.Message, exc);
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            // Reached with a path only after the file was written; Process.Start opens it with the
            // program linked to its extension.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Writes the header row and column settings, freezes the header, then fills data rows from
        /// row 1. The header and AddDataRows must keep one column order: 18 fixed columns at
        /// indices 0 to 17, from SN to NOTES, then PORT ON, PORT OFF and SIGN OFF REASON, in that
        /// order, when their flags are set. A null list gives an empty sheet.
        /// </summary>
        private Workbook CreateWorkbook(List<CrewListDetailViewModel> crewList)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            //Setting Column Width
            int columnCounter = 0;
            if (crewList != null)
            {
                // Setting Header Texts
                worksheet.Cells[0, columnCounter].SetValue("SN");
                // Each header step writes its title in row 0 at the next index, then formats and
                // sizes that column.
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(50), false));
                worksheet.Columns[columnCounter].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnCounter].SetValue("VESSEL");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(115), false));

                worksheet.Cells[0, ++columnCounter].SetValue("BERTH");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(40), false));

                worksheet.Cells[0, ++columnCounter].SetValue("RANK");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(60), false));

                worksheet.Cells[0, ++columnCounter].SetValue("SM");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(40), false));

                worksheet.Cells[0, ++columnCounter].SetValue("DEP");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(50), false));

                worksheet.Cells[0, ++columnCounter].SetValue("NAT");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(60), false));

                worksheet.Cells[0, ++columnCounter].SetValue("CREW NAME");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(180), false));

                worksheet.Cells[0, ++columnCounter].SetValue("SIGN ON");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(80), false));
                worksheet.Columns[columnCounter].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columnCounter].SetValue("DUE RELIEF");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(80), false));
                worksheet.Columns[columnCounter].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columnCounter].SetValue("DAYS LEFT");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(65), false));
                worksheet.Columns[columnCounter].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnCounter].SetValue("EXT");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(50), false));

                worksheet.Cells[0, ++columnCounter].SetValue("NAT");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(60), false));

                worksheet.Cells[0, ++columnCounter].SetValue("STATUS");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                // This column uses the local PointToPixelConverter, so 60 points become 80 pixels.
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));

                worksheet.Cells[0, ++columnCounter].SetValue("DATE OF JOINING");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Columns[columnCounter].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columnCounter].SetValue("RELIEVER");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(180), false));

                worksheet.Cells[0, ++columnCounter].SetValue("NAN STATUS");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columnCounter].SetValue("NOTES");
                EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(250), false));

                // Optional columns follow NOTES in the same order that AddDataRows checks its
                // flags, so each value lands under its own header.
                if (IsOnboardCrewPortOnColumnVisible)
                {
                    worksheet.Cells[0, ++columnCounter].SetValue("PORT ON");
                    EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                    worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(120), false));
                }

                if (IsOnboardCrewPortOffColumnVisible)
                {
                    worksheet.Cells[0, ++columnCounter].SetValue("PORT OFF");
                    EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                    worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(120), false));
                }

                if (IsOnboardCrewSignOffReasonColumnVisible)
                {
                    worksheet.Cells[0, ++columnCounter].SetValue("SIGN OFF REASON");
                    EvraTo.Framework.Crew.ViewModel.Data.Helper.SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columnCounter]);
                    worksheet.Columns[columnCounter].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(120), false));
                }


                // Freeze header rows
                worksheet.ViewState.FreezePanes(1, 0);

                // Add data rows
                int dataRowStartIndex = 1;
                int dataRowStartColIndex = 0;
                // Data starts in row 1, right below the frozen header, and column 0 holds SN.
                AddDataRows(workbook, worksheet, dataRowStartIndex, dataRowStartColIndex, crewList);
            }

            return workbook;
        }

        /// <summary>
        /// Formats columns 0 through the given index, inclusive, as wrapped, centred, locked text
        /// ("@" is the text number format) with a font size derived from 8 points. Row 0 is set
        /// bold on every pass.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int rowIndex = 0; rowIndex <= columns; rowIndex++)
            {
                worksheet.Rows[0].SetIsBold(true);
                worksheet.Columns[rowIndex].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[rowIndex].SetIsWrapped(true);
                worksheet.Columns[rowIndex].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[rowIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Columns[rowIndex].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Writes one sheet row per item at startRowIndex + i. Within a row, columnCounter advances
        /// once per column, and an empty date still advances it, so later values stay under their
        /// headers. An item with a null Entity leaves its row blank without shifting the rows after
        /// it.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList<CrewListDetailViewModel> items)
        {
            if (items != null)
            {
                // Registers a style named "GridDataRowStyle" in the workbook and lets
                // SpreadsheetHelper configure it.
                CellStyle dataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.GoodBadNeutral, true);
                dataStyle = SpreadsheetHelper.SetGridDataRowStyle(dataStyle);
                for (int i = 0; i < items.Count; i++)
                {

                    int columnCounter = 0;
                    // Row heights use the local converter: 20 points become about 26.7 pixels.
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    var item = items[i];
                    int rowIndex = startRowIndex + i;
                    if (item.Entity != null)
                    {
                        worksheet.Cells[rowIndex, columnCounter].SetValue(item.SerialNumber);
                        worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(!string.IsNullOrEmpty(item.Entity.VesselName) ? item.Entity.VesselName : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.Entity.BerthType != null ? item.Entity.BerthType : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.Entity.Rank != null ? item.Entity.Rank : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.SafeManning ? "SM" : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(!string.IsNullOrEmpty(item.Entity.DepartmentName) ? item.Entity.DepartmentName : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(!string.IsNullOrEmpty(item.Entity.Nationality) ? item.Entity.Nationality : string.Empty);
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(!string.IsNullOrEmpty(item.CrewFullName) ? item.CrewFullName : string.Empty);

                        if (item.CrewSignOn.HasValue)
                        {
                            // Only the date part is written, into a column formatted with the
                            // application date format.
                            worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.CrewSignOn.Value.Date);
                            worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        }
                        else
                        {
                            columnCounter++;
                        }

                        if (item.CrewDueRelief.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.CrewDueRelief.Value.Date);
                            worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        }
                        else
                        {
                            columnCounter++;
                        }
                        // DAYS LEFT is written as text from DaysLeft.ToString().
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.DaysLeft.ToString());
                        worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                        // Example: Extension 2 with a unit whose text is M gives "2 M"; no
                        // extension and no unit give "0 ".
                        var ext = (item.Extension.HasValue ? item.Extension : 0) + " " + (item.ExtensionUnit != null ? item.ExtensionUnit.ToString() : "");
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(ext);
                        worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(!string.IsNullOrEmpty(item.Entity.RelieverNationality) ? item.Entity.RelieverNationality : string.Empty);
                        // STATUS holds the Vacant key itself for vacant rows, otherwise the
                        // planning short code, or empty text when there is none.
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.PlanningStatusId == EnumsHelper.GetKeyValue(CrewStatus.Vacant) ?
                             EnumsHelper.GetKeyValue(CrewStatus.Vacant) : (item.PlanningStatusShortCode != null ? item.PlanningStatusShortCode.ToString() : ""));
                        // The DATE OF JOINING column takes the reliever start date.
                        if (item.RelieverStartDate.HasValue)
                        {
                            worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.RelieverStartDate.Value.Date);
                            worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        }
                        else
                        {
                            columnCounter++;
                        }
                        // RELIEVER comes from GetRelieverColumn, then NAN STATUS from
                        // ResponseStatusDescription, such as "Update NAN Status" on rows merged in
                        // ProcessCrewListValidations.
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(GetRelieverColumn(item));
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.ResponseStatusDescription != null ? item.ResponseStatusDescription.ToString() : "");
                        worksheet.Cells[rowIndex, ++columnCounter].SetValue(item.Entity.Notes != null ? item.Entity.Notes : string.Empty);

                        // These are the same flags the header checked, so optional values appear
                        // only under headers that were written.
                        if (IsOnboardCrewPortOnColumnVisible)
                        {
                            worksheet.Cells[rowIndex, ++columnCounter].SetValue(!string.IsNullOrEmpty(item.PortOn) ? item.PortOn : string.Empty);
                            worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }

                        if (IsOnboardCrewPortOffColumnVisible)
                        {
                            worksheet.Cells[rowIndex, ++columnCounter].SetValue(!string.IsNullOrEmpty(item.PortOff) ? item.PortOff : string.Empty);
                            worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }

                        if (IsOnboardCrewSignOffReasonColumnVisible)
                        {
                            worksheet.Cells[rowIndex, ++columnCounter].SetValue(!string.IsNullOrEmpty(item.SignOffReason) ? item.SignOffReason : string.Empty);
                            worksheet.Cells[rowIndex, columnCounter].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 72 points and 96 pixels per inch, which is a division by
        /// 0.75; 60 points give 80 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        #endregion "Methods"


        /// <summary>
        /// Unregisters both message handlers and drops the loaded rows, selection, column choices,
        /// cached summary, vessel configuration and commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewChangeDetail>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewServicePlannedDetail>>(this, EntityUpdated);

            // Private fields are cleared directly, so no change notification or selection message
            // is sent for them; AdditionalColumnsWrapper and VesselConfigItems go through their
            // setters and do notify.
            if (_crewList != null)
            {
                _crewList.Clear();
                _crewList = null;
            }

            if (_crewListDetailViewModelSelected != null)
            {
                // Only the selected row gets Cleanup; the other rows are just released with the
                // list.
                _crewListDetailViewModelSelected.Cleanup();
                _crewListDetailViewModelSelected = null;
            }

            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }

            if (_berthSummaryDetails != null)
            {
                _berthSummaryDetails = null;
            }

            if (VesselConfigItems != null)
            {
                VesselConfigItems.Clear();
                VesselConfigItems = null;
            }

            _userMenuItem = null;
            // The static grid reference is cleared here. Rank grouping uses the grid that raised
            // the event, so other instances keep it.
            _dataGrid = null;
            // With the command fields nulled, a later get creates new commands.
            _exportReportListCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _navigateToCrewContractCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _cultureToRestore = null;

            base.Cleanup();
        }
    }
}
