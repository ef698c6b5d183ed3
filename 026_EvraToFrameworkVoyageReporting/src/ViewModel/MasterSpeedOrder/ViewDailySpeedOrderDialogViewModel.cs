/*
 * Loads and shows a vessel header and the daily speed and consumption orders of a voyage, plus the
 * sea passage, port call and header dates of a position when one is supplied. RefreshAsync reads a
 * dictionary parameter into private id fields. It then runs the vessel header load and the order
 * load at the same time. The order load first fans out to the position-based loads, then fetches
 * the voyage's orders. Each load raises and lowers the busy count around its service call, and
 * most of them swallow OperationCanceledException so a cancelled call just leaves its result
 * unset. Cleanup releases every child view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
namespace EvraTo.Framework.VoyageReporting.ViewModel.MasterSpeedOrder
{
    public class ViewDailySpeedOrderDialogViewModel : BaseNavigationViewModel
    {

        #region Properties
        /// <summary>
        /// Starts with a non-null preview so bindings have a VesselDetail before the first refresh.
        /// SetVesselDetailAsync reuses this instance and only builds a new one after Cleanup has
        /// nulled it.
        /// </summary>
        VesselHeaderDetailViewModel _vesselHeaderDetail = new VesselHeaderDetailViewModel()
        {
            VesselDetail = new VesselPreview()
            {
                VesselAge = 5,
            }
        };
        /// <summary>
        /// Date of the last sea passage activity entry, set by SetActivityAsync.
        /// </summary>
        DateTime? _lastEventDate;
        /// <summary>
        /// The noon after the last activity that is not a constant daily entry, set by
        /// SetActivityAsync.
        /// </summary>
        DateTime? _nextNoonDate;
        string _vesselId;
        string _voyId;
        string _positionId;
        /// <summary>
        /// Validation date from the header detail, falling back to its last updated event date.
        /// </summary>
        DateTime? _eventDateForValidation;
        DateTime? _dateForValidation;
        /// <summary>
        /// Filled by SetSeaPassageSummaryAsync and read when building Activity and the progress
        /// bar; null after a cancelled or empty call.
        /// </summary>
        SeaPassageSummary _seaPassageSummary;
        SeaPassageReportDetailsViewModel _latestEvent;

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        public VoyageProgressBarViewModel SeaPassageActvityProgress
        {
            get
            {
                return _seaPassageActvityProgress;
            }
            set
            {
                Set(() => SeaPassageActvityProgress, ref _seaPassageActvityProgress, value);
            }
        }
        public SeaPassageActivity SeaPassageReport
        {
            get
            {
                return _seaPassageReport;
            }
            set
            {
                Set(() => SeaPassageReport, ref _seaPassageReport, value);
            }
        }
        /// <summary>
        /// Computed with no backing field, so the Activity setter raises its change notification.
        /// </summary>
        public bool IsFooterVisible
        {
            get
            {
                return Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any();
            }
        }
        public string ActivityName
        {
            get { return _activityName; }
            set
            {
                Set(() => ActivityName, ref _activityName, value);
            }
        }
        public VoyageActivityReport VoyageActivity
        {
            get
            {
                return _voyageActivity;
            }
            set
            {
                // The name is derived only when the value actually changes to non-null, so setting
                // null keeps the previous name.
                if (Set(() => VoyageActivity, ref _voyageActivity, value))
                {
                    if (value != null)
                    {
                        ActivityName = value.IsVesselLoadedFlag ? "SEA PASSAGE LOADED" : "SEA PASSAGE BALLAST";
                    }
                }
            }
        }
        public VoyageDailyOrdersCollectionViewModel DailyOrders
        {
            get
            {
                return _dailyOrders;
            }
            set
            {
                Set(() => DailyOrders, ref _dailyOrders, value);
            }
        }

        public SeaPassageActivityViewModel Activity
        {
            get
            {
                return _activity;
            }
            set
            {
                if (Set(() => Activity, ref _activity, value))
                {
                    // Keeps the footer binding in step, since IsFooterVisible depends on Activity.
                    RaisePropertyChanged(() => IsFooterVisible);
                }
            }
        }
        public PortActivityDetailsViewModel PortDetails
        {
            get
            {
                return _portDetails;
            }
            set
            {
                Set(() => PortDetails, ref _portDetails, value);
            }
        }
        string _activityName;
        VoyageActivityReport _voyageActivity;
        VoyageDailyOrdersCollectionViewModel _dailyOrders;
        SeaPassageActivityViewModel _activity;
        PortActivityDetailsViewModel _portDetails;
        VoyageProgressBarViewModel _seaPassageActvityProgress;
        DateTime? _lastReportEventDate;
        public DateTime? LastReportEventDate
        {
            get
            {
                return _lastReportEventDate;
            }
            set
            {
                Set(() => LastReportEventDate, ref _lastReportEventDate, value);
            }
        }
        SeaPassageActivity _seaPassageReport;
        bool _isVoyageDailyOrder;

        public bool IsVoyageDailyOrder
        {
            get
            {
                return _isVoyageDailyOrder;
            }
            set
            {
                Set(() => IsVoyageDailyOrder, ref _isVoyageDailyOrder, value);

            }
        }

        bool _isVoyageDailyApplicable;
        public bool IsVoyageDailyApplicable
        {
            get
            {
                return _isVoyageDailyApplicable;
            }
            set
            {
                Set(() => IsVoyageDailyApplicable, ref _isVoyageDailyApplicable, value);

            }
        }

        #endregion


        #region Constructor
        /// <summary>
        /// This title is replaced by ExtractParameter whenever a dictionary parameter arrives.
        /// </summary>
        public ViewDailySpeedOrderDialogViewModel() : base("View Daily Speed Order", "View Daily Speed Order") { }
        #endregion
        #region Method
        public async override Task RefreshAsync(object parameter)
        {
            // Ids must be read before the loads start, because both loads use the fields it sets.
            ExtractParameter(parameter);
            AddIsBusy();
            // Releases the current token before getting a new one, so this refresh runs under its
            // own token.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            try
            {
                // Both loads start before either is awaited. The vessel header load gets no token,
                // and errors other than cancellation propagate after the finally has lowered the
                // busy count.
                await Task.WhenAll(SetVesselDetailAsync(_vesselId), SetVoyageOrderDetailsAsync(_voyId, token));
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        protected override void Initialise()
        {
            // Gives the view an empty order collection with no vessel or position before any
            // refresh; SetVoyageOrderDetailsAsync replaces it when voyage details arrive.
            DailyOrders = new VoyageDailyOrdersCollectionViewModel(NavigationContext, null, null, RaiseCommandChanges);
            base.Initialise();
        }

        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            PortActivityDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null response, whether from cancellation or no data, leaves the previous
            // PortDetails in place.
            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }

        private async Task SetVesselDetailAsync(string vesselId)
        {
            // Only true after Cleanup, because the field initializer supplies an instance.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
        private async Task SetHeaderDetailsAsync(string posId, CancellationToken token)
        {
            SeaPassageHeaderDetail headerDetail = null;
            AddIsBusy();
            try
            {
                // Requests the header detail by position only, leaving SpaId null.
                headerDetail = await VMService.DataService.VesselServiceCoreAPI
                    .GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest { PositionListId = posId ,SpaId = null}, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (headerDetail != null)
            {
                LastReportEventDate = headerDetail.LastUpdatedEventDate;
                // Prefers the explicit validation date. For example, if EventDateForValidation is
                // null and LastUpdatedEventDate is 3 June, the validation date becomes 3 June.
                _eventDateForValidation = headerDetail.EventDateForValidation.HasValue ? headerDetail.EventDateForValidation : headerDetail.LastUpdatedEventDate;
            }
        }
        private async Task SetVoyageActivityDetailsAsync(string posId, CancellationToken token)
        {
            // Cleared first so a cancelled call leaves it null rather than stale; ActivityName
            // keeps its last value because the setter ignores null.
            VoyageActivity = null;
            AddIsBusy();
            try
            {
                VoyageActivity = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivityDetails(posId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task SetActivityDetailsAsync(string vesselId, string positionListId, CancellationToken token)
        {
            // The report and the summary load in parallel, and Activity is built only when both
            // arrived.
            await Task.WhenAll(SetActivityAsync(vesselId, positionListId, token), SetSeaPassageSummaryAsync(positionListId, token));
            if (SeaPassageReport != null && _seaPassageSummary != null)
            {
                Activity = new SeaPassageActivityViewModel(SeaPassageReport, NavigationContext)
                {
                    StartPortName = _seaPassageSummary.FromPortName,
                    StartPortCountryCode = _seaPassageSummary.FromCountryCode,
                    EndPortName = _seaPassageSummary.ToPortName,
                    EndPortCountryCode = _seaPassageSummary.ToCountryCode
                };
                // VoyageActivity is loaded by a sibling task in SetVoyageOrderDetailsAsync, so the
                // loaded flag is copied only if that result is already present.
                if (VoyageActivity != null)
                {
                    Activity.IsVesselLoadedFlag = VoyageActivity.IsVesselLoadedFlag;
                }
                // Must follow the Activity assignment, because the progress bar reads Activity's
                // details and distance.
                InitialiseSeaPassageActvityProgress();
            }
            // Raised even when nothing was built, so command states reflect the refresh either
            // way.
            RaiseCommandChanges();
        }
        private async Task SetActivityAsync(string vesselId, string positionListId, CancellationToken token)
        {
            SeaPassageActivity response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageReports(
                    new GetSeaPassageReportsRequest
                    {
                        VesselId = vesselId,
                        PositionId = positionListId,
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                SeaPassageReport = response;
                if(SeaPassageReport != null && SeaPassageReport.ActivityDetails != null && SeaPassageReport.ActivityDetails.Any())
                {
                    // The last entry in list order is taken as the latest event.
                    _lastEventDate = SeaPassageReport.ActivityDetails.Last().Date;
                    // Constant daily entries are skipped, so the noon date is based on the last
                    // real event.
                    var lastEventExceptCD = SeaPassageReport.ActivityDetails.LastOrDefault(obj => obj.PositionListActivityType !=
                    EnumsHelper.GetKeyValue(SeaPassageActivityType.ConstantDaily));
                   if(lastEventExceptCD != null && lastEventExceptCD.Date.HasValue)
                    {
                        // Drops the DateTimeKind so the noon calculation works on the stored
                        // wall-clock time.
                        var dateValue = DateTime.SpecifyKind(lastEventExceptCD.Date.Value, DateTimeKind.Unspecified);
                        // Before 12:00 it rounds to noon the same day, otherwise to noon the next
                        // day. For example, 09:30 on 5 May gives 12:00 on 5 May, while 12:00 or
                        // 18:45 on 5 May gives 12:00 on 6 May.
                        _nextNoonDate = dateValue.TimeOfDay < TimeSpan.FromHours(12) ? dateValue.Date.AddHours(12) : dateValue.Date.AddDays(1).AddHours(12);
                    }
                }
            }
        }
        private void InitialiseSeaPassageActvityProgress()
        {
            // Cleans up the old progress bar before replacing it, so a refresh never leaves two
            // alive.
            if (SeaPassageActvityProgress != null)
            {
                SeaPassageActvityProgress.Cleanup();
                SeaPassageActvityProgress = null;
            }
            if (_seaPassageSummary != null && Activity != null)
            {
                // A passage counts as a reposition when its first activity detail has the
                // Reposition type.
                var isReposition = Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any()
            && Activity.ActivityDetails.First().PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Reposition);

                SeaPassageActvityProgress = new VoyageProgressBarViewModel(_seaPassageSummary.VesselProfileType, _seaPassageSummary.WeatherDetail)
                {
                    TotalDistance = isReposition ? (decimal?)Activity.TotalDistance.GetValueOrDefault() : _seaPassageSummary.TotalDistance,
                    SailedDistance = (decimal?)Activity.TotalDistance.GetValueOrDefault(),
                    FromPortName = _seaPassageSummary.FromPortName,
                    FromPortCountryCode = _seaPassageSummary.FromCountryCode,
                    FromPortEventDate = _seaPassageSummary.FromDate,
                    ToPortName = _seaPassageSummary.ToPortName,
                    ToPortCountryCode = _seaPassageSummary.ToCountryCode,
                    ToPortEventDate = _seaPassageSummary.ToDate
                };
            }
            if (SeaPassageActvityProgress != null && Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                // The first detail, not the last, supplies the event position shown on the bar.
                SeaPassageActvityProgress.LastEventPosition = Activity.ActivityDetails.First().Activity;
            }
        }
        private async Task SetSeaPassageSummaryAsync(string posId, CancellationToken token)
        {
            SeaPassageSummary response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageSummary(posId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Assigned even when null, so a failed call clears any summary from an earlier
            // refresh.
            _seaPassageSummary = response;
        }
        /// <summary>
        /// The parameter shadows the field of the same name. The voyage id comes from the
        /// parameter, while the vessel and position ids come from fields.
        /// </summary>
        private async Task SetVoyageOrderDetailsAsync(string _voyId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // True only when the parameter carried a PosId, so without one only the voyage
                // orders are loaded.
                if (_isVoyageDailyApplicable)
                {
                    //Get event details
                    await Task.WhenAll(SetActivityDetailsAsync(_vesselId, _positionId, token), SetHeaderDetailsAsync(_positionId, token), SetPortDetailsAsync(_positionId, token),
                      SetVoyageActivityDetailsAsync(_positionId, token));
                }
                //Get Order details
                Voyage response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDetails(_voyId, token);
                // A null response keeps the empty collection made in Initialise.
                if (response != null)
                    DailyOrders = new VoyageDailyOrdersCollectionViewModel(response.VoyageOrders, _vesselId, _positionId, NavigationContext, RaiseCommandChanges);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void ExtractParameter(object parameter)
        {
            // A non-dictionary parameter changes nothing, so the ids from any earlier refresh stay
            // in use.
            Dictionary<string, object> data = parameter as Dictionary<string, object>;
            if (data != null)
            {
                // The dictionary indexer throws KeyNotFoundException if VesselId or VoyId is
                // absent; only PosId is optional.
                _vesselId = Convert.ToString(data["VesselId"]);
                if (data.ContainsKey("PosId"))
                {
                    _positionId = Convert.ToString(data["PosId"]);
                    // The flag is only ever set here, never cleared, so it stays true across later
                    // refreshes.
                    _isVoyageDailyApplicable = true;
                }
                _voyId = Convert.ToString(data["VoyId"]);
                Title = "View Voyage Speed & Consumption Order";
                // Raised by name because the backing field was written directly, bypassing the
                // setter's notification.
                RaisePropertyChanged("IsVoyageDailyApplicable");
            }
        }




        public override void Cleanup()
        {
            // Each child is cleaned up and then nulled through its setter, so bindings see the
            // change. Nulling Activity also refreshes IsFooterVisible.
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (Activity != null)
            {
                Activity.Cleanup();
                Activity = null;
            }
            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            if (SeaPassageActvityProgress != null)
            {
                SeaPassageActvityProgress.Cleanup();
                SeaPassageActvityProgress = null;
            }
            if (DailyOrders != null)
            {
                DailyOrders.Cleanup();
                DailyOrders = null;
            }
            // Runs last, after every child the base class does not know about has been released.
            base.Cleanup();
        }
        #endregion
    }
}
