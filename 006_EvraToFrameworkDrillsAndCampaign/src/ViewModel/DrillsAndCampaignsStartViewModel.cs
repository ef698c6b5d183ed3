/*
 * Drives a start dashboard for drills and campaigns. It loads the due-in-days options and picks a
 * day count. It then requests one overview row per vessel for the current selection and wraps each
 * row in a view model whose landing-count clicks call back into GetSummaryDetail. That callback
 * fills a shared summary or not-planned collection exposed through DashboradDetails, and the
 * navigation commands build browse-page parameters from the chosen day count, vessel fields and
 * landing detail. Loads cancel one another through the base class's current cancellation token,
 * and RefreshPageDetails does nothing until SetDrillCampaignDashboardDetails has stored a filter
 * in _filter.
 */
namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel
{
	using GalaSoft.MvvmLight.Command;
	using GalaSoft.MvvmLight.Messaging;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using EvraTo.Contracts.Custom.DrillCampaign;
	using EvraTo.DataServices.Shared.Contracts.Common;
	using EvraTo.DataServices.Shared.Contracts.Vessel;
	using EvraTo.DataServices.Shared.Enumerations;
	using EvraTo.DataServices.Shared.Enumerations.Common;
	using EvraTo.DataServices.Shared.Enumerations.Vessel;
	using EvraTo.Framework.Common.Model.Icons;
	using EvraTo.Framework.Common.Model.Marine.Common;
	using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
	using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
	using EvraTo.Framework.Common.Model.Sentinel;
	using EvraTo.Framework.Common.Module.Model;
	using EvraTo.Framework.Common.Module.ViewModel;
	using EvraTo.Framework.Common.Module.ViewModel.Data;
	using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
	using EvraTo.Framework.Common.Module.ViewModel.DrillCampaignMaintainer;
	using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
	using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
	using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
	using EvraTo.Framework.Common.Module.ViewModelBase;
	using EvraTo.Framework.Common.Module.ViewModelBase.DrillsAndCampaigns;
	using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
	using EvraTo.Framework.Common.Services;
	using EvraTo.Framework.Common.ViewModel;
	using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;
	using VesselPreview = EvraTo.Framework.Common.Model.Marine.VesselDashboard.VesselPreview;
	using DrillAndCampaignOverviewDetail = EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer.DrillAndCampaignOverviewDetail;
	using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel;


    public class DrillsAndCampaignsStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Day count of the chosen due-in option, set by CreateDueInFilter and
        /// FilterListWithDueDays. It is read as InDays in the dashboard request, as the length of
        /// every due or overdue browse range and in the MonthRange label, and it stays 0 until an
        /// option list has loaded.
        /// </summary>
        private int _selectedDueCount;

        /// <summary>
        /// Last menu item passed to SetDrillCampaignDashboardDetails. RefreshPageDetails reloads
        /// with it and does nothing while it is null, which holds before the first load and after
        /// Cleanup.
        /// </summary>
        private UserMenuItem _filter;

        private DrillCampaignSummaryDetail _previousRowDetailFilter;

        /// <summary>
        /// Vessel id of the landing detail last opened by GetSummaryDetail. When it equals the
        /// clicked vessel and that detail's ArrowFlag is set, the click closes the detail instead
        /// of opening it.
        /// </summary>
        private string _previousVesId;

        /// <summary>
        /// Filter built by SetDueDetail or SetOverdueDetail and handed to the summary collection as
        /// DueOverdueRequest; each call replaces it with a new instance.
        /// </summary>
        private DrillCampaignVesselDetailFilter _request;

        /// <summary>
        /// Due-in options from the service; CreateDueInFilter picks the default entry from this
        /// list and DueInDaysCommand receives one of its entries.
        /// </summary>
        private List<DrillCampaignOverviewFilterResponse> _dueInTypeList;

        private string _dueInDaysLabel;

        private DrillCampaignSummaryDetail _selectedFilter;

        private DrillCampaignSummaryDetailCollection _drillCampaignSummaryDetailList;

        private bool _isRescheduleSelected;

        private SpecialisedObservableCollection<DrillAndCampaignOverviewDetailViewModel> _drillsAndCampaignsList;

        private DrillCampaignNotPlannedCollectionViewModel _drillCampaignNotPlannedDetail;

        private DrillAndCampaignOverviewDetailViewModel _selectedDrillCampaign;

        /// <summary>
        /// Vessel name and id taken from the clicked landing detail's ParametersData. The
        /// not-planned and by-id navigation methods read these fields, so they hold null until a
        /// landing count has been clicked.
        /// </summary>
        private string _vesselName;

        private string _vesselId;

        /// <summary>
        /// Side filter panel, created only outside vessel view by InitVesselFilter. RefreshAsync
        /// treats a null value as "not yet initialised" and runs the full setup instead of a plain
        /// reload.
        /// </summary>
        private DrillsAndCampaignsDashboardSideViewModel _dashboardSideView;

        private bool _isInitialLoad;

        /// <summary>
        /// Backing field for SelectedVessel; GetSummaryDetail writes it directly, so that
        /// assignment raises no change notification.
        /// </summary>
        private UserMenuItem _selectedVessel;

        private DrillDownPendingViewModel _pendingReviews;

        private string _selectedValue;

        private int _selectedValueCount;

        /// <summary>
        /// Holds either the shared DrillCampaignSummaryDetailCollection or the not-planned
        /// collection, depending on which landing type was opened last, which is why it is typed as
        /// object.
        /// </summary>
        private object _dashboardDetails;

        /// <summary>
        /// Label text built after each load; with a day count of 30 it reads "(In 30 days)".
        /// </summary>
        private string _monthRange;

        #endregion Fields
        #region Properties

        public List<DrillCampaignOverviewFilterResponse> DueInTypeList
        {
            get
            {
                return this._dueInTypeList;
            }

            set
            {
                this.Set(() => this.DueInTypeList, ref this._dueInTypeList, value);
            }
        }

        public string DueInDaysLabel
        {
            get
            {
                return this._dueInDaysLabel;
            }

            set
            {
                this.Set(() => this.DueInDaysLabel, ref this._dueInDaysLabel, value);
            }
        }

        public DrillCampaignSummaryDetail SelectedFilter
        {
            get
            {
                return this._selectedFilter;
            }

            set
            {
                this.Set(() => this.SelectedFilter, ref this._selectedFilter, value);
            }
        }

        public DrillCampaignSummaryDetailCollection DrillCampaignSummaryDetailList
        {
            get
            {
                return this._drillCampaignSummaryDetailList;
            }

            set
            {
                this.Set(() => this.DrillCampaignSummaryDetailList, ref this._drillCampaignSummaryDetailList, value);
            }
        }

        /// <summary>
        /// Plain auto-property without change notification. GetSummaryDetail sets it on every
        /// landing-count click, including to null, and NavigateDrillsAndCampaignsById reads it to
        /// add group, status and date filters.
        /// </summary>
        public LandingPageDetails SelectedLandingPageDetail { get; set; }

        public bool IsRescheduleSelected
        {
            get
            {
                return this._isRescheduleSelected;
            }

            set
            {
                this.Set(() => this.IsRescheduleSelected, ref this._isRescheduleSelected, value);
            }
        }

        public SpecialisedObservableCollection<DrillAndCampaignOverviewDetailViewModel> DrillsAndCampaignsList
        {
            get
            {
                return this._drillsAndCampaignsList;
            }

            set
            {
                this.Set(() => this.DrillsAndCampaignsList, ref this._drillsAndCampaignsList, value);
            }
        }

        public DrillCampaignNotPlannedCollectionViewModel DrillCampaignNotPlannedDetail
        {
            get
            {
                return this._drillCampaignNotPlannedDetail;
            }

            set
            {
                this.Set(() => this.DrillCampaignNotPlannedDetail, ref this._drillCampaignNotPlannedDetail, value);
            }
        }

        public DrillAndCampaignOverviewDetailViewModel SelectedDrillCampaign
        {
            get
            {
                return this._selectedDrillCampaign;
            }

            set
            {
                this.Set(() => this.SelectedDrillCampaign, ref this._selectedDrillCampaign, value);
            }
        }

        /// <summary>
        /// Public wrapper over _vesselId; the methods in this class write the field directly, so
        /// their changes raise no notification for this property.
        /// </summary>
        public string VesselId
        {
            get
            {
                return this._vesselId;
            }

            set
            {
                this.Set(() => this.VesselId, ref this._vesselId, value);
            }
        }

        public DrillsAndCampaignsDashboardSideViewModel DashboardSideView
        {
            get
            {
                return this._dashboardSideView;
            }

            set
            {
                this.Set(() => this.DashboardSideView, ref this._dashboardSideView, value);
            }
        }

        public bool IsInitialLoad
        {
            get
            {
                return this._isInitialLoad;
            }

            set
            {
                this.Set(() => this.IsInitialLoad, ref this._isInitialLoad, value);
            }
        }

        /// <summary>
        /// Menu item that scopes the dashboard load. InitVesselFilter, GetVesselHeaderDetailAsync
        /// and OnApplyFilterAction replace it, and it is passed to the pending-reviews view model
        /// when that is first created.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get
            {
                return this._selectedVessel;
            }

            set
            {
                this.Set(() => this.SelectedVessel, ref this._selectedVessel, value);
            }
        }

        public DrillDownPendingViewModel PendingReviews
        {
            get
            {
                return this._pendingReviews;
            }

            set
            {
                this.Set(() => this.PendingReviews, ref this._pendingReviews, value);
            }
        }

        public string SelectedValue
        {
            get
            {
                return this._selectedValue;
            }

            set
            {
                this.Set(() => this.SelectedValue, ref this._selectedValue, value);
            }
        }

        public int SelectedValueCount
        {
            get
            {
                return this._selectedValueCount;
            }

            set
            {
                this.Set(() => this.SelectedValueCount, ref this._selectedValueCount, value);
            }
        }

        /// <summary>
        /// What the detail area shows: the summary collection after a due or overdue click, or the
        /// not-planned collection after a not-planned click.
        /// </summary>
        public object DashboradDetails
        {
            get
            {
                return this._dashboardDetails;
            }

            set
            {
                this.Set(() => this.DashboradDetails, ref this._dashboardDetails, value);
            }
        }

        public string MonthRange
        {
            get
            {
                return this._monthRange;
            }

            set
            {
                this.Set(() => this.MonthRange, ref this._monthRange, value);
            }
        }

        #endregion Properties

        #region RelayCommand

        private RelayCommand _refreshCommand;

        /// <summary>
        /// Created on first access. It can execute only in vessel view or once the side panel
        /// exists, and only while the overview list has rows; RaiseCommandChanges re-queries this
        /// after each load.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(this.RefreshPageDetails, this.CanRefreshPageDetails));
            }
        }

        private RelayCommand<DrillAndCampaignOverviewDetailViewModel> _navigateDrillsAndCampaignsCommand;

        /// <summary>
        /// Opens the browse page for one overview row, using that row's own vessel fields rather
        /// than the fields stored by GetSummaryDetail.
        /// </summary>
        public RelayCommand<DrillAndCampaignOverviewDetailViewModel> NavigateDrillsAndCampaignsCommand
        {
            get
            {
                return _navigateDrillsAndCampaignsCommand ?? (_navigateDrillsAndCampaignsCommand = new RelayCommand<DrillAndCampaignOverviewDetailViewModel>(this.NavigateDrillsAndCampaigns));
            }
        }

        private RelayCommand<DrillCampaignVesselSearchDetailViewModel> _navigateDrillsAndCampaignsByIdCommand;

        /// <summary>
        /// Opens the browse page focused on one search result, identified by its VdcId.
        /// </summary>
        public RelayCommand<DrillCampaignVesselSearchDetailViewModel> NavigateDrillsAndCampaignsByIdCommand
        {
            get
            {
                return _navigateDrillsAndCampaignsByIdCommand ?? (_navigateDrillsAndCampaignsByIdCommand = new RelayCommand<DrillCampaignVesselSearchDetailViewModel>(this.NavigateDrillsAndCampaignsById));
            }
        }

        private RelayCommand<string> _vesselDetailsCommand;

        /// <summary>
        /// Opens the vessel listing item for a vessel id; blank ids are ignored by the handler.
        /// </summary>
        public RelayCommand<string> VesselDetailsCommand
        {
            get
            {
                return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand<string>(this.NavigateVesselDetails));
            }
        }

        private RelayCommand<DrillCampaignDashboardResponseViewModel> _navigatePositionListCommand;

        public RelayCommand<DrillCampaignDashboardResponseViewModel> NavigatePositionListCommand
        {
            get
            {
                return _navigatePositionListCommand ?? (_navigatePositionListCommand = new RelayCommand<DrillCampaignDashboardResponseViewModel>(this.NavigatePositionList));
            }
        }

        private RelayCommand<DrillCampaignOverviewFilterResponse> _dueInDaysCommand;

        /// <summary>
        /// Applies a due-in option picked from DueInTypeList and reloads the dashboard with it.
        /// </summary>
        public RelayCommand<DrillCampaignOverviewFilterResponse> DueInDaysCommand
        {
            get
            {
                return _dueInDaysCommand ?? (_dueInDaysCommand = new RelayCommand<DrillCampaignOverviewFilterResponse>(this.FilterListWithDueDays));
            }
        }

        private RelayCommand<DrillCampaignMaintainerDetailViewModel> _navigateDrillsAndCampaignsNotPlannedCommand;

        /// <summary>
        /// Opens the browse page for the not-planned view of the vessel last clicked in a row.
        /// </summary>
        public RelayCommand<DrillCampaignMaintainerDetailViewModel> NavigateDrillsAndCampaignsNotPlannedCommand
        {
            get
            {
                return _navigateDrillsAndCampaignsNotPlannedCommand ?? (_navigateDrillsAndCampaignsNotPlannedCommand = new RelayCommand<DrillCampaignMaintainerDetailViewModel>(this.NavigateDrillsAndCampaignsNotPlanned));
            }
        }
        #endregion RelayCommand

        #region Constructors


        /// <summary>
        /// The title, label and icon go to the base navigation view model.
        /// </summary>
        public DrillsAndCampaignsStartViewModel()
            : base("Drills & Campaigns", "Drills & Campaigns", new ResourceIcon("DrillGeometry"))
        {
            // Any sender of a bool message with the "Refresh" token triggers a reload with the
            // current filter; the bool value itself is ignored. Cleanup unregisters the same
            // handler.
            Messenger.Default.Register<bool>(this, "Refresh", this.RefreshDrillCampaign);

            if (this.IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
                this.HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                this.SelectedVessel = new UserMenuItem() { DisplayText = "Responsibilities" };
                this.SetDesignTimeVoyageList();
            }
        }

        #endregion Constructors

        #region Public Methods


        /// <summary>
        /// Loads the due-in options and chooses the starting day count. Cancellation is swallowed
        /// and leaves DueInTypeList at its earlier value, and the busy counter is decremented in
        /// finally whether the call finishes, is cancelled or throws.
        /// </summary>
        private async Task CreateDueInFilter(CancellationToken cancellationToken)
        {
            this.AddIsBusy();
            try
            {
                this.DueInTypeList = await this.VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillAndCampaignOverviewDueFilter(DrillAndCampaignOverviewFilter.None, cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // With no options, _selectedDueCount and DueInDaysLabel keep their current values, so
            // a first load requests InDays 0.
            if (this.DueInTypeList == null || !this.DueInTypeList.Any())
            {
                return;
            }

            // Preference order: the entry flagged IsDefault, then an entry whose Value is 30, then
            // the first entry. For example, options 7, 30 and 60 with no default give 30, and
            // options 7 and 14 give 7.
            DrillCampaignOverviewFilterResponse detail = this.DueInTypeList.Any(x => x.IsDefault) ? this.DueInTypeList.Where(x => x.IsDefault).FirstOrDefault() : this.DueInTypeList.Any(x => x.Value == 30) ? this.DueInTypeList.Where(x => x.Value == 30).FirstOrDefault() : this.DueInTypeList.FirstOrDefault();
            this._selectedDueCount = detail.Value;
            this.DueInDaysLabel = detail.Description;

        }

        /// <summary>
        /// A null option is ignored. Otherwise the new count and label take effect before
        /// RefreshPageDetails, so the reload sends the new InDays and later navigation uses the new
        /// range length.
        /// </summary>
        private void FilterListWithDueDays(DrillCampaignOverviewFilterResponse counter)
        {
            if (counter != null)
            {
                this._selectedDueCount = counter.Value;
                this.DueInDaysLabel = counter.Description;
                this.RefreshPageDetails();
            }

        }

        private void RefreshDrillCampaign(bool resultValue)
        {
            this.RefreshPageDetails();
        }


        /// <summary>
        /// Creates the pending-reviews view model once with the current navigation context and
        /// vessel. On the first RefreshAsync this happens after the dashboard load has started, so
        /// that load skips InitialseReviewSummary and later loads call it.
        /// </summary>
        private void InitialisePendingReviews()
        {
            if (this.PendingReviews == null)
            {
                this.PendingReviews = new DrillDownPendingViewModel(this.NavigationContext, this.SelectedVessel);
            }
        }

        private void SetDesignTimeVoyageList()
        {

        }

        #endregion Public Methods

        #region PrivateMethods

        /// <summary>
        /// Reloads with the filter of the last load; before any load, or after Cleanup, it does
        /// nothing.
        /// </summary>
        private void RefreshPageDetails()
        {
            if (this._filter != null) { this.SetDrillCampaignDashboardDetails(this._filter); }
        }

        /// <summary>
        /// The range runs from today's date to today plus the chosen day count, with both due and
        /// overdue flags and the not-planned, scheduled and overdue statuses. With a count of 30,
        /// ToDate is 30 days after today; with a count of 0, both dates are today.
        /// </summary>
        private void NavigateDrillsAndCampaigns(DrillAndCampaignOverviewDetailViewModel details)
        {
            if (details != null)
            {
                DrillsAndCampaignsParameter parameter = new DrillsAndCampaignsParameter()
                {
                    VesselDetail = new VesselPreview { Id = details.VesselId, Name = details.VesselName, VesselBuiltDate = details.VesselBuiltDate },
                    VesselId = details.VesselId,
                    FromDate = DateTime.Now.Date,
                    ToDate = DateTime.Now.Date.AddDays(this._selectedDueCount),
                    SelectedDayCount = this._selectedDueCount,
                    IsDue = true,
                    IsOverDue = true,
                    StatusIds = new List<string> { EnumsHelper.GetKeyValue(DrillCampaignStatus.NotPlanned), EnumsHelper.GetKeyValue(DrillCampaignStatus.Scheduled), EnumsHelper.GetKeyValue(DrillCampaignStatus.Overdue) },
                };

                this.VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToBrowsePage(parameter);
            }
        }

        /// <summary>
        /// The argument is only checked for null; vessel id and name come from the fields set by
        /// the last GetSummaryDetail call. The rest matches NavigateDrillsAndCampaigns, plus
        /// IsFromNotPlannedDue.
        /// </summary>
        private void NavigateDrillsAndCampaignsNotPlanned(DrillCampaignMaintainerDetailViewModel details)
        {
            if (details != null)
            {
                DrillsAndCampaignsParameter parameter = new DrillsAndCampaignsParameter()
                {
                    VesselDetail = new VesselPreview { Id = this._vesselId, Name = this._vesselName },
                    VesselId = this._vesselId,
                    FromDate = DateTime.Now.Date,
                    ToDate = DateTime.Now.Date.AddDays(this._selectedDueCount),
                    SelectedDayCount = this._selectedDueCount,
                    IsDue = true,
                    IsOverDue = true,
                    StatusIds = new List<string> { EnumsHelper.GetKeyValue(DrillCampaignStatus.NotPlanned), EnumsHelper.GetKeyValue(DrillCampaignStatus.Scheduled), EnumsHelper.GetKeyValue(DrillCampaignStatus.Overdue) },
                    IsFromNotPlannedDue = true
                };

                this.VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToBrowsePage(parameter);
            }
        }

        private void NavigateDrillsAndCampaignsById(DrillCampaignVesselSearchDetailViewModel details)
        {
            if (details != null)
            {
                // Without a landing detail the range is the current calendar month: the first day,
                // and the day before the first of next month, so a 31-day month gives days 1 to
                // 31.
                DateTime fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                DrillsAndCampaignsParameter parameter = new DrillsAndCampaignsParameter()
                {
                    VesselDetail = new VesselPreview { Id = this._vesselId, Name = this._vesselName },
                    VesselId = this._vesselId,
                    FromDate = fromDate,
                    ToDate = fromDate.AddMonths(1).AddDays(-1),
                    SelectedId = details.VdcId,
                    IsFromDashboard = true,
                };

                // A clicked landing detail narrows the browse page to its group and the three open
                // statuses. Due and Overdue switch the range to today through today plus the day
                // count and set only their own flag; other landing types keep the month range.
                if (this.SelectedLandingPageDetail != null)
                {
                    parameter.GroupIds = new List<string> { this.SelectedLandingPageDetail.Id };
                    parameter.StatusIds = new List<string> { EnumsHelper.GetKeyValue(DrillCampaignStatus.NotPlanned), EnumsHelper.GetKeyValue(DrillCampaignStatus.Overdue), EnumsHelper.GetKeyValue(DrillCampaignStatus.Scheduled) };
                    if (this.SelectedLandingPageDetail.Type.Equals(DrillAndCampaignLandingType.Due))
                    {
                        parameter.FromDate = DateTime.Now.Date;
                        parameter.ToDate = DateTime.Now.Date.AddDays(this._selectedDueCount);
                        parameter.SelectedDayCount = this._selectedDueCount;
                        parameter.IsDue = true;
                    }
                    else if (this.SelectedLandingPageDetail.Type.Equals(DrillAndCampaignLandingType.Overdue))
                    {
                        parameter.FromDate = DateTime.Now.Date;
                        parameter.ToDate = DateTime.Now.Date.AddDays(this._selectedDueCount);
                        parameter.SelectedDayCount = this._selectedDueCount;
                        parameter.IsOverDue = true;
                    }
                }

                this.VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToBrowsePage(parameter);
            }
        }

        private void NavigateVesselDetails(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId);
            }
        }

        private bool CanRefreshPageDetails()
        {
            return (this.IsVesselView || this.DashboardSideView != null) && this.DrillsAndCampaignsList != null && this.DrillsAndCampaignsList.Any();
        }

        /// <summary>
        /// Opens the position list for the vessel of a dashboard response row.
        /// </summary>
        private void NavigatePositionList(DrillCampaignDashboardResponseViewModel vesselDetail)
        {
            if (vesselDetail != null)
            {
                this.VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(vesselDetail.VesselId, vesselDetail.VesselName);
            }
        }

        /// <summary>
        /// Stores the filter for later refreshes and starts a new load for the current calendar
        /// month. The request carries the day count, the menu type, fleet and vessel ids derived
        /// from the side panel or vessel view, and a fixed set of three vessel ratings.
        /// </summary>
        private void SetDrillCampaignDashboardDetails(UserMenuItem filter)
        {
            this._filter = filter;
            // Releasing the old token before creating the new one makes any load still running see
            // cancellation and return without touching the list, so only the latest load replaces
            // rows.
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();

            DateTime fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime toDate = fromDate.AddMonths(1).AddDays(-1);

            DrillCampaignStatisticsRequest request = new DrillCampaignStatisticsRequest
            {
                Item = filter,
                FromDate = fromDate,
                ToDate = toDate,
                ViewType = 2,
                InDays = this._selectedDueCount,
                MenuType = this.GetVesselMenuType(),
                FleetId = this.GetFleetId(),
                VesselId = this.GetVesselId(),
                VesselRatings = new List<string> { EnumsHelper.GetKeyValue(VesselRating.Own), EnumsHelper.GetKeyValue(VesselRating.Demise), EnumsHelper.GetKeyValue(VesselRating.Bareboat) }
            };

            // Not awaited: this method returns at once, and the load and the pending-review
            // refresh run concurrently with the filter argument they were given.
            _ = this.SetDrillCampaignDashboardDetailsAsync(request, cancelToken);

            if (this.PendingReviews != null)
            {
                _ = this.PendingReviews.InitialseReviewSummary(filter);
            }
        }

        /// <summary>
        /// Fetches the overview rows for one request and rebuilds DrillsAndCampaignsList from them.
        /// The busy counter is paired through finally; only cancellation is swallowed here.
        /// </summary>
        private async Task SetDrillCampaignDashboardDetailsAsync(DrillCampaignStatisticsRequest request, CancellationToken token)
        {
            List<DrillAndCampaignOverviewDetail> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.SSDrillCampaignMaintainerAPI.GetDrillAndCampaignOverViewDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled load leaves the list to the load that replaced it. Otherwise the
            // previous collection is cleaned up and dropped; a new list is only built when the
            // response has rows.
            if (token.IsCancellationRequested)
            {
                return;
            }

            if (this.DrillsAndCampaignsList != null)
            {
                this.DrillsAndCampaignsList.Cleanup();
                this.DrillsAndCampaignsList = null;
            }
            if (response != null && response.Any())
            {
                // Each row view model gets GetSummaryDetail as its ActionCommandMethod, so a
                // landing-count click inside any row comes back to this class. Sentinel scores are
                // then fetched for the vessel ids of the returned rows.
                this.DrillsAndCampaignsList = new SpecialisedObservableCollection<DrillAndCampaignOverviewDetailViewModel>(this.NavigationContext, response.Select(x => new DrillAndCampaignOverviewDetailViewModel(x, this.NavigationContext) { ActionCommandMethod = this.GetSummaryDetail }));
                await this.GetVesselSentinelValue(response.Select(x => x.VesselId).ToList());
            }

            // Set even when the response was empty, so the label follows the day count sent with
            // the request.
            this.MonthRange = "(In " + this._selectedDueCount.ToString() + " days" + ")";

            // The list may have gone from empty to filled or back, so RefreshCommand must
            // re-evaluate whether it can execute.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Handles a landing-count click from a row. It records the clicked vessel, marks that row
        /// selected and then either opens the detail for the landing type or closes it. For
        /// example, a click on vessel A opens its detail and sets ArrowFlag; a second click on the
        /// same detail of A, with ArrowFlag still set, closes it; a click on vessel B opens B's
        /// detail.
        /// </summary>
        private void GetSummaryDetail(LandingPageDetails details)
        {
            // Stored before the null check, so a null click also clears the landing detail used by
            // by-id navigation.
            this.SelectedLandingPageDetail = details;
            if (details != null)
            {
                this._vesselId = details.ParametersData["VesselId"].ToString();
                this._vesselName = details.ParametersData["VesselName"].ToString();

                DrillAndCampaignOverviewDetailViewModel drillAndCampaignOverviewDetails = this.DrillsAndCampaignsList.FirstOrDefault(vessel => vessel.VesselId == this._vesselId);
                if (drillAndCampaignOverviewDetails != null)
                {
                    drillAndCampaignOverviewDetails.IsSelected = true;
                    this.SelectedDrillCampaign = drillAndCampaignOverviewDetails;
                }

                if (details != null)
                {
                    // The vessel is rebuilt from the same ParametersData entries so later code
                    // sees it as a single vessel selection.
                    this._selectedVessel = new UserMenuItem() { DisplayText = Convert.ToString(details.ParametersData["VesselName"]), Identifier = Convert.ToString(details.ParametersData["VesselId"]), UserMenuItemType = UserMenuItemType.Vessels };
                }

                // The detail opens when the vessel changed or when this detail is not currently
                // open, and _previousVesId is updated first. A type outside the three handled here
                // records the vessel but leaves the detail area unchanged.
                if (this._vesselId != this._previousVesId || !details.ArrowFlag)
                {
                    this._previousVesId = this._vesselId;
                    if (details.Type != null)
                    {
                        if (details.Type.Equals(DrillAndCampaignLandingType.NotPlanned))
                        {
                            this.SetNotPlannedDetail(details);
                        }
                        else if (details.Type.Equals(DrillAndCampaignLandingType.Due))
                        {
                            this.SetDueDetail(details);
                        }
                        else if (details.Type.Equals(DrillAndCampaignLandingType.Overdue))
                        {
                            this.SetOverdueDetail(details);
                        }
                    }
                }
                else
                {
                    // Closing path: clears the selected row, forgets the previous vessel so the
                    // next click opens again, and deselects every row.
                    this.SelectedDrillCampaign = null;
                    this._previousVesId = null;
                    details.ArrowFlag = false;
                    this.DrillsAndCampaignsList.ToList().ForEach((x) => { x.IsSelected = false; });
                }
            }

        }

        /// <summary>
        /// Shows overdue items of one category for the clicked vessel over the current calendar
        /// month, with the not-planned, overdue and scheduled statuses. The shared summary
        /// collection is created once and reused, and it is refreshed with the new request before
        /// DashboradDetails points at it.
        /// </summary>
        private void SetOverdueDetail(LandingPageDetails details)
        {
            // The arrow sweep runs before this detail's flag is set, so the sweep cannot undo the
            // new open state even if this detail is one of the swept entries.
            this.HandleVisibility(null);
            details.ArrowFlag = true;
            DateTime fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime toDate = fromDate.AddMonths(1).AddDays(-1);
            this.SelectedValue = details.Description;
            this.SelectedValueCount = details.ValueData;
            this._request = new DrillCampaignVesselDetailFilter();
            this._request.VesId = this._vesselId;
            this._request.IsShowDue = false;
            this._request.IsShowOverDue = true;
            this._request.StatusList = new List<string> {
             EnumsHelper.GetKeyValue(DrillCampaignStatus.NotPlanned),
             EnumsHelper.GetKeyValue(DrillCampaignStatus.Overdue),
             EnumsHelper.GetKeyValue(DrillCampaignStatus.Scheduled)
            };
            this._request.CategoryIds = new List<string> { details.Id };
            this._request.StartDate = fromDate;
            this._request.EndDate = toDate;
            if (this.DrillCampaignSummaryDetailList == null)
            {
                this.DrillCampaignSummaryDetailList = new DrillCampaignSummaryDetailCollection();
            }
            this.DrillCampaignSummaryDetailList.DueOverdueRequest = new DrillCampaignVesselDetailFilter();
            this.DrillCampaignSummaryDetailList.DueOverdueRequest = this._request;
            this.DrillCampaignSummaryDetailList.Refresh();
            this.DashboradDetails = this.DrillCampaignSummaryDetailList;
        }

        /// <summary>
        /// Shows due items of one category for the clicked vessel. Unlike the overdue view, the
        /// range starts at the current time, not at the start of the month, and the day count is
        /// also sent as InDays.
        /// </summary>
        private void SetDueDetail(LandingPageDetails details)
        {
            this.HandleVisibility(null);
            details.ArrowFlag = true;
            DateTime fromDate = DateTime.Now;
            // The end date counts today as the first day. A count of 30 ends 29 days after now; a
            // count of 0 falls back to now plus one month less one day.
            DateTime toDate = this._selectedDueCount > 0 ? fromDate.AddDays(this._selectedDueCount - 1) : fromDate.AddMonths(1).AddDays(-1);
            this.SelectedValue = details.Description;
            this.SelectedValueCount = details.ValueData;
            this._request = new DrillCampaignVesselDetailFilter();
            this._request.VesId = this._vesselId;
            this._request.IsShowDue = true;
            this._request.IsShowOverDue = false;
            this._request.StatusList = new List<string> {
             EnumsHelper.GetKeyValue(DrillCampaignStatus.NotPlanned),
             EnumsHelper.GetKeyValue(DrillCampaignStatus.Overdue),
             EnumsHelper.GetKeyValue(DrillCampaignStatus.Scheduled)
            };
            this._request.CategoryIds = new List<string> { details.Id };
            this._request.StartDate = fromDate;
            this._request.EndDate = toDate;
            this._request.InDays = this._selectedDueCount;
            if (this.DrillCampaignSummaryDetailList == null)
            {
                this.DrillCampaignSummaryDetailList = new DrillCampaignSummaryDetailCollection();
            }
            this.DrillCampaignSummaryDetailList.DueOverdueRequest = new DrillCampaignVesselDetailFilter();
            this.DrillCampaignSummaryDetailList.DueOverdueRequest = this._request;
            this.DrillCampaignSummaryDetailList.Refresh();
            this.DashboradDetails = this.DrillCampaignSummaryDetailList;
        }

        /// <summary>
        /// Shows not-planned items of one category for the clicked vessel. The not-planned
        /// collection is created once, and its vessel and category are set before RefreshCollection
        /// so the reload uses them.
        /// </summary>
        private void SetNotPlannedDetail(LandingPageDetails details)
        {
            this.HandleVisibility(null);
            details.ArrowFlag = true;
            this.SelectedValue = details.Description;
            this.SelectedValueCount = details.ValueData;

            if (this.DrillCampaignNotPlannedDetail == null)
            {
                this.DrillCampaignNotPlannedDetail = new DrillCampaignNotPlannedCollectionViewModel();
            }

            this.DrillCampaignNotPlannedDetail.VesselId = this._vesselId;
            this.DrillCampaignNotPlannedDetail.CategoryId = details.Id;
            this.DrillCampaignNotPlannedDetail.RefreshCollection();
            this.DashboradDetails = this.DrillCampaignNotPlannedDetail;
        }


        /// <summary>
        /// Clears the ArrowFlag of landing entries in the not-planned, due and overdue lists of
        /// every row. It iterates a copy of the row list. With id null, as in every call here, the
        /// CategoryId test skips only entries whose CategoryId is null.
        /// </summary>
        private void HandleVisibility(string id)
        {
            foreach (DrillAndCampaignOverviewDetailViewModel vesselDetails in this.DrillsAndCampaignsList.ToList())
            {
                #region NotplannedDetail

                if (vesselDetails.NotPlannedDetail != null && vesselDetails.NotPlannedDetail.Any())
                {
                    var otherVessels = vesselDetails.NotPlannedDetail?.Where(y => y.CategoryId != id && y.VesselId == this._vesselId);
                    if (otherVessels != null && otherVessels.Any()) { otherVessels.ToList().ForEach(z => z.SelectedCountDetail.ArrowFlag = false); }
                    // GetSummaryDetail sets _previousVesId to _vesselId before opening a detail,
                    // so when reached from those calls this branch runs and clears every entry in
                    // the row's list, not only those of the current vessel.
                    if (this._previousVesId == this._vesselId)
                    {
                        var previousvessels = vesselDetails.NotPlannedDetail?.Where(y => y.CategoryId != id && y.VesselId == this._previousVesId);
                        if (previousvessels != null && previousvessels.Any()) { previousvessels.ToList().ForEach(z => z.SelectedCountDetail.ArrowFlag = false); }
                        vesselDetails.NotPlannedDetail.ToList().ForEach(m => m.SelectedCountDetail.ArrowFlag = false);
                    }
                }

                #endregion NotplannedDetail

                #region Due

                if (vesselDetails.DueDetail != null && vesselDetails.DueDetail.Any())
                {
                    var otherVessels = vesselDetails.DueDetail?.Where(y => y.CategoryId != id && y.VesselId == this._vesselId);
                    if (otherVessels != null && otherVessels.Any()) { otherVessels.ToList().ForEach(z => z.SelectedCountDetail.ArrowFlag = false); }
                    if (this._previousVesId == this._vesselId)
                    {
                        var previousvessels = vesselDetails.DueDetail?.Where(y => y.CategoryId != id && y.VesselId == this._previousVesId);
                        if (previousvessels != null && previousvessels.Any()) { previousvessels.ToList().ForEach(z => z.SelectedCountDetail.ArrowFlag = false); }
                        vesselDetails.DueDetail.ToList().ForEach(m => m.SelectedCountDetail.ArrowFlag = false);
                    }
                }

                #endregion Due

                #region Overdue

                if (vesselDetails.OverdueDetail != null && vesselDetails.OverdueDetail.Any())
                {
                    var otherVessels = vesselDetails.OverdueDetail?.Where(y => y.CategoryId != id && y.VesselId == this._vesselId);
                    if (otherVessels != null && otherVessels.Any()) { otherVessels.ToList().ForEach(z => z.SelectedCountDetail.ArrowFlag = false); }
                    if (this._previousVesId == this._vesselId)
                    {
                        var previousvessels = vesselDetails.OverdueDetail?.Where(y => y.CategoryId != id && y.VesselId == this._previousVesId);
                        if (previousvessels != null && previousvessels.Any()) { previousvessels.ToList().ForEach(z => z.SelectedCountDetail.ArrowFlag = false); }
                        vesselDetails.OverdueDetail.ToList().ForEach(m => m.SelectedCountDetail.ArrowFlag = false);
                    }
                }
                #endregion Overdue
            }
        }

        private async Task GetDrillCampaignSummariesDetails()
        {
            if (this.DrillsAndCampaignsList != null && this.DrillsAndCampaignsList.Any())
            {
                List<DrillAndCampaignLandingPageDetail> response = null;
                var token = this.GetCurrentCancellationToken();
                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillAndCampaignLandingPageDetails(this.DrillsAndCampaignsList.Select(x => x.VesselId).ToList(), token);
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

        private void RaiseFilterChanged(DrillCampaignSummaryDetail filter)
        {
            this.SelectedFilter = filter;
            if (filter != null)
            {
                if (_previousRowDetailFilter == null)
                {
                    _previousRowDetailFilter = filter;
                }

                if (this._previousRowDetailFilter.VesId == filter.VesId)
                {
                    if (filter.ArrowFlag)
                    {
                        this.ResetRowfilterApplied(filter);
                    }
                    else
                    {
                        this.ApplyRowfilter(filter);
                    }
                }
                else
                {
                    this.ResetRowfilterApplied(this._previousRowDetailFilter);
                    this.ApplyRowfilter(filter);
                    this._previousRowDetailFilter = filter;
                }
            }
            else
            {
                if (this.SelectedDrillCampaign != null) { this.SelectedDrillCampaign = null; }
                this._previousRowDetailFilter = null;
            }
        }

        private void ApplyRowfilter(DrillCampaignSummaryDetail filter)
        {
            this.ResetRowfilterApplied(filter);
            this.SelectedDrillCampaign = this.DrillsAndCampaignsList.FirstOrDefault(x => x.VesselId == filter.VesId);
            if (filter != null) { filter.ArrowFlag = true; }
            this.GetDrillCampaignFilterDetailsList(filter);
        }

        private void ResetRowfilterApplied(DrillCampaignSummaryDetail filter)
        {
            this.SelectedDrillCampaign = this.DrillsAndCampaignsList.FirstOrDefault(x => x.VesselId == filter.VesId);
            if (filter != null) { filter.ArrowFlag = false; }
            this.SelectedDrillCampaign = null;
        }

        private void GetDrillCampaignFilterDetailsList(DrillCampaignSummaryDetail filter)
        {
            if (filter != null)
            {
                this.IsRescheduleSelected = filter.EnumType is DrillRescheduleStatus ? true : false;

                if (this.DrillCampaignSummaryDetailList == null)
                {
                    this.DrillCampaignSummaryDetailList = new DrillCampaignSummaryDetailCollection();
                }
                this.DrillCampaignSummaryDetailList.Request = new DrillCampaingLandingPageDetailRequest() { VesId = filter.VesId };

                if (filter.EnumType is DrillCampaignCategory)
                {
                    this.DrillCampaignSummaryDetailList.Request.CategoryId = EnumsHelper.GetKeyValue((DrillCampaignCategory)filter.EnumType);
                }

                if (filter.EnumType is DrillRescheduleStatus)
                {
                    this.DrillCampaignSummaryDetailList.Request.StatusId = EnumsHelper.GetKeyValue((DrillRescheduleStatus)filter.EnumType);
                }

                this.DrillCampaignSummaryDetailList.Refresh();
            }

        }

        private void RefreshListView(FilterItemTree<UserMenuItem> item, string office)
        {
            if (item != null && item.Parent != null)
            {
                UserMenuItem userMenuItem = new UserMenuItem()
                { UserMenuItemType = item.Parent.Items[0].Entity.UserMenuItemType, Identifier = item.Entity.Identifier };

                this.SetDrillCampaignDashboardDetails(userMenuItem);
            }
        }


        /// <summary>
        /// Fills each overview row's sentinel score, except in vessel view, where it returns at
        /// once. It replaces the current cancellation token, so a later
        /// SetDrillCampaignDashboardDetails call cancels this request. Rows with no matching score
        /// keep their earlier value.
        /// </summary>
        private async Task GetVesselSentinelValue(List<string> vesselIds)
        {
            if (this.IsVesselView)
            {
                return;
            }

            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancellationToken = this.CreateCurrentCancelationToken();

            List<VesselSentinelScoreResponse> vesselSentinelValues = null;
            try
            {
                if (vesselIds != null && vesselIds.Any())
                {
                    vesselSentinelValues = await this.VMService.DataService.SSSentinelAPI.GetVesselSentinelScore(vesselIds, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Scores are matched to rows by VesselId; a cancelled or empty reply leaves all rows
            // unchanged.
            if (vesselSentinelValues != null && vesselSentinelValues.Any() && this.DrillsAndCampaignsList != null && this.DrillsAndCampaignsList.Any())
            {
                foreach (var vessel in this.DrillsAndCampaignsList)
                {
                    VesselSentinelScoreResponse vesselSentinelValue = vesselSentinelValues.FirstOrDefault(x => x.VesselId == vessel.VesselId);
                    if (vesselSentinelValue != null)
                    {
                        vessel.VesselSentinelValue = new VesselSentinelScoreResponseViewModel(vesselSentinelValue, this.NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Converts the selected menu item type into the string form the statistics request
        /// expects.
        /// </summary>
        private string GetVesselMenuType()
        {
            UserMenuItemType userMenuItemtype = this.FindSelectedItemType();
            var selectedMenuType = SharedFunctions.GetSelectedUserMenuType(userMenuItemtype);
            return selectedMenuType;
        }

        /// <summary>
        /// Precedence: a SelectedVessel of type Vessels or Responsibilities wins; then a selected
        /// top-level node of the side tree; then the first group with a selected child; then the
        /// first group with a selected grandchild, reported as the group's own type. Without the
        /// side panel or a SelectedVessel, or with nothing selected, the result is None.
        /// </summary>
        private UserMenuItemType FindSelectedItemType()
        {
            if (this.DashboardSideView != null && this.SelectedVessel != null)
            {
                if (this.SelectedVessel.UserMenuItemType == UserMenuItemType.Vessels || this.SelectedVessel.UserMenuItemType == UserMenuItemType.Responsibilities)
                {
                    return this.SelectedVessel.UserMenuItemType;
                }
                else if (this.DashboardSideView.Vessels.Any(x => x.IsSelected))
                {
                    // Any has just found at least one selected node, so First returns the type of
                    // the first one in tree order.
                    return this.DashboardSideView.Vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).First();
                }
                else
                {
                    foreach (FilterItemTree<UserMenuItem> groups in this.DashboardSideView.Vessels)
                    {
                        if (groups.Items.Any(x => x.IsSelected))
                        {
                            return groups.Entity.UserMenuItemType;
                        }
                    }

                    foreach (FilterItemTree<UserMenuItem> groups in this.DashboardSideView.Vessels)
                    {
                        foreach (FilterItemTree<UserMenuItem> subGroups in groups.Items)
                        {
                            if (subGroups.Items.Any(x => x.IsSelected))
                            {
                                return groups.Entity.UserMenuItemType;
                            }
                        }
                    }
                }
            }
            return UserMenuItemType.None;
        }

        /// <summary>
        /// A side selection of any type other than Vessels is sent as the fleet id; GetVesselId
        /// covers the Vessels case, so the side panel never fills both ids.
        /// </summary>
        private string GetFleetId()
        {
            if (this.DashboardSideView != null && this.DashboardSideView.SelectedMenuItem != null && this.DashboardSideView.SelectedMenuItem.UserMenuItemType != UserMenuItemType.Vessels)
            {
                return this.DashboardSideView.SelectedMenuItem.Identifier;
            }
            return null;
        }

        /// <summary>
        /// Vessel view always scopes to the module's current vessel; outside it only a side
        /// selection of type Vessels gives an id, otherwise null.
        /// </summary>
        private string GetVesselId()
        {
            if (this.IsVesselView)
            {
                return this.VMService.ModuleService.VesselDetails.VesselId;
            }
            else if (this.DashboardSideView != null && this.DashboardSideView.SelectedMenuItem != null && this.DashboardSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessels)
            {
                return this.DashboardSideView.SelectedMenuItem.Identifier;
            }
            return null;
        }


        /// <summary>
        /// RefreshCommand is the only command here with a CanExecute test, so it is the only one
        /// re-queried before the base commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this._refreshCommand != null) { this._refreshCommand.RaiseCanExecuteChanged(); };
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The first call, with no side panel yet, runs the full setup; later calls reload with
        /// SelectedVessel. In vessel view the side panel stays null, so every call repeats the
        /// setup. Pending reviews are created afterwards either way.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (this.DashboardSideView == null)
            {
                await this.InitVesselFilter();
            }
            else
            {
                this.SetDrillCampaignDashboardDetails(this.SelectedVessel);
            }

            this.InitialisePendingReviews();
        }

        /// <summary>
        /// The due-in options are awaited before any load so the first request carries the chosen
        /// day count.
        /// </summary>
        private async Task InitVesselFilter()
        {
            if (this.IsVesselView)
            {
                if (this.VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(this.VMService.ModuleService.VesselDetails.VesselId))
                {
                    await this.GetVesselHeaderDetailAsync(this.VMService.ModuleService.VesselDetails.VesselId);
                }

                await this.CreateDueInFilter(this.GetCurrentCancellationToken());
                this.SetDrillCampaignDashboardDetails(this.SelectedVessel);
            }
            else
            {
                if (this.DashboardSideView == null)
                {
                    // The side panel is created once and its ApplyFilterAction is hooked to reload
                    // on filter changes; Cleanup detaches the handler.
                    this.DashboardSideView = new DrillsAndCampaignsDashboardSideViewModel(this.NavigationContext, string.Empty, null, string.Empty, showVesselOfficeUserFleetNode: true);
                    this.DashboardSideView.ApplyFilterAction += this.OnApplyFilterAction;
                }

                this.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Responsibilities, DisplayText = "Responsibilities" };
                await this.CreateDueInFilter(this.GetCurrentCancellationToken());
                // Outside the vessel-office-user view the default Responsibilities load starts at
                // once. In that view it starts only when GetVesselId finds a vessel selected in
                // the side panel.
                if (!this.IsVesselOfficeUserView || !string.IsNullOrWhiteSpace(this.GetVesselId()))
                {
                    this.SetDrillCampaignDashboardDetails(this.SelectedVessel);
                }
            }
        }

        /// <summary>
        /// Reloads after the side panel applies a filter. The first branch handles a selected tree
        /// node that is not a group, subgroup, fleet or all node; the second handles a vessel
        /// chosen in the lookup while the tree selection is such a node or missing. A lookup
        /// selection takes precedence and is shown as the vessel name, " - " and its accounting
        /// company id.
        /// </summary>
        private void OnApplyFilterAction()
        {
            if (this.DashboardSideView != null)
            {
                if (this.DashboardSideView.Vessels != null && this.DashboardSideView.Vessels.SelectedItem != null && this.DashboardSideView.Vessels.SelectedItem.Entity != null && !this.DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Groups) && !this.DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.SubGroup) && !this.DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VDCFleet) && !this.DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet) && !this.DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.All))
                {
                    this.DashboardSideView.IsVesselsOpen = false;
                    if (this.DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        this.SelectedVessel = new UserMenuItem() { DisplayText = this.DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + this.DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId, Identifier = this.DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId, UserMenuItemType = UserMenuItemType.Vessels };
                    }
                    else
                    {
                        this.SelectedVessel = this.DashboardSideView.Vessels.SelectedItem.Entity;
                    }

                    this.SetDrillCampaignDashboardDetails(this.SelectedVessel);
                }
                else if (this.DashboardSideView.Vessels != null && this.DashboardSideView.VesselLookup != null && this.DashboardSideView.VesselLookup.SelectedItem != null)
                {
                    this.DashboardSideView.IsVesselsOpen = false;
                    if (this.DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        this.SelectedVessel = new UserMenuItem() { DisplayText = this.DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + this.DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId, Identifier = this.DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId, UserMenuItemType = UserMenuItemType.Vessels };
                    }
                    else
                    {
                        this.SelectedVessel = this.DashboardSideView.Vessels.SelectedItem.Entity;
                    }

                    this.SetDrillCampaignDashboardDetails(this.SelectedVessel);
                }
            }
        }

        /// <summary>
        /// Builds SelectedVessel for vessel view from the header service. If the call is cancelled
        /// the display text is null, but the identifier still comes from the module's vessel
        /// details.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(string vesselId)
        {
            EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.GetCurrentCancellationToken();

            try
            {
                vesselDetail = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            this.SelectedVessel = new UserMenuItem { UserMenuItemType = UserMenuItemType.Vessels, DisplayText = vesselDetail?.Name, Identifier = this.VMService.ModuleService.VesselDetails?.VesselId };
        }
        #endregion PrivateMethods

        #region BaseMethods

        /// <summary>
        /// Marks the first load for bindings; nothing in this class clears the flag.
        /// </summary>
        protected override void Initialise()
        {
            this.IsInitialLoad = true;
        }

        /// <summary>
        /// Detaches the message handler and the side-panel event before cleaning up the side panel,
        /// pending reviews, not-planned collection and overview list, clears the due-in options,
        /// and calls the base cleanup last. Clearing _filter makes any later refresh message do
        /// nothing.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "Refresh", this.RefreshDrillCampaign);
            this.SelectedVessel = null;
            this._filter = null;
            _refreshCommand = null;
            _navigateDrillsAndCampaignsCommand = null;
            this._dueInDaysCommand = null;
            if (this.DashboardSideView != null)
            {
                this.DashboardSideView.ApplyFilterAction -= this.OnApplyFilterAction;
                this.DashboardSideView.Cleanup();
                this.DashboardSideView = null;
            }

            if (this.DrillsAndCampaignsList != null)
            {
                this.DrillsAndCampaignsList.Cleanup();
                this.DrillsAndCampaignsList = null;
            }

            if (this._pendingReviews != null) { this._pendingReviews.Cleanup(); this._pendingReviews = null; }

            if (this._drillCampaignNotPlannedDetail != null) { this._drillCampaignNotPlannedDetail.Cleanup(); this._drillCampaignNotPlannedDetail = null; }

            if (this._dashboardDetails != null)
            {
                this._dashboardDetails = null;
            }

            if (this.DueInTypeList != null)
            {
                this.DueInTypeList.Clear();
                this.DueInTypeList = null;
            }

            base.Cleanup();
        }

        #endregion BaseMethods

    }
}
