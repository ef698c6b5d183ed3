/*
 * Drives a dialog for viewing and editing the daily speed orders of one sea passage position.
 * RefreshAsync first reads the ids and the voyage activity from a dictionary parameter. It then
 * loads the sea passage reports and summary, header, port, charter history, daily orders, vessel
 * header and voyage activity in parallel, and afterwards loads read-only voyage orders when no
 * charter id was given. Each live daily order is then flagged wherever its speed, RPM or fuel
 * values differ from the matching charter history entry, or from a matching voyage order when
 * there is no history. Save stamps ids on the orders, validates and posts them, and on success
 * alerts, messages the parent and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes;
using EvraTo.Framework.Common.Model;
using Telerik.Windows.Controls;
using System.CodeDom.Compiler;
using PosCharterHistory = EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes.PosCharterHistory;
using PosCharterHistoryViewModel = EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes.PosCharterHistoryViewModel;
using CharterCruiseDetail = EvraTo.Contracts.DtoClasses.CharterCruiseDetail;

namespace EvraTo.Framework.VoyageReporting.ViewModel.MasterSpeedOrder
{
    /// <summary>
    /// All of its state is filled by RefreshAsync and released by Cleanup, apart from the sample
    /// data the constructor builds in design mode.
    /// </summary>
    public class VoyageDailySpeedOrderDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private const decimal MAXSPPED = 60.00M;

        /// <summary>
        /// _lastEventDate is the date of the last sea passage activity detail, and _nextNoonDate is
        /// the first 12:00 after the last detail that is not of type CD; SetActivityAsync sets
        /// both.
        /// </summary>
        private DateTime? _lastEventDate;
        private DateTime? _nextNoonDate;
        /// <summary>
        /// These four ids come from the dictionary parameter in ExtractParameter and are reused by
        /// every load and by Save.
        /// </summary>
        private string _charterCruiseId;
        private string _vesselId;
        private string _parentId;
        private string _positionId;
        /// <summary>
        /// Set from the header detail's EventDateForValidation, falling back to its
        /// LastUpdatedEventDate when that is null.
        /// </summary>
        private DateTime? _eventDateForValidation;
        /// <summary>
        /// Set by SetSeaPassageSummaryAsync; Activity and the progress bar are rebuilt only when
        /// both this and SeaPassageReport are non-null.
        /// </summary>
        private SeaPassageSummary _seaPassageSummary;
        /// <summary>
        /// Assigned only in the design-time data.
        /// </summary>
        private SeaPassageReportDetailsViewModel _latestEvent;
        private SeaPassageActivity _seaPassageReport;
        private VoyageDailyOrdersCollectionViewModel _dailyOrders;
        private PosCharterHistoryCollectionViewModel _posCharterHistories;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isOffShoreVessel;
        private string _activityName;
        private SeaPassageActivityViewModel _activity;
        private VoyageActivityReport _voyageActivity;
        private PortActivityDetailsViewModel _portDetails;
        /// <summary>
        /// Nullable: true when the parameter has no IsEditable key, and null when the key holds
        /// something other than a bool.
        /// </summary>
        private bool? _isEditable;
        private DateTime? _lastReportEventDate;
        private VoyageProgressBarViewModel _seaPassageActvityProgress;
        /// <summary>
        /// Read-only orders of the whole voyage, loaded only when no charter id was passed; used as
        /// the comparison source when there is no charter history.
        /// </summary>
        private VoyageDailyOrdersCollectionViewModel _voyageOrders;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Starts as "Cancel" and becomes "Close" once a refresh finds IsEditable explicitly false.
        /// </summary>
        private string _closeButtonText = "Cancel";

        #endregion

        #region ViewModel Properties

        public SeaPassageActivity SeaPassageReport
        {
            get { return _seaPassageReport; }
            set { Set(() => SeaPassageReport, ref _seaPassageReport, value); }
        }

        public VoyageDailyOrdersCollectionViewModel DailyOrders
        {
            get { return _dailyOrders; }
            set { Set(() => DailyOrders, ref _dailyOrders, value); }
        }
        public PosCharterHistoryCollectionViewModel PosCharterHistories
        {
            get { return _posCharterHistories; }
            set { Set(() => PosCharterHistories, ref _posCharterHistories, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        /// <summary>
        /// Computed with no backing field, so the Activity setter raises its change notification on
        /// its behalf.
        /// </summary>
        public bool IsFooterVisible
        {
            get { return Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any(); }
        }

        public string ActivityName
        {
            get { return _activityName; }
            set { Set(() => ActivityName, ref _activityName, value); }
        }

        public SeaPassageActivityViewModel Activity
        {
            get { return _activity; }
            set
            {
                // Set returns true only when the reference actually changes, so IsFooterVisible is
                // re-announced only then.
                if (Set(() => Activity, ref _activity, value))
                {
                    RaisePropertyChanged(() => IsFooterVisible);
                }
            }
        }

        public VoyageActivityReport VoyageActivity
        {
            get { return _voyageActivity; }
            set
            {
                if (Set(() => VoyageActivity, ref _voyageActivity, value))
                {
                    // A null report leaves ActivityName at its previous label, so clearing
                    // VoyageActivity before a reload does not blank the title.
                    if (value != null)
                    {
                        ActivityName = value.IsVesselLoadedFlag ? "SEA PASSAGE LOADED" : "SEA PASSAGE BALLAST";
                    }
                }
            }
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }
        /// <summary>
        /// Only an explicit false switches the close button text; null does not compare equal to
        /// false.
        /// </summary>
        public bool? IsEditable
        {
            get { return _isEditable; }
            set { Set(() => IsEditable, ref _isEditable, value); }
        }

        public DateTime? LastReportEventDate
        {
            get { return _lastReportEventDate; }
            set { Set(() => LastReportEventDate, ref _lastReportEventDate, value); }
        }

        public VoyageProgressBarViewModel SeaPassageActvityProgress
        {
            get { return _seaPassageActvityProgress; }
            set { Set(() => SeaPassageActvityProgress, ref _seaPassageActvityProgress, value); }
        }

        public string CloseButtonText
        {
            get { return _closeButtonText; }
            set
            {
                Set(() => CloseButtonText, ref _closeButtonText, value);
            }
        }

        public VoyageDailyOrdersCollectionViewModel VoyageOrders
        {
            get { return _voyageOrders; }
            set { Set(() => VoyageOrders, ref _voyageOrders, value); }
        }

        public RelayCommand SaveCommand
        {
            // Created once on first access; CanSave is re-queried each time RaiseCommandChanges
            // calls RaiseCanExecuteChanged.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Outside design mode nothing is loaded here; data only arrives through RefreshAsync.
        /// </summary>
        public VoyageDailySpeedOrderDialogViewModel() : base("Daily Speed Order", "Daily Speed Order")
        {
            if (IsInDesignMode)
            {
                CreateDesignTimeData();
            }
        }

        #endregion

        #region IChildControl Implementation


        /// <summary>
        /// ExtractParameter must run before the loads because each of them reads the ids it sets.
        /// One busy entry covers the whole refresh, and the current cancellation token is released
        /// before a new one is taken for this round of calls.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameter(parameter);

            AddIsBusy();
            ReleaseCurrentCancelationToken();

            CancellationToken token = GetCurrentCancellationToken();
            try
            {

                // All seven loads run at the same time and write to separate state.
                // SetActivityDetailsAsync reads VoyageActivity, which
                // SetVoyageActivityDetailsAsync sets in parallel, so whichever call finishes last
                // applies the loaded flag to Activity.
                await Task.WhenAll(
                                   SetActivityDetailsAsync(_vesselId, _positionId, token),
                                   SetHeaderDetailsAsync(_positionId, token),
                                   SetPortDetailsAsync(_positionId, token),
                                   SetCharterOrderDetails(token),
                                   SetVoyageDailyOrders(_positionId, token),
                                   GetVesselHeaderDetail(_vesselId),
                                   SetVoyageActivityDetailsAsync(_positionId, token));

                // Awaited after the parallel batch because it reads VoyageActivity.VoyId, which
                // only exists once SetVoyageActivityDetailsAsync has finished. The change flags
                // are computed last, when DailyOrders, PosCharterHistories and VoyageOrders are
                // all in place.
                await SetVoyageOrderDetailsAsync(token);
                SetValueChangedEffectsInDailyOrders();
            }
            finally
            {
                // Keeps the busy counter balanced even when a load throws something other than a
                // cancellation.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gives the view an empty orders collection, with null vessel and position ids, before any
        /// refresh. RaiseUpdateChanges makes edits in the collection recompute the change flags;
        /// SetVoyageDailyOrders has to attach it again whenever it replaces the collection.
        /// </summary>
        protected override void Initialise()
        {
            DailyOrders = new VoyageDailyOrdersCollectionViewModel(NavigationContext, null, null, RaiseCommandChanges);
            DailyOrders.RaiseUpdateChanges = SetValueChangedEffectsInDailyOrders;
            base.Initialise();
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Waits for both the reports and the summary, then wraps the report in a new
        /// SeaPassageActivityViewModel that carries the start and end ports from the summary. If
        /// either result is missing, Activity and the progress bar keep their previous values, but
        /// RaiseCommandChanges still runs.
        /// </summary>
        private async Task SetActivityDetailsAsync(string vesselId, string positionListId, CancellationToken token)
        {
            await Task.WhenAll(
                                  SetActivityAsync(vesselId, positionListId, token),
                                  SetSeaPassageSummaryAsync(positionListId, token));

            if (SeaPassageReport != null && _seaPassageSummary != null)
            {
                Activity = new SeaPassageActivityViewModel(SeaPassageReport, NavigationContext)
                {
                    StartPortName = _seaPassageSummary.FromPortName,
                    StartPortCountryCode = _seaPassageSummary.FromCountryCode,
                    EndPortName = _seaPassageSummary.ToPortName,
                    EndPortCountryCode = _seaPassageSummary.ToCountryCode
                };

                // Copies the loaded flag if the voyage activity already exists;
                // SetVoyageActivityDetailsAsync does the same from its side when it finishes
                // later.
                if (VoyageActivity != null)
                {
                    Activity.IsVesselLoadedFlag = VoyageActivity.IsVesselLoadedFlag;
                }

                // Must follow the Activity assignment because the progress bar reads Activity's
                // total distance and its first detail.
                InitialiseSeaPassageActvityProgress();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The result is assigned unconditionally at the end, so a cancelled call replaces an
        /// earlier summary with the default value instead of keeping it.
        /// </summary>
        private async Task SetSeaPassageSummaryAsync(string posId, CancellationToken token)
        {
            SeaPassageSummary response = default(SeaPassageSummary);

            AddIsBusy();

            try
            {
                response = await  VMService.DataService.VesselServiceCoreAPI.GetSeaPassageSummary(posId, token);
            }
            catch (OperationCanceledException) { }
            finally 
            {
                RemoveIsBusy();
            }

            _seaPassageSummary = response;
        }

        private async Task SetActivityAsync(string vesselId, string positionListId, CancellationToken token)
        {
            SeaPassageActivity response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageReports(new GetSeaPassageReportsRequest { VesselId = vesselId, PositionId = positionListId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or a null reply, the previous SeaPassageReport and both dates are
            // kept.
            if (response != null)
            {
                SeaPassageReport = response;
                if (SeaPassageReport != null && SeaPassageReport.ActivityDetails != null && SeaPassageReport.ActivityDetails.Any())
                {
                    // Takes the final element in the order the service returned, without
                    // re-sorting.
                    _lastEventDate = SeaPassageReport.ActivityDetails.Last().Date;
                    // CD-type activities are skipped when choosing the event the next noon is
                    // measured from.
                    var lastEventExceptCD = SeaPassageReport.ActivityDetails.LastOrDefault(obj => obj.PositionListActivityType != EnumsHelper.GetKeyValue(SeaPassageActivityType.CD));
                    if (lastEventExceptCD != null && (lastEventExceptCD.Date != null))
                    {
                        // SpecifyKind only relabels the kind and keeps the wall-clock value, so
                        // the noon below is computed on the reported time as is.
                        var date = DateTime.SpecifyKind((DateTime)lastEventExceptCD.Date, DateTimeKind.Unspecified);
                        // Example: an event at 09:30 on day 5 gives 12:00 on day 5; events at
                        // exactly 12:00 or at 15:00 on day 5 give 12:00 on day 6, because 12:00 is
                        // not less than twelve hours.
                        _nextNoonDate = (date.TimeOfDay < TimeSpan.FromHours(12)) ? date.Date.AddHours(12) : date.Date.AddDays(1).AddHours(12);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when a charter id was passed; otherwise PosCharterHistories stays as it was,
        /// and the change flags fall back to voyage orders when it is null.
        /// </summary>
        private async Task SetCharterOrderDetails(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_charterCruiseId))
            {
                // If the call is cancelled, this freshly created empty detail, not null, is what
                // reaches the check below.
                CharterCruiseDetail charterDetails = new CharterCruiseDetail();

                AddIsBusy();

                try
                {
                    charterDetails = await VMService.DataService.VesselServiceCoreAPI.GetCharterCruiseDetailById(_charterCruiseId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (charterDetails != null)
                {
                    InitialisePosCharterHistories(charterDetails.PosCharterHistories, _charterCruiseId);
                }
            }
        }
        /// <summary>
        /// Builds the history collection only while PosCharterHistories is null, so later refreshes
        /// keep the first list until Cleanup clears it. Deleted entries are dropped and the rest
        /// are ordered newest HchOrderUpdatedDate first.
        /// </summary>
        private void InitialisePosCharterHistories(List<PosCharterHistory> posCharterHistories, string chtId)
        {
            if (PosCharterHistories == null)
            {
                PosCharterHistories = new PosCharterHistoryCollectionViewModel(posCharterHistories.Where(x => !x.HchDeleted).
                    OrderByDescending(y => y.HchOrderUpdatedDate).ToList(), chtId, null, NavigationContext);
            }
        }

        /// <summary>
        /// Charter history takes precedence over voyage orders as the comparison source; deleted
        /// daily orders are never flagged. When neither source has entries, the existing flags are
        /// left untouched.
        /// </summary>
        private void SetValueChangedEffectsInDailyOrders()
        {
            if ((DailyOrders != null) && (DailyOrders.Any(x => !x.VodDeleted)))
            {
                if (PosCharterHistories != null && PosCharterHistories.Any())
                {
                    DailyOrders.Where(x => !x.VodDeleted).ToList().ForEach(x =>
                    {
                        // Among the history entries whose range covers the order (start on or
                        // before its StartDate, and an end that is open or on or after its
                        // EndDate), the latest HchOrderUpdatedDate wins; if none covers it, the
                        // latest entry overall is used. Example: with entries running from day 1
                        // to day 10 and from day 5 with no end, an order for days 2–3 matches only
                        // the first, while an order for days 6–7 takes the day-5 entry.
                        var changedOrder = PosCharterHistories.Any(p => p.HchOrderUpdatedDate <= x.StartDate &&
                                           (p.HchOrderUpdatedToDate == null || p.HchOrderUpdatedToDate >= x.EndDate)) ?
                                PosCharterHistories.Where(p => p.HchOrderUpdatedDate <= x.StartDate &&
                                           (p.HchOrderUpdatedToDate == null || p.HchOrderUpdatedToDate >= x.EndDate)).OrderByDescending(o => o.HchOrderUpdatedDate)?.FirstOrDefault() :
                                 PosCharterHistories.OrderByDescending(p => p.HchOrderUpdatedDate)?.FirstOrDefault();

                        // Nulls count as zero on both sides, so a missing ordered speed matches a
                        // history speed of 0 and is not flagged.
                        x.IsSpeedChanged = (changedOrder != null && changedOrder.HchAvgSpeed.GetValueOrDefault() != x.OrderedSpeed.GetValueOrDefault());
                        x.IsRPMChanged = (changedOrder != null && changedOrder.HchRpm.GetValueOrDefault() != x.OrderedRPM.GetValueOrDefault());

                        // Each fuel line is compared with the history column for its fuel type.
                        x.FuelConsumptionList.ForEach(f =>
                        {
                            SetValueChangedFuelEffect(f, changedOrder);
                        });
                    });
                }
                else if (VoyageOrders != null && VoyageOrders.Any())
                {
                    // Same selection as above, using the voyage orders' StartDate and EndDate: the
                    // covering order with the latest StartDate wins, and the newest order overall
                    // is the fallback.
                    DailyOrders.Where(x => !x.VodDeleted).ToList().ForEach(x =>
                    {
                        var changedOrder = VoyageOrders.Any(p => p.StartDate <= x.StartDate &&
                                           p.EndDate >= x.EndDate) ?
                                VoyageOrders.Where(p => p.StartDate <= x.StartDate &&
                                           p.EndDate >= x.EndDate).OrderByDescending(o => o.StartDate)?.FirstOrDefault() :
                                 VoyageOrders.OrderByDescending(p => p.StartDate)?.FirstOrDefault();

                        x.IsSpeedChanged = (changedOrder != null && changedOrder.OrderedSpeed.GetValueOrDefault() != x.OrderedSpeed.GetValueOrDefault());
                        x.IsRPMChanged = (changedOrder != null && changedOrder.OrderedRPM.GetValueOrDefault() != x.OrderedRPM.GetValueOrDefault());

                        x.FuelConsumptionList.ForEach(f =>
                        {
                            // Matches by PLK_ID_FuelType. When the voyage order has no line of
                            // that type, the flag is left as it was rather than reset.
                            var v = (changedOrder.FuelConsumptionList != null && changedOrder.FuelConsumptionList.Any(c=>c.PLK_ID_FuelType == f.PLK_ID_FuelType)) ?  changedOrder.FuelConsumptionList.FirstOrDefault(c => c.PLK_ID_FuelType == f.PLK_ID_FuelType) : null;
                            if(v!=null)
                                f.IsValueChanged = (v.VocValue.GetValueOrDefault() != f.VocValue.GetValueOrDefault());
                        });
                    });
                }
            }
        }

        /// <summary>
        /// Maps the fuel line's type key to its history column: HFO to HchFo, LSFO to HchLsfo, DO
        /// to HchDo, GO to HchGo, LNG to HchLng and CargoBoilOff to HchCargoBoilOff. Any other type
        /// leaves IsValueChanged unchanged, and nulls compare as zero.
        /// </summary>
        private void SetValueChangedFuelEffect(VoyageDailyOrderFuelConsResponseViewModel f, PosCharterHistoryViewModel changedOrder)
        {
            if (f.PLK_ID_FuelType == EnumsHelper.GetKeyValue(FuelType.HFO))
            {
                f.IsValueChanged = (changedOrder.HchFo.GetValueOrDefault() != f.VocValue.GetValueOrDefault());
                
            }
            else if (f.PLK_ID_FuelType == EnumsHelper.GetKeyValue(FuelType.LSFO))
            {
                f.IsValueChanged = (changedOrder.HchLsfo.GetValueOrDefault() != f.VocValue.GetValueOrDefault());
            }
            else if (f.PLK_ID_FuelType == EnumsHelper.GetKeyValue(FuelType.DO))
            {
                f.IsValueChanged = (changedOrder.HchDo.GetValueOrDefault() != f.VocValue.GetValueOrDefault());

            }
            else if (f.PLK_ID_FuelType == EnumsHelper.GetKeyValue(FuelType.GO))
            {
                f.IsValueChanged = (changedOrder.HchGo.GetValueOrDefault() != f.VocValue.GetValueOrDefault());

            }
            else if (f.PLK_ID_FuelType == EnumsHelper.GetKeyValue(FuelType.LNG))
            {
                f.IsValueChanged = (changedOrder.HchLng.GetValueOrDefault() != f.VocValue.GetValueOrDefault());

            }
            else if (f.PLK_ID_FuelType == EnumsHelper.GetKeyValue(FuelType.CargoBoilOff))
            {
                f.IsValueChanged = (changedOrder.HchCargoBoilOff.GetValueOrDefault() != f.VocValue.GetValueOrDefault());

            }
        }

        /// <summary>
        /// Always replaces DailyOrders, even after a cancellation: it holds the loaded orders when
        /// there are any, or otherwise an empty collection bound to the current vessel and
        /// position.
        /// </summary>
        private async Task SetVoyageDailyOrders(string positionId, CancellationToken token)
        {
            List<VoyageDailyOrderDetailsResponse> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDailyOrderDetails(new GetVoyageDailyOrderDetailsRequest() { PosId = positionId, VesId = _vesselId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                DailyOrders = new VoyageDailyOrdersCollectionViewModel(response, _vesselId, _positionId, NavigationContext, RaiseCommandChanges);
            }
            else
            {
                DailyOrders = new VoyageDailyOrdersCollectionViewModel(NavigationContext, _vesselId, _positionId, RaiseCommandChanges);
            }
            // Re-attached because the collection was just replaced and the hook set in Initialise
            // belongs to the old instance.
            DailyOrders.RaiseUpdateChanges = SetValueChangedEffectsInDailyOrders;

            // IsEditable is already set by ExtractParameter before the loads start, so the label
            // can be decided here.
            if (IsEditable == false)
            {
                CloseButtonText = "Close";
            }
        }

        /// <summary>
        /// Passed as the callback to the editable daily order collections, so their edits make Save
        /// re-evaluate CanExecute. The SaveCommand getter creates the command on demand, so the
        /// check always finds one.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled when at least one order is live, or when a deleted order carries a VodId. An
        /// empty collection, or one holding only deleted rows without a VodId, disables Save.
        /// </summary>
        private bool CanSave()
        {
            return DailyOrders != null && DailyOrders.Any(x => !x.VodDeleted || !string.IsNullOrWhiteSpace(x.VodId));
        }
        /// <summary>
        /// Stamps the vessel, the position and the SeaPassageBunkerOrder type on every item from
        /// GetCollectionToSave, and the vessel on its fuel details. It then starts SaveAsync
        /// without awaiting it, so the command returns while the request is still running.
        /// </summary>
        private void Save()
        {
            if (DailyOrders != null)
            {
                var request = DailyOrders.GetCollectionToSave();
               
                if(request != null)
                {
                    request.ForEach(x =>
                    {
                        x.VesId = _vesselId;
                        x.PosId = _positionId;
                        x.PLKIdType = EnumsHelper.GetKeyValue(CharterOrderTypeEnum.SeaPassageBunkerOrder);

                        if(x.FuelConsumptionDetails != null)
                        {
                            x.FuelConsumptionDetails.ForEach(y => y.VesId = _vesselId);
                        }
                    });

                    var saveSpeedOrderRecordTask = SaveAsync(request);
                }
            }
        }

        /// <summary>
        /// DailyOrders.Validate gates the call, and a newly created token replaces the current one
        /// before posting. Only a response whose Result is true leads to the alert, the message and
        /// CloseAfterSave; a false result or a cancellation leaves the dialog open with no message.
        /// </summary>
        private async Task SaveAsync(List<VoyageDailyOrderDetailsResponse> request)
        {
            if (request != null && DailyOrders.Validate())
            {
                UpdateResponse<bool> response = null;

                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.SaveVoyageDailyOrderDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Daily Speed Orders Created Successfully.");
                    // _parentId is the messenger token, so only recipients registered under that
                    // token receive the new lookup view model.
                    Messenger.Default.Send(new CharterDetailLookupViewModel(), _parentId);
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// PortDetails is replaced only on a non-null reply; a cancellation keeps the previous view
        /// model.
        /// </summary>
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
            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }
        /// <summary>
        /// Any other parameter type is ignored, leaving the ids from an earlier refresh. The
        /// VoyageActivity, VesselId and PositionId keys are indexed directly, so a dictionary
        /// without them throws KeyNotFoundException. CharterId, ParentId and IsEditable are
        /// optional, and Convert.ToString turns a null value into an empty string.
        /// </summary>
        private void ExtractParameter(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var dictionary = (Dictionary<string, object>)parameter;
                VoyageActivity = dictionary["VoyageActivity"] as VoyageActivityReport;
                _vesselId = Convert.ToString(dictionary["VesselId"]);
                _positionId = Convert.ToString(dictionary["PositionId"]);
                _charterCruiseId = dictionary.ContainsKey("CharterId") ? dictionary["CharterId"] as string : null;
                _parentId = dictionary.ContainsKey("ParentId") ? dictionary["ParentId"] as string : null;
                // A missing key means editable; a value that is not a bool gives null.
                IsEditable = dictionary.ContainsKey("IsEditable") ? dictionary["IsEditable"] as bool? : true;
            }
        }

        /// <summary>
        /// On cancellation or a null reply, LastReportEventDate and the validation date from the
        /// previous refresh are kept.
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, CancellationToken token)
        {
            SeaPassageHeaderDetail headerDetail = null;

            AddIsBusy();
            try
            {
                headerDetail = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest
                {
                    PositionListId = posId,
                    SpaId = null
                }, token);
            }

            catch (OperationCanceledException) { }

            finally
            {
                RemoveIsBusy();
            }

            if (headerDetail != null)
            {
                LastReportEventDate = headerDetail.LastUpdatedEventDate;
                _eventDateForValidation = (headerDetail.EventDateForValidation != null) ?
                    headerDetail.EventDateForValidation : headerDetail.LastUpdatedEventDate;
            }
        }

        /// <summary>
        /// Takes no cancellation token, so this load does not follow the refresh's token. The
        /// header view model is created once and reused with only its VesselId changing.
        /// IsOffShoreVessel is recomputed even when the id is blank, from whatever header exists.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                if (VesselHeaderDetail == null)
                {
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }

                VesselHeaderDetail.VesselId = vesselId;

                AddIsBusy();

                await VesselHeaderDetail.RefreshDetail();

                RemoveIsBusy();
            }

            // Compares the vessel's generic type id with the OffShore key.
            IsOffShoreVessel = (VesselHeaderDetail != null) && VesselHeaderDetail.VesselDetail.VgtId == EnumsHelper.GetKeyValue(VesselGenericType.OffShore);
        }

        /// <summary>
        /// Clears VoyageActivity first, so the value set by ExtractParameter is gone while the call
        /// runs, and for good if it is cancelled. ActivityName keeps its label because the setter
        /// skips null. On success the loaded flag is pushed to Activity if it already exists.
        /// </summary>
        private async Task SetVoyageActivityDetailsAsync(string posId, CancellationToken token)
        {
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

            if (VoyageActivity != null && Activity != null)
            {
                Activity.IsVesselLoadedFlag = VoyageActivity.IsVesselLoadedFlag;
            }
        }

        /// <summary>
        /// Cleans up any earlier progress bar before building a new one from the summary; without a
        /// summary the bar stays null.
        /// </summary>
        private void InitialiseSeaPassageActvityProgress()
        {
            if (SeaPassageActvityProgress != null)
            {
                SeaPassageActvityProgress.Cleanup();
                SeaPassageActvityProgress = null;
            }

            if (_seaPassageSummary != null)
            {
                // True when the first activity detail is of type PEA, and null when there are no
                // details, which counts as false below.
                bool? isDeletion = (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
                                      ? Activity.ActivityDetails.First().PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.PEA)
                                      : (bool?)null;

                // Example: with a summary distance of 1000 and Activity.TotalDistance of 500, the
                // bar shows 500 sailed of 1000; when isDeletion is true, both values are 500.
                SeaPassageActvityProgress = new VoyageProgressBarViewModel(_seaPassageSummary.VesselProfileType, _seaPassageSummary.WeatherDetail)
                {
                    TotalDistance = (!isDeletion.GetValueOrDefault()) ? _seaPassageSummary.TotalDistance : (decimal)Activity.TotalDistance.GetValueOrDefault(),
                    SailedDistance = (decimal)Activity.TotalDistance.GetValueOrDefault(),

                    FromPortName = _seaPassageSummary.FromPortName,
                    FromPortCountryCode = _seaPassageSummary.FromCountryCode,
                    FromPortEventDate = _seaPassageSummary.FromDate,

                    ToPortName = _seaPassageSummary.ToPortName,
                    ToPortCountryCode = _seaPassageSummary.ToCountryCode,
                    ToPortEventDate = _seaPassageSummary.ToDate
                };
            }

            // The last event position is the Activity text of the first detail.
            if (SeaPassageActvityProgress != null && Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                SeaPassageActvityProgress.LastEventPosition = Activity.ActivityDetails.First().Activity;
            }
        }

        /// <summary>
        /// Tops up the mapped dictionary. With a single entry other than DO, DO is added; with DO
        /// alone, HFO is always added because it comes first in consumption order and is missing.
        /// With no entries, HFO and DO are added if present. Two or more entries are returned as
        /// they are. Example: {GO} becomes {GO, DO}, and {DO} becomes {DO, HFO}.
        /// </summary>
        private Dictionary<string, Tuple<decimal, decimal>> GetTopTwoFuelConsumptionDetails(List<SeaPassageHeaderStatistic> seaPassageStatistics)
        {
            var dic = GetMappedFuelConsumActualAndCharterByFuelTypeInRequiredOrder(seaPassageStatistics);

            if (dic.Count == 1)
            {
                if (!dic.Keys.Contains("DO"))
                {
                    var doStat = seaPassageStatistics.FirstOrDefault(obj => obj.Title == "DO");
                    dic.Add("DO", new Tuple<decimal, decimal>(doStat.FirstCount, doStat.SecondCount));
                }
                else
                {
                    foreach (var fuelType in GetFuelTypeByConsumptionOrder())
                    {
                        if (!dic.Keys.Contains(fuelType))
                        {
                            var stat = seaPassageStatistics.FirstOrDefault(obj => obj.Title == fuelType);
                            dic.Add(fuelType, new Tuple<decimal, decimal>(stat.FirstCount, stat.SecondCount));
                            break;
                        }
                    }
                }
            }
            else if (dic.Count == 0)
            {
                var hfo = seaPassageStatistics.FirstOrDefault(obj => obj.Title == "HFO");
                if (hfo != null)
                {
                    dic.Add("HFO", new Tuple<decimal, decimal>(hfo.FirstCount, hfo.SecondCount));
                }
                var go = seaPassageStatistics.FirstOrDefault(obj => obj.Title == "DO");
                if (go != null)
                { dic.Add("DO", new Tuple<decimal, decimal>(go.FirstCount, go.SecondCount)); }
            }
            return dic;
        }

        /// <summary>
        /// Walks the fuel types in consumption order and keeps each matching statistic as a
        /// (FirstCount, SecondCount) pair, but only when SecondCount is non-zero. A null statistics
        /// list gives an empty dictionary.
        /// </summary>
        private Dictionary<string, Tuple<decimal, decimal>> GetMappedFuelConsumActualAndCharterByFuelTypeInRequiredOrder(List<SeaPassageHeaderStatistic> seaPassageStatistics)
        {
            Dictionary<string, Tuple<decimal, decimal>> dic = new Dictionary<string, Tuple<decimal, decimal>>();

            foreach (var fuelType in GetFuelTypeByConsumptionOrder())
            {
                if (seaPassageStatistics != null && seaPassageStatistics.Any(obj => obj.Title == fuelType))
                {
                    SeaPassageHeaderStatistic statistic = seaPassageStatistics.FirstOrDefault(obj => obj.Title == fuelType);
                    if (statistic.SecondCount != decimal.Zero) { dic.Add(fuelType, new Tuple<decimal, decimal>(statistic.FirstCount, statistic.SecondCount)); }
                }
            }
            return dic;
        }

        /// <summary>
        /// A fixed priority list compared against SeaPassageHeaderStatistic.Title, so the strings
        /// must match the titles exactly. A new list is built on each call.
        /// </summary>
        private List<string> GetFuelTypeByConsumptionOrder()
        {
            return new List<string>() { "HFO", "GO", "LFO", "DO",
                "LNG Bunker", "Cargo Boil Off" };
        }

        /// <summary>
        /// Builds a sample event, activity, summary and weather details for the designer, then the
        /// progress bar. The bar is built last because it reads Activity and _seaPassageSummary.
        /// </summary>
        private void CreateDesignTimeData()
        {
            // These sample values feed the distances of the weather details below.
            decimal totalDistance = 1000;
            decimal distance_In_Log_NDE = 150;
            decimal breakInPassage_BWA = 20;
            decimal BadWeatherAlert = 300;

            HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            INavigationContext dContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

            _latestEvent = new SeaPassageReportDetailsViewModel(NavigationContext)
            {
                Date = DateTime.Now,
                PositionListActivityType = EnumsHelper.GetKeyValue(SeaPassageActivityType.SOSP),
                FOROB = 30,
                FoCharterRequirementLoaded = 35,
                GOROB = 40,
                GoCharterRequirementLoaded = 80,
                DOROB = 30,
                DoCharterRequirementLoaded = 40,
                LSFOROB = 30,
                LsfoCharterRequirementLoaded = 60,
                LNGROB = 30,
                LNGCharterRequirementLoaded = 40,
                Activity = "30° 38' S  153° 26' E",
                Speed = 23.65f,
                IsAverageSpeedError = true,
                Fo = 6.23f,
                IsNoonIncomplete = true,
                IsIDL = true,
            };

            // The activity's only detail is the sample event's entity, so the progress bar takes
            // its last event position from that event.
            Activity = new SeaPassageActivityViewModel(new SeaPassageActivity
            {
                TotalDistance = 500,
                TotalTime = "24:00",
                TotalFo = 25,
                TotalGo = 30,
                ActivityDetails = new List<SeaPassageReportDetails>() { _latestEvent.Entity }
            }, NavigationContext) { IsVesselLoadedFlag = true };

            _seaPassageSummary = new SeaPassageSummary
            {
                TotalDistance = totalDistance,
                FromDate = DateTime.Now,
                ToDate = DateTime.Now.AddDays(3),
                FromCountryCode = "SGP",
                FromPortName = "Andorra la Vella",
                ToCountryCode = "GBR",
                ToPortName = "Escaldes-Engordany",
                VesselProfileType = EnumsHelper.GetKeyValue(VesselProfileType.BulkCarrier),
                WeatherDetail = new List<VoyageActivityBadWeatherDetail>
                                    {
                                        new VoyageActivityBadWeatherDetail
                                        {
                                            // Three sample weather entries, mixing passage breaks
                                            // and bad-weather alerts at different log and passage
                                            // distances.
                                            IsBreakInPassage = true,
                                            BadWeatherAlert = true,
                                            DistanceLog = 0,
                                            DistanceOnPassage = 0
                                        },
                                        new VoyageActivityBadWeatherDetail
                                        {
                                            BadWeatherAlert = true,
                                            DistanceLog = distance_In_Log_NDE,
                                            DistanceOnPassage = breakInPassage_BWA
                                        },
                                        new VoyageActivityBadWeatherDetail
                                        {
                                            IsBreakInPassage = true,
                                            DistanceLog = BadWeatherAlert,
                                            DistanceOnPassage = breakInPassage_BWA
                                        }
                                    }
            };
            InitialiseSeaPassageActvityProgress();
        }

        /// <summary>
        /// Runs only when the voyage activity has a VoyId and no charter id was passed. The
        /// voyage's orders are wrapped with IsReadOnly set and no command callback; a null reply or
        /// a cancellation keeps the previous VoyageOrders.
        /// </summary>
        private async Task SetVoyageOrderDetailsAsync(CancellationToken token)
        {
            if (VoyageActivity != null && !string.IsNullOrWhiteSpace(VoyageActivity.VoyId) && string.IsNullOrWhiteSpace(_charterCruiseId))
            {
                AddIsBusy();
                try
                {
                    var response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDetails(VoyageActivity.VoyId, token);
                    if (response != null)
                    {
                        VoyageOrders = new VoyageDailyOrdersCollectionViewModel(response.VoyageOrders, _vesselId, _positionId, NavigationContext, null);
                        VoyageOrders.IsReadOnly = true;
                    }
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Each child view model is cleaned up and nulled before base.Cleanup. Since
        /// PosCharterHistories becomes null, a later refresh rebuilds the history. VoyageOrders is
        /// cleared through its field, so no change notification is raised for it.
        /// </summary>
        public override void Cleanup()
        {
            if (DailyOrders != null)
            {
                DailyOrders.Cleanup();
                DailyOrders = null;
            }

            if (PosCharterHistories != null)
            {
                PosCharterHistories.Cleanup();
                PosCharterHistories = null;
            }

            if (SeaPassageActvityProgress != null)
            {
                SeaPassageActvityProgress.Cleanup();
                SeaPassageActvityProgress = null;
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

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (_voyageOrders != null)
            {
                _voyageOrders.Cleanup();
                _voyageOrders = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
