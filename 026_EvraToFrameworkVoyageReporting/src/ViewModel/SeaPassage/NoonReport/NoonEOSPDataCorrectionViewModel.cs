/*
 * Loads a sea passage noon or EOSP report so it can be corrected, then hands saved results on.
 * RefreshAsync reads a VoyageListParameter and builds the child view models: navigation, fuel ROB,
 * details, running hours and break in passage. It then runs the data loads in parallel under one
 * cancellation token. If the server returns no noon report but previous sea passage details exist,
 * it builds a new report seeded from those details. The report's SaveExecuted event stores any sea
 * passage breaks and then runs the post-save actions.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel : BaseNavigationViewModel
    {
        #region Declarations

        private List<PortEventAttributeDetail> _tankList;
        private List<PortEventAttributeMappingDetail> _consumptionList;
        /// <summary>
        /// True only while RefreshAsync runs. It is set at the start and cleared at the end, even
        /// when the parameter is unusable.
        /// </summary>
        private bool _isInitialised;
        /// <summary>
        /// Seed data for CreateNewNoonReportDetails. RefreshAsync builds a new report only when
        /// this is non-null and no saved report came back.
        /// </summary>
        private PreviousSeaPassageDetails _previousSeaPassageDetails;
        /// <summary>
        /// Parameter from the latest RefreshAsync call. OnGetEospDate, OnGetPlaId and OnGetSpaId
        /// all read it, and each returns null when it is absent.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Filled by SetHeaderDetailsAsync, and only when the parameter allows editing the view.
        /// </summary>
        private SeaPassageHeaderDetail _headerDetailForEdit;
        private ValidateCargoDischargeResponse _validateCargoDischargeResponse;
        private string _vesselId;
        private VesselUserMain _currentUser;
        private bool _enableCargoBoilOffForConsumption;
        private string _currentEventLabel;
        /// <summary>
        /// Copied from the parameter and pushed into FuelROB.CanEditConsumption and
        /// RunningHours.CanEditRunningHrs, so both children share one edit rule.
        /// </summary>
        private bool _canEditConsumption;
        private decimal? _totalDGRunningHrs;
        private decimal? _totalBoilerRunningHrs;
        private decimal? _totalIGSRunningHrs;
        private decimal? _totalMEConsumption;
        private decimal? _totalDGConsumption;
        private decimal? _totalBoilerConsumption;
        private decimal? _totalIGSConsumption;
        private string _dvrId;
        private decimal? _serviceSpeedDecimal;
        private decimal? _expectedDistance;
        private string _enhancedNoonReportId;
        private List<DigitalVerificationDetailResponse> _digitalVerificationAttributes;
        private List<DigitalVerificationDetailResponse> digitalVerifications;
        private List<DigitalVerificationDetailResponse> _verificationAttributeData;
        /// <summary>
        /// Each assigned report gets this label through SetCurrentEventLabel, whether it was loaded
        /// or newly built.
        /// </summary>
        private List<string> _outsideRangeFields;
        #endregion Declarations

        #region Properties

        public VoyageActivityReport VoyageActivity { get; set; }

        private NoonNavigationViewModel _navigation;
        /// <summary>
        /// Every property setter goes through the MvvmLight Set helper, which stores the value and
        /// raises PropertyChanged only when the value differs.
        /// </summary>
        public NoonNavigationViewModel Navigation
        {
            get { return _navigation; }
            set
            {
                Set(() => Navigation, ref _navigation, value);
            }
        }

        private NoonReportDetailsViewModel _noonReport;
        public NoonReportDetailsViewModel NoonReport
        {
            get { return _noonReport; }
            set
            {
                Set(() => NoonReport, ref _noonReport, value);
            }
        }

        private NoonRunningHoursViewModel _runningHours;
        public NoonRunningHoursViewModel RunningHours
        {
            get { return _runningHours; }
            set
            {
                Set(() => RunningHours, ref _runningHours, value);
            }
        }

        private NoonFuelROBViewModel _fuelROB;
        public NoonFuelROBViewModel FuelROB
        {
            get { return _fuelROB; }
            set
            {
                Set(() => FuelROB, ref _fuelROB, value);
            }
        }

        private bool _isLastEvent;
        /// <summary>
        /// RefreshAsync resets this to true on every call, before any data is loaded.
        /// </summary>
        public bool IsLastEvent
        {
            get { return _isLastEvent; }
            set
            {
                Set(() => IsLastEvent, ref _isLastEvent, value);
            }
        }

        private bool _isFutureActivityAlreadyStarted = false;
        /// <summary>
        /// RefreshAsync resets this to false on every call.
        /// </summary>
        public bool IsFutureActivityAlreadyStarted
        {
            get { return _isFutureActivityAlreadyStarted; }
            set
            {
                Set(() => IsFutureActivityAlreadyStarted, ref _isFutureActivityAlreadyStarted, value);
            }
        }

        private string _templateName;
        /// <summary>
        /// Compared against two literal template names to set IsDailyEventReport and
        /// IsSeaPassageBasicTemplate; a null or blank name leaves both false.
        /// </summary>
        public string TemplateName
        {
            get { return _templateName; }
            set
            {
                Set(() => TemplateName, ref _templateName, value);
            }
        }

        private bool _isDailyEventReport;
        public bool IsDailyEventReport
        {
            get { return _isDailyEventReport; }
            set
            {
                Set(() => IsDailyEventReport, ref _isDailyEventReport, value);
            }
        }

        private NoonDetailsViewModel _details;
        public NoonDetailsViewModel Details
        {
            get { return _details; }
            set
            {
                Set(() => Details, ref _details, value);
            }
        }

        private NoonBreakInPassageViewModel _breakInPassage;
        public NoonBreakInPassageViewModel BreakInPassage
        {
            get { return _breakInPassage; }
            set
            {
                Set(() => BreakInPassage, ref _breakInPassage, value);
            }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        private PortActivityDetailsViewModel _portDetails;
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set
            {
                Set(() => PortDetails, ref _portDetails, value);
            }
        }

        private bool _canEditView;
        public bool CanEditView
        {
            get { return _canEditView; }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        private bool _canShowIDL;
        /// <summary>
        /// True only when the activity type is SeaPassage and the parameter's CanShowIDL flag is
        /// also set.
        /// </summary>
        public bool CanShowIDL
        {
            get { return _canShowIDL; }
            set
            {
                Set(() => CanShowIDL, ref _canShowIDL, value);
            }
        }

        private string _saveButtonContent;
        /// <summary>
        /// Set to "Save" only when a noon report exists once RefreshAsync finishes; otherwise it
        /// keeps its earlier value.
        /// </summary>
        public string SaveButtonContent
        {
            get
            {
                return _saveButtonContent;
            }
            set
            {
                Set(() => SaveButtonContent, ref _saveButtonContent, value);
            }
        }

        private SpecialisedObservableCollection<BookmarkItem> _bookmarkItems;
        public SpecialisedObservableCollection<BookmarkItem> BookmarkItems
        {
            get
            {
                return _bookmarkItems;
            }
            set
            {
                Set(() => BookmarkItems, ref _bookmarkItems, value);
            }
        }

        private DateTime? _lastEventDate;

        public DateTime? LastEventDate
        {
            get { return _lastEventDate; }
            set { Set(() => LastEventDate, ref _lastEventDate, value); }
        }

        private bool _isdataCorrectionView;
        /// <summary>
        /// Taken directly from the parameter's ISDataCorrectionView flag during refresh.
        /// </summary>
        public bool IsDataCorrectionView
        {
            get { return _isdataCorrectionView; }
            set
            {
                Set(() => IsDataCorrectionView, ref _isdataCorrectionView, value);
            }
        }

        private bool _isSeaPassageBasicTemplate;
        public bool IsSeaPassageBasicTemplate
        {
            get { return _isSeaPassageBasicTemplate; }
            set
            {
                Set(() => IsSeaPassageBasicTemplate, ref _isSeaPassageBasicTemplate, value);
            }
        }

        #endregion Properties

        #region Commands

        private RelayCommand _completeCommand;
        public RelayCommand CompleteCommand
        {
            // Created on first access, then reused. Its can-execute state is rechecked through
            // RaiseCommandChanges whenever the noon report changes.
            get { return _completeCommand ?? (_completeCommand = new RelayCommand(CompleteNoonReport, CanCompleteNoonReport)); }
        }

        #endregion Commands

        #region Constructor
        /// <summary>
        /// Outside design mode this only sets the titles; the real children are built in
        /// RefreshAsync. In design mode it builds default children and initialises them so the
        /// designer has something to show.
        /// </summary>
        public NoonEOSPDataCorrectionViewModel()
            : base("Data Correction", "Data Correction", null)
        {
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                Navigation = new NoonNavigationViewModel();
                RunningHours = new NoonRunningHoursViewModel();
                FuelROB = new NoonFuelROBViewModel();
                Details = new NoonDetailsViewModel();
                BreakInPassage = new NoonBreakInPassageViewModel();

                InitialiseChildObjects();
                Initialise();
            }
        }

        #endregion Constructor

        #region Refresh
        /// <summary>
        /// Does nothing but reset flags and bookmark validation unless the parameter carries both
        /// VesselId and PosId. The vessel header loads first and the vessel configuration second;
        /// the remaining loads then run in parallel. The noon report and edit header load last,
        /// because they need SpaId.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _isInitialised = true;
            _parameter = parameter as VoyageListParameter;
            IsLastEvent = true;
            IsFutureActivityAlreadyStarted = false;
            // These values are copied whenever a parameter is given, even if the VesselId/PosId
            // check below fails.
            if (_parameter != null)
            {
                _canEditConsumption = _parameter.CanEditConsumption;
                _dvrId = _parameter.DvrId;
                _enhancedNoonReportId = _parameter.EnhancedNoonReportId;
            }
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                _vesselId = _parameter.VesselId;
                VoyageActivity = _parameter.VoyageActivity;
                CanEditView = true;
                _currentEventLabel = _parameter.EventLabel;

                this.IsDataCorrectionView = _parameter.ISDataCorrectionView;
                // IDL display needs both the SeaPassage activity type and the caller's permission.
                this.CanShowIDL = _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.SeaPassage) && _parameter.CanShowIDL;

                TemplateName = _parameter.TemplateName;

                // Passed into NoonDetailsViewModel so the details view can treat an EOSP at
                // anchorage differently from a sea passage.
                var isEOSP = _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.EospAtAnchorage);

                await GetVesselHeaderDetail(_parameter.VesselId);

                // Always true here, so every child view model below is created with validation
                // enabled.
                var canValidate = true;

                // Setting booleans for the Daily event report and the basic Sea Passage templates
                IsDailyEventReport = !string.IsNullOrWhiteSpace(TemplateName) && TemplateName == "DailyEventLogTemplate";
                IsSeaPassageBasicTemplate = !string.IsNullOrWhiteSpace(TemplateName) && TemplateName == "SeaPassageNoonReportBasicTemplate";

                InitialiseBookmarkItems();
                // A new navigation child is created on each refresh, and its break-distance and
                // EOSP-date callbacks are wired to this view model.
                Navigation = new NoonNavigationViewModel(NavigationContext, _parameter.CanEditView, canValidate, _currentEventLabel);
                Navigation.GetTotalBreakDist += OnGetTotalBreakDist;
                Navigation.GetEospDate += OnGetEospDate;
                this.FuelROB = new NoonFuelROBViewModel(NavigationContext, _parameter.CanEditView, canValidate, true, false, _vesselId, true)
                {
                    CanEditConsumption = _canEditConsumption
                };

                Details = new NoonDetailsViewModel(NavigationContext, _parameter.CanEditView, isEOSP, _parameter.IsNoonIncompleted, this.IsDailyEventReport, this.IsSeaPassageBasicTemplate, false);
                RunningHours = new NoonRunningHoursViewModel(NavigationContext, _parameter.PlaId, _parameter.CanEditView, canValidate)
                {
                    CanEditRunningHrs = _canEditConsumption
                };
                // The null-conditional chain passes a null date when Navigation has no
                // NoonReportNavigation at this point.
                BreakInPassage = new NoonBreakInPassageViewModel(NavigationContext, Navigation?.NoonReportNavigation?.Date, _parameter.CanEditView, false, _parameter.VesselId, _parameter.SpaId, canValidate);

                // The previous token is released before a new one is made. One token is shared by
                // every load in this refresh so they can be cancelled together.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();
                await GetVesselConfigurationAsync(_parameter.VesselId, token);
                // These six loads run concurrently and share the token; refresh continues only
                // after all of them complete.
                await Task.WhenAll(InitialiseLookupsAsync(token), SetPortDetailsAsync(_parameter.PosId, token), SetPreviousNoonReportDetailAsync(_parameter.SpaId, _parameter.PosId, _parameter.VesselId, token), GetPortCallFuelCosumptionDetails(token), ValidateCargoDischargeAsync(_parameter.VesselId, token), SetServiceSpeedDetailAsync(_parameter.VesselId, token));

                // Cleared so that a report from an earlier refresh does not survive when none is
                // loaded or built this time.
                NoonReport = null;
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId))
                {
                    // Loads the saved noon report and the edit header together. If no report comes
                    // back, the fallback below builds one only when previous sea passage details
                    // were loaded.
                    await Task.WhenAll(SetNoonReportDetailsAsync(_parameter.SpaId, _parameter.PosId, token), SetHeaderDetailsAsync(_parameter.PosId, _parameter.SpaId, token));
                    if (_parameter != null && NoonReport == null && _previousSeaPassageDetails != null)
                    {
                        CreateNewNoonReportDetails(_parameter.PosId, _parameter.VesselId);
                    }
                }
                // Child initialisation, change tracking and shared-property binding run only after
                // every load has finished, so they see the final NoonReport.
                InitialiseChildObjects();

                AttachPropertyChange();
                SetAndBindSharedProperty();
                if (this.NoonReport != null)
                {
                    SaveButtonContent = "Save";
                }
            }
            // Cleared on both paths, so bookmark validation always runs with initialisation
            // finished.
            _isInitialised = false;
            UpdateBookMarkValidation();
        }

        /// <summary>
        /// Handler for Navigation.GetEospDate; returns the caller's EOSP date, or null when there
        /// is no parameter.
        /// </summary>
        private DateTime? OnGetEospDate()
        {
            return _parameter?.EospDate;
        }

        private string OnGetPlaId()
        {
            if (_parameter != null)
            {
                return _parameter.PlaId;
            }
            return null;
        }

        private string OnGetSpaId()
        {
            if (_parameter != null)
            {
                return _parameter.SpaId;
            }
            return null;
        }

        /// <summary>
        /// Rechecks CompleteCommand only if it has already been created, then lets the base class
        /// refresh its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_completeCommand != null)
            {
                _completeCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion Refresh

        #region Public methods
        /// <summary>
        /// Routes fuel ROB change notifications into a full command re-evaluation.
        /// </summary>
        private void FuelRobRaiseExternalChanges()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// AddIsBusy and RemoveIsBusy are paired through finally, so the busy count stays balanced
        /// even on cancellation. A cancelled or empty response leaves PortDetails unchanged.
        /// </summary>
        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            PortActivityDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException)
            {
            }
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
        /// Skipped entirely when there is no parameter or the view is read-only, so
        /// _headerDetailForEdit is filled only for editable views.
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, string spaId, CancellationToken token)
        {
            if (_parameter != null && _parameter.CanEditView)
            {
                SeaPassageHeaderDetail response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest { PositionListId = posId, SpaId = spaId }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    _headerDetailForEdit = response;
                }
            }
        }
        #endregion Public methods

        #region Private methods
        /// <summary>
        /// Builds an unsaved report for the next noon after the previous event. If SpaDate is
        /// 08:30, the report is dated 12:00 the same day with 3.5 steaming hours. At 15:00 it moves
        /// to 12:00 the next day with 21 hours. At exactly 12:00 it also rolls to the next day,
        /// giving 24 hours. Nothing is built when SpaDate has no value.
        /// </summary>
        private void CreateNewNoonReportDetails(string posId, string vesId)
        {
            if (_previousSeaPassageDetails != null && _previousSeaPassageDetails.SpaDate.HasValue)
            {
                // Duplicates are removed before the running-hour rows are copied below, so each
                // part appears once in the new report.
                _previousSeaPassageDetails.VoyageRunningHourFigures = FilterDuplicatePrevRunningHrs(_previousSeaPassageDetails.VoyageRunningHourFigures);
                var noonReportDate = _previousSeaPassageDetails.SpaDate.Value;
                // TimeOfDay below 12:00 keeps the same date; anything at or after 12:00 moves to
                // noon of the following day.
                noonReportDate = noonReportDate.TimeOfDay < TimeSpan.FromHours(12) ? noonReportDate.Date.AddHours(12) : noonReportDate.Date.AddDays(1).AddHours(12);
                var isSeaPassage = _parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.SeaPassage);
                var steamTimeSpan = noonReportDate.Subtract(_previousSeaPassageDetails.SpaDate.Value);

                // Marked as an incomplete event, because no saved record exists for this report
                // yet.
                var nrDetails = new NoonReportDetailsViewModel(NavigationContext, false)
                {
                    SPAIsIncompleteEvent = true
                };

                nrDetails.NoonReportConsumptionCapacityRob = new NoonReportConsumptionCapacityRob
                {
                    PosId = posId,
                    VesId = vesId
                };
                nrDetails.NoonReportFreshWaterLubeOil = new NoonReportFreshWaterLubeOil
                {
                    PlaId = _parameter.PlaId,
                    PosId = posId
                };

                nrDetails.NoonReportNvaigation = new NoonReportNavigation
                {
                    PlaId = _parameter.PlaId,
                    PosId = posId,
                    VesId = vesId,
                    Date = noonReportDate,
                    SteamD = (float)steamTimeSpan.TotalHours,
                    SteamTime = NoonReportNavigationViewModel.GetFormattedTimeString(steamTimeSpan),
                    DistGo = isSeaPassage ? _previousSeaPassageDetails.TotalDistance - _previousSeaPassageDetails.DistanceTravelled : 0,
                    ShipTime = 0
                };
                nrDetails.NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutput
                {
                    PosId = posId,
                    VesId = vesId,
                    CounterRollover = 0,
                    TotRev1 = _previousSeaPassageDetails.TotalRev,
                    TotRev2 = _previousSeaPassageDetails.VesCountFit == 0 ? (float?)0 : null
                };

                nrDetails.NoonReportVesselDraft = new NoonReportVesselDraft
                {
                    PlaId = _parameter.PlaId,
                    PosId = posId,
                    VesId = vesId,
                    SpaDrftFwdD = _previousSeaPassageDetails.FwdDraft,
                    SpaDraftMidD = (decimal?)_previousSeaPassageDetails.MidDraft,
                    SpaDrftAftD = _previousSeaPassageDetails.AftDraft,
                    SpaDraftMeanD = (_previousSeaPassageDetails.FwdDraft != null || _previousSeaPassageDetails.AftDraft != null) ? (decimal?)((_previousSeaPassageDetails.FwdDraft.GetValueOrDefault() + _previousSeaPassageDetails.AftDraft.GetValueOrDefault()) / 2) : null,
                };
                nrDetails.NoonReportWeather = new NoonReportWeather
                {
                    PlaId = _parameter.PlaId,
                    PosId = posId,
                    VesId = vesId
                };
                // Each previous running-hour figure becomes both Previous and Total, with null
                // turned into 0, so the new report starts with no hours added.
                nrDetails.VoyageRunningHourList = _previousSeaPassageDetails.VoyageRunningHourFigures.Select(obj => new VoyageRunningHour
                {
                    PosId = posId,
                    VesId = vesId,
                    FieldName = obj.FieldName,
                    Previous = obj.Previous ?? 0,
                    PartCode = obj.PartCode,
                    PartName = obj.PartName,
                    Total = obj.Previous ?? 0
                }).ToList();

                nrDetails.FuelRob = new NoonReportFuelRob
                {
                    PosId = posId,
                    VesId = vesId
                };

                NoonReport = nrDetails;
                NoonReport.SetCurrentEventLabel(_currentEventLabel);
                // Subscribing here lets saves of a newly built report follow the same post-save
                // path as a loaded one.
                NoonReport.SaveExecuted += NoonReportSaveExecuted;
            }
        }
        /// <summary>
        /// Groups rows by PartName, with null names forming one group. Each group keeps its first
        /// row whose Previous is above 0, or else its first row. For example, part A with Previous
        /// null and then 120 keeps the 120 row. Groups appear in the order their first row
        /// appeared.
        /// </summary>
        private List<VoyageRunningHour> FilterDuplicatePrevRunningHrs(List<VoyageRunningHour> prevRunningHrs)
        {
            return prevRunningHrs
                    .GroupBy(obj => obj.PartName)
                    .SelectMany(obj => new List<VoyageRunningHour>() { obj.FirstOrDefault(runHrs => runHrs.Previous.GetValueOrDefault() > 0) ?? obj.FirstOrDefault() })
                    .ToList();
        }
        /// <summary>
        /// A cancelled request leaves the response null, so NoonReport is not assigned.
        /// RefreshAsync may then build a new report from previous sea passage details.
        /// </summary>
        private async Task SetNoonReportDetailsAsync(string spaId, string posId, CancellationToken token)
        {
            NoonReportDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest { SpaId = spaId, PosId = posId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Add default values for unsaved running hours when Total and Previous is null
                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    response.VoyageRunningHourList.ForEach(obj =>
                    {
                        // A row with no VrhId has never been saved, so its null Previous and Total
                        // become 0 before the report view model is built.
                        if (string.IsNullOrWhiteSpace(obj.VrhId))
                        {
                            obj.Previous = obj.Previous.GetValueOrDefault();
                            obj.Total = obj.Total.GetValueOrDefault();
                        }
                    });
                }

                NoonReport = new NoonReportDetailsViewModel(response, NavigationContext);
                // Loaded reports are flagged as data-corrected before SetReasonValidation runs.
                NoonReport.IsDataCorrected = true;
                NoonReport.SetReasonValidation();
                // Each change to the report re-evaluates CompleteCommand through
                // RaisePropertyChange.
                NoonReport.PropertyChanged += RaisePropertyChange;
                NoonReport.SaveExecuted += NoonReportSaveExecuted;
                NoonReport.SetCurrentEventLabel(_currentEventLabel);
            }
        }
        private void RaisePropertyChange(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Async void event handler that acts only when the event reports success. Sea passage
        /// breaks are stored before OnSaveExecutedActions runs. A sender that is not a
        /// NoonReportDetailsViewModel goes straight to ClosingActions.
        /// </summary>
        private async void NoonReportSaveExecuted(object sender, EventArgs<bool> arg)
        {
            if (arg != null && arg.Data)
            {
                var response = sender as NoonReportDetailsViewModel;
                if (response != null)
                {
                    if (response.SeaPassageBreaks != null && response.SeaPassageBreaks.Any())
                    {
                        await SaveVesselModuleAssociationMappingAsync(response.SeaPassageBreaks);
                    }

                    await OnSaveExecutedActions(response.Entity);
                }
                else
                {
                    ClosingActions();
                }
            }
        }
        #endregion Private methods
    }
}
