/*
 * Drives a screen that imports port call events read from an XML payload, checks each against
 * vessel and port data, and saves the ones that imported successfully as port event reports.
 * RefreshAsync takes a VoyageListParameter and loads lookup tables, vessel, port, draft and
 * remaining-on-board data from the core API in concurrent batches. It then builds the date-ordered
 * Events list from the parameter's shared ExternalData. Each event view model gets callbacks into
 * this class, so it can turn raw readings into lookup identifiers and read the shared vessel, port
 * and summary data. Editing one event re-feeds details to the events after it, and saving posts
 * the imported events in order and closes the view once every one has a stored identifier.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using PosExternalMappingType = EvraTo.Framework.Common.Model.Marine.Enumerations.PosExternalMappingType;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    /// <summary>
    /// All state is per instance and filled by RefreshAsync. Until then Events and SelectedEvent
    /// are null, so both commands stay disabled.
    /// </summary>
    public class ImportXmlPortViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Mapping entries whose PsmExternalDesc is compared with each imported event's type text.
        /// Matching events are left out of Events, and while the list is null no event is excluded.
        /// </summary>
        List<PosExternalMappingEntity> _breakInPassageList;
        /// <summary>
        /// External code mappings for event types and sea-state codes, loaded by
        /// SetExternalMappingDetail and handed to every ExternalPortCallDataViewModel. It stays
        /// null if the load is canceled.
        /// </summary>
        List<PosExternalMappingDetails> _externalMappingDetail;
        /// <summary>
        /// Result of the FAOP check. It is only requested when the navigation parameter's PpfId is
        /// the FA key.
        /// </summary>
        FaopValidationCheck _faopValidationCheck;
        /// <summary>
        /// Vessel draft limit passed to each imported event as a decimal. A failed or canceled load
        /// leaves null, and null is passed on.
        /// </summary>
        double? _maxDraftValue;
        PortDraftDetail _portDraftDetailForAdd;
        EvraTo.Contracts.Custom.VoyageReporting.VoyageSetupDetails _setupDetailResponse;
        /// <summary>
        /// Navigation parameter from the last RefreshAsync. The lookup loads, InitEventsList and
        /// UpdateDetails read its VesselId and PosId, so it must be assigned before they run.
        /// </summary>
        VoyageListParameter _parameter;
        /// <summary>
        /// Each lookup table below is reset to null before its load and replaced only by a
        /// non-empty response. While a table is null, its identifier helper returns null.
        /// </summary>
        List<EvraTo.Contracts.DtoClasses.WindForce> _windForceList;
        List<EvraTo.Contracts.DtoClasses.VesselDirection> _vesselDirectionList;
        List<EvraTo.Contracts.Custom.VoyageReporting.PosWaveMinMaxContract> _wavesList;
        List<EvraTo.Contracts.DtoClasses.SwellLength> _swellLengthList;
        List<EvraTo.Contracts.DtoClasses.SwellHeight> _swellHeightList;
        EnginesAndGeneratorCount _enginesAndGeneratorCount;
        EvraTo.Contracts.Custom.VoyageReporting.VesselTankCapacity _tankCapacity;
        /// <summary>
        /// Ballast tank capacity, loaded by SetBallastTankCapacityAsync and returned as is by
        /// OnGetTankCapacityForBallast.
        /// </summary>
        decimal? _tankCapacityForBallast;
        /// <summary>
        /// Validation date taken by SetHeaderDetailsAsync from the sea passage header.
        /// </summary>
        DateTime? _eventDateForValidation;

        /// <summary>
        /// Backing value for ImportingEvents, written through SetCounts.
        /// </summary>
        int _importingEvents;
        int _otherEvents;
        VoyageActivityReportViewModel _voyageActivity;
        /// <summary>
        /// Remaining-on-board summary. It is shared by reference with every imported event through
        /// GetPreviousDetails and passed to the event editor by UpdateDetails.
        /// </summary>
        PortEventROBSummary _portRobDetailSummary;
        PortActivityDetailsViewModel _portDetails;
        PortCallHeaderDetailViewModel _headerDetail;
        VesselPreviewViewModel _vesselHeaderDetail;
        /// <summary>
        /// Imported events sorted by local date. Each item's Index is its 1-based position in this
        /// order, which CheckSelectedEventIsValidForUpdate and OnDetailsUpdated rely on.
        /// </summary>
        SpecialisedObservableCollection<ExternalPortCallDataViewModel> _events;
        ExternalPortCallDataViewModel _selectedEvent;
        RelayCommand _updateDetailsCommand;
        RelayCommand _saveCommand;
        #endregion

        #region Public Members

        /// <summary>
        /// Number of events whose import succeeded, set by SetCounts.
        /// </summary>
        public int ImportingEvents
        {
            get { return _importingEvents; }
            set
            {
                Set(() => ImportingEvents, ref _importingEvents, value);
            }
        }

        /// <summary>
        /// Number of events whose import did not succeed, set by SetCounts.
        /// </summary>
        public int OtherEvents
        {
            get { return _otherEvents; }
            set
            {
                Set(() => OtherEvents, ref _otherEvents, value);
            }
        }

        public VoyageActivityReportViewModel VoyageActivity
        {
            get { return _voyageActivity; }
            set
            {
                Set(() => VoyageActivity, ref _voyageActivity, value);
            }
        }

        public PortEventROBSummary PortRobDetailsSummary
        {
            get { return _portRobDetailSummary; }
            set
            {
                Set(() => PortRobDetailsSummary, ref _portRobDetailSummary, value);
            }
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set
            {
                Set(() => PortDetails, ref _portDetails, value);
            }
        }
        public PortCallHeaderDetailViewModel HeaderDetail
        {
            get { return _headerDetail; }
            set
            {
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }

        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        public SpecialisedObservableCollection<ExternalPortCallDataViewModel> Events
        {
            get { return _events; }
            set
            {
                Set(() => Events, ref _events, value);
            }
        }

        public ExternalPortCallDataViewModel SelectedEvent
        {
            get { return _selectedEvent; }
            set
            {
                // Set returns true only when the value actually changes, so command states are
                // re-evaluated only on a real selection change.
                if (Set(() => SelectedEvent, ref _selectedEvent, value))
                    RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Created lazily on first read. RaiseCommandChanges ignores it until that happens.
        /// </summary>
        public RelayCommand UpdateDetailsCommand
        {
            get { return _updateDetailsCommand ?? (_updateDetailsCommand = new RelayCommand(UpdateDetails, CanUpdateDetails)); }
        }

        /// <summary>
        /// Enabled by CanSaveReports and runs SaveReports when invoked.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveReports, CanSaveReports)); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Outside design mode nothing is loaded here, and the data arrives through RefreshAsync.
        /// In design mode the view model hooks a design-time navigation context and calls
        /// Initialise.
        /// </summary>
        public ImportXmlPortViewModel()
            : base("Import Port Call", "Import Port Call details from xml.", null)
        {
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                Initialise();
            }
        }
        #endregion

        #region Command Overrided Methods

        /// <summary>
        /// Loads in three stages: lookups, then vessel and port data, then draft and ROB data. It
        /// then builds the events list from the parameter. The later stages read fields set by the
        /// earlier ones, which is why the batches are awaited in sequence.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter of another type, or one with a blank VesselId, leaves the view as it is.
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                HeaderDetail = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);
                VoyageActivity = new VoyageActivityReportViewModel(_parameter.VoyageActivity, NavigationContext);

                // Releases the token of any earlier refresh or save before creating the one shared
                // by every load below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Lookups load first. InitRobLookupsAsync reads _parameter.VesselId, so _parameter
                // has to be assigned above.
                await InitRobLookupsAsync(token);

                // Engine counts, vessel header and port details are independent of each other and
                // load concurrently.
                await Task.WhenAll(SetEnginesAndGeneratorCountAsync(_parameter.VesselId, token),
                    SetVesselDetailAsync(_parameter.VesselId, token),
                    SetPortDetailsAsync(_parameter.PosId, token));

                // The header's validation date is used when present. Otherwise today's date is
                // used, at midnight with DateTimeKind.Unspecified, so a refresh at 21:30 gives
                // today's date at 00:00.
                var currentDate = HeaderDetail != null && HeaderDetail.EventDateForValidation != null ? HeaderDetail.EventDateForValidation.Value :
                    DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);

                // The ROB summary is requested as for an FA event with no psfId, alongside the
                // previous draft, the draft limit and the FAOP check. InitEventsList reads
                // _maxDraftValue and the summary, so it must wait for this batch.
                await Task.WhenAll(
                    SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId,
                        null,
                        EnumsHelper.GetKeyValue(PortEventType.FA),
                        currentDate, token),
                    SetPreviousDraftDetailForPortAsync(_parameter.PosId, _parameter.VesselId, token),
                    SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
                    SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token));

                if (_parameter != null)
                {
                    // A false result closes the view without showing the list.
                    bool isValid = InitEventsList(_parameter);
                    if (!isValid)
                    {
                        CloseAfterSave();
                        return;
                    }
                }
            }
        }

        private async Task SetCheckFaopValidationAsync(string posId, string ppfId, CancellationToken token)
        {
            // Runs only when both ids are present and ppfId equals the FA key. Otherwise the
            // earlier result in _faopValidationCheck is kept.
            if (!string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && Equals(ppfId, EnumsHelper.GetKeyValue(PortEventType.FA)))
            {
                _faopValidationCheck = null;
                AddIsBusy();
                try
                {
                    _faopValidationCheck = await this.VMService.DataService.VesselServiceCoreAPI.CheckFaopValidation(posId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Reads the vessel's ballast tank capacity. A canceled call leaves the field null.
        /// </summary>
        private async Task SetBallastTankCapacityAsync(string vesselId, CancellationToken token)
        {
            _tankCapacityForBallast = null;

            // Each loader pairs AddIsBusy with RemoveIsBusy in finally, so the busy state is
            // released even when the call throws. Only cancellation is swallowed; other exceptions
            // reach the caller.
            this.AddIsBusy();
            try
            {
                _tankCapacityForBallast = await this.VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads every table the imported events need for translating readings, all concurrently
        /// with one token.
        /// </summary>
        private async Task InitRobLookupsAsync(CancellationToken token)
        {
            //include all required loookups here
            await Task.WhenAll(SetWindForceLookupAsync(token),
                SetDirectionLookupAsync(token),
                SetWavesListAsync(token),
                SetSwellLengthLookupAsync(token),
                SetGetSwellHeightListAsync(token),
                SetBallastTankCapacityAsync(_parameter.VesselId, token),
                SetExternalMappingDetail(token));

        }
        private async Task SetExternalMappingDetail(CancellationToken token)
        {
            _externalMappingDetail = null;
            AddIsBusy();
            // Asks for the two mapping types that the event view models use, external event types
            // and sea-state codes.
            PosExternalMappingRequest request = new PosExternalMappingRequest() { LstLookupCodes = new List<PosExternalMappingType>() { PosExternalMappingType.ExternalEventType, PosExternalMappingType.SeaStateCode } };
            try
            {
                _externalMappingDetail = await VMService.DataService.SSMarineVoyageReportingAPI.GetPosExternalMapping(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Caches the swell height bands used by OnGetSwellHeightIdentifier.
        /// </summary>
        private async Task SetGetSwellHeightListAsync(CancellationToken token)
        {
            _swellHeightList = null;
            List<EvraTo.Contracts.DtoClasses.SwellHeight> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // The response is copied into a new list, and the copy is what the identifier
                // lookups read.
                _swellHeightList = new List<EvraTo.Contracts.DtoClasses.SwellHeight>(response);
            }
        }

        /// <summary>
        /// Caches the swell length bands used by OnGetSwellLengthIdentifier.
        /// </summary>
        private async Task SetSwellLengthLookupAsync(CancellationToken token)
        {
            _swellLengthList = null;
            List<EvraTo.Contracts.DtoClasses.SwellLength> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                _swellLengthList = new List<EvraTo.Contracts.DtoClasses.SwellLength>(response);
            }
        }

        /// <summary>
        /// Caches the wave bands, whose decimal bounds OnGetWavesIdentifierByValue compares
        /// against.
        /// </summary>
        private async Task SetWavesListAsync(CancellationToken token)
        {
            _wavesList = null;
            List<EvraTo.Contracts.Custom.VoyageReporting.PosWaveMinMaxContract> response = null;
            this.AddIsBusy();

            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetWavePositionMinMaxLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                _wavesList = new List<EvraTo.Contracts.Custom.VoyageReporting.PosWaveMinMaxContract>(response);
            }
        }

        /// <summary>
        /// Caches the direction table matched by exact degree in
        /// OnGetVesselDirectionIdentifierByDeg.
        /// </summary>
        private async Task SetDirectionLookupAsync(CancellationToken token)
        {
            _vesselDirectionList = null;

            List<EvraTo.Contracts.DtoClasses.VesselDirection> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                _vesselDirectionList = new List<EvraTo.Contracts.DtoClasses.VesselDirection>(response);
            }
        }

        /// <summary>
        /// Caches the wind force scale rows, whose min and max speeds feed both wind callbacks.
        /// </summary>
        private async Task SetWindForceLookupAsync(CancellationToken token)
        {
            _windForceList = null;

            List<EvraTo.Contracts.DtoClasses.WindForce> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                _windForceList = new List<EvraTo.Contracts.DtoClasses.WindForce>(response);
            }
        }

        /// <summary>
        /// Loads the draft limit that InitEventsList passes to each imported event.
        /// </summary>
        private async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
        {
            _maxDraftValue = null;

            AddIsBusy();
            try
            {
                _maxDraftValue = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Builds a fresh remaining-on-board summary for the port call from several concurrent
        /// calls that share one request object.
        /// </summary>
        private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, DateTime lastEventDate, CancellationToken token)
        {
            PortEventRobSummaryRequest request = new PortEventRobSummaryRequest()
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId,
                LatestEventDate = lastEventDate
            };

            // The summary has to exist before the child calls start, because each child writes its
            // part into this instance. The field is written directly, so no change notification is
            // raised for PortRobDetailsSummary here.
            _portRobDetailSummary = new PortEventROBSummary();
            AddIsBusy();

            try
            {
                // All six calls run concurrently. Running hours use posId and psfId directly,
                // while the others use the shared request.
                await Task.WhenAll(
                            SetPrevRunningHrsForPortEventAsync(posId, psfId, token),
                            SetWasteRobForPortEventAsync(request, token),
                            SetFeshWaterRobForPortEventAsync(request, token),
                            SetLubOilRobForPortEventAsync(request, token),
                            SetFuelSummaryForPortEventAsync(request, token),
                            SetBallastTankCapacityAsync(request.VesselId, token)
                            );
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only a non-empty response replaces WasteRob, so an empty or canceled result leaves
            // that part as the new summary created it.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                _portRobDetailSummary.WasteRob = response;
            }
        }

        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Same rule as the waste ROB: an empty result leaves FreshWaterRob as it was.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                _portRobDetailSummary.FreshWaterRob = response;
            }
        }

        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or canceled result leaves LubOilRob unset on the summary.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                _portRobDetailSummary.LubOilRob = response;
            }
        }

        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The fuel breakdown is stored only when the service returns at least one entry.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                _portRobDetailSummary.FuelRobBreakDown = response;
            }
        }

        /// <summary>
        /// Loads the draft details of the previous event for this port call and vessel.
        /// </summary>
        private async Task SetPreviousDraftDetailForPortAsync(string posId, string vesId, CancellationToken token)
        {
            _portDraftDetailForAdd = null;
            AddIsBusy();
            try
            {
                _portDraftDetailForAdd = await VMService.DataService.VesselServiceCoreAPI.GetPreviousDraftDetailForPort(new GetPreviousDraftDetailForPortRequest { PosId = posId, VesId = vesId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads previous engine running hours and stores them in the summary with one entry per
        /// part name.
        /// </summary>
        private async Task SetPrevRunningHrsForPortEventAsync(string posId, string psfId, CancellationToken token)
        {
            List<PortEngineRunningHours> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(new GetPrevRunningHrsForPortEventRequest() { PosId = posId, PsfId = psfId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                // Locks the shared summary object while the list is deduplicated and stored.
                lock (_portRobDetailSummary)
                {
                    response = FilterDuplicatePrevRunningHrs(response);
                    _portRobDetailSummary.RunningHours = response;
                }
            }
        }

        /// <summary>
        /// Keeps one entry per PartName: the first one with PreviousHours above zero, or else the
        /// first of that part. For example, A:0, A:120 and B:0 become A:120 and B:0, in first-seen
        /// part order.
        /// </summary>
        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(obj => new List<PortEngineRunningHours> { obj.FirstOrDefault(runHrs => runHrs.PreviousHours > 0) ?? obj.FirstOrDefault() }).ToList();
        }

        /// <summary>
        /// Loads the vessel's voyage setup details into _setupDetailResponse. A canceled call
        /// leaves null.
        /// </summary>
        private async Task SetVesselSetupAsync(string vesId, CancellationToken token)
        {
            _setupDetailResponse = null;
            AddIsBusy();
            try
            {
                _setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Only commands that have already been created are notified, since both are built lazily.
        /// The base class is then asked to refresh its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_updateDetailsCommand != null)
                _updateDetailsCommand.RaiseCanExecuteChanged();

            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region UpdateDetails Command 
        /// <summary>
        /// Enabled only for a selected event that has a report type and imported successfully.
        /// </summary>
        bool CanUpdateDetails()
        {
            return SelectedEvent != null && SelectedEvent.ReportType != null && SelectedEvent.IsImportSuccess;
        }

        void UpdateDetails()
        {
            // Runs the same check as the command and then requires every earlier event to be free
            // of errors before opening the editor.
            if (CanUpdateDetails() && CheckSelectedEventIsValidForUpdate())
            {
                // ReportType is non-null here because CanUpdateDetails checked it. Its key becomes
                // the PpfId of the event view that is opened.
                var ppfId = EnumsHelper.GetKeyValue(SelectedEvent.ReportType.GetValueOrDefault());
                // SBE and every other type get the same parameter, except that
                // IsInboundOutboundEvent is true only for SBE.
                if (SelectedEvent.ReportType == PortEventType.SBE)
                {
                    // ParentId ties the opened view to the imported event, and ROBSummary passes
                    // the shared summary instance rather than a new one.
                    var parameter = new VoyageListParameter
                    {
                        PosId = _parameter.PosId,
                        VesselId = _parameter.VesselId,
                        PpfId = ppfId,
                        EventName = EnumsHelper.GetDescription(SelectedEvent.ReportType.GetValueOrDefault()),
                        PortDetails = PortDetails != null ? PortDetails.Entity : null,
                        IsNrsMode = true,
                        ParentId = SelectedEvent.ID,
                        VesselDetail = VesselHeaderDetail != null ? VesselHeaderDetail.Entity : null,
                        VoyageActivity = _parameter != null ? _parameter.VoyageActivity : null,
                        HeaderDates = HeaderDetail != null ? HeaderDetail.Entity : null,
                        CanEditView = true,
                        OnOpenValidate = true,
                        IsInboundOutboundEvent = true,
                        PortEventConditionResponse = _parameter != null ? _parameter.PortEventConditionResponse : null,
                        PortCallDetails = SelectedEvent.PortCall != null ? SelectedEvent.PortCall.Entity : null,
                        ROBSummary = PortRobDetailsSummary
                    };
                    // The target view is chosen by the event's EventViewName.
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, SelectedEvent.EventViewName, parameter);
                }
                else
                {
                    var parameter = new VoyageListParameter
                    {
                        PosId = _parameter.PosId,
                        VesselId = _parameter.VesselId,
                        PpfId = ppfId,
                        EventName = EnumsHelper.GetDescription(SelectedEvent.ReportType.GetValueOrDefault()),
                        PortDetails = PortDetails != null ? PortDetails.Entity : null,
                        IsNrsMode = true,
                        ParentId = SelectedEvent.ID,
                        VesselDetail = VesselHeaderDetail != null ? VesselHeaderDetail.Entity : null,
                        VoyageActivity = _parameter != null ? _parameter.VoyageActivity : null,
                        HeaderDates = HeaderDetail != null ? HeaderDetail.Entity : null,
                        CanEditView = true,
                        OnOpenValidate = true,
                        IsInboundOutboundEvent = false,
                        PortEventConditionResponse = _parameter != null ? _parameter.PortEventConditionResponse : null,
                        PortCallDetails = SelectedEvent.PortCall != null ? SelectedEvent.PortCall.Entity : null,
                        ROBSummary = PortRobDetailsSummary
                    };
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, SelectedEvent.EventViewName, parameter);
                }
            }
        }

        /// <summary>
        /// Enforces date order for edits: an event can be updated only if no earlier event in the
        /// list has errors. Failed and successful imports are both checked.
        /// </summary>
        private bool CheckSelectedEventIsValidForUpdate()
        {
            var isValid = true;
            ExternalPortCallDataViewModel check = null;

            // Index is 1-based, so Index 1 has nothing before it and passes. For Index 4, Take(3)
            // inspects the first three events.
            if (Events != null && Events.Any() && SelectedEvent != null && SelectedEvent.Index - 1 > 0)
            {
                check = Events.Take(SelectedEvent.Index - 1).Any(entity => entity.ErrorsCount > 0) ?
                    Events.Take(SelectedEvent.Index - 1).Where(entity => entity.ErrorsCount > 0).FirstOrDefault() : null;

                isValid = check == null;
            }

            if (!isValid)
            {
                // Names the selected event and the first earlier event with errors, so the user
                // knows which one to finish first.
                VMService.DialogService.Alert($"To update {SelectedEvent.EventType} dated {SelectedEvent.EventDate:dd MMM yyyy}, you need to complete previous {check.EventType} dated {check.EventDate:dd MMM yyyy}.");
            }

            return isValid;
        }


        /// <summary>
        /// Picks the header's validation date, or its last updated event date when that is null. A
        /// canceled or empty result leaves the field unchanged.
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, CancellationToken token)
        {
            SeaPassageHeaderDetail headerDetail = null;
            AddIsBusy();
            try
            {
                headerDetail = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest() { PositionListId = posId, SpaId = null }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (headerDetail != null)
            {
                _eventDateForValidation = headerDetail.EventDateForValidation != null ? headerDetail.EventDateForValidation : headerDetail.LastUpdatedEventDate;
            }
        }
        #endregion

        #region EventsList

        /// <summary>
        /// Loads the engine and generator counts that events read through
        /// OnGetEnginesAndGeneratorCount.
        /// </summary>
        private async Task SetEnginesAndGeneratorCountAsync(string vesselId, CancellationToken token)
        {
            _enginesAndGeneratorCount = null;

            AddIsBusy();
            try
            {
                _enginesAndGeneratorCount = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Turns the ExternalData in the parameter into event view models, then wires, initialises
        /// and validates them in date order. Any other SharedObject leaves Events untouched.
        /// </summary>
        private bool InitEventsList(VoyageListParameter parameter)
        {
            if (parameter != null && parameter.SharedObject != null && parameter.SharedObject is ExternalData)
            {
                var existingEvents = parameter.PortCallEvents;
                var xmlData = parameter.SharedObject as ExternalData;
                if (xmlData != null && xmlData.Events != null)
                {
                    List<ExternalEvent> validEvents = new List<ExternalEvent>();
                    List<ExternalEvent> breakInPassage = new List<ExternalEvent>();
                    foreach (var eventDetail in xmlData.Events)
                    {
                        // The event type is compared as text with each mapping's PsmExternalDesc.
                        if (_breakInPassageList != null && _breakInPassageList.Any(x => x.PsmExternalDesc == eventDetail.EventDetails.EventType.ToString()))
                        {
                            breakInPassage.Add(eventDetail);
                        }
                        else
                        {
                            validEvents.Add(eventDetail);
                        }
                    }

                    // Events are sorted by local date before numbering, so Index follows
                    // chronological order and not the order in the XML.
                    Events = new SpecialisedObservableCollection<ExternalPortCallDataViewModel>(NavigationContext,
                        validEvents?.Select(obj => new ExternalPortCallDataViewModel(obj, NavigationContext, _externalMappingDetail)).OrderBy(obj => obj.Entity.EventDetails.LocalDate).ToList());

                    var index = 1; ExternalPortCallDataViewModel prevData = null;
                    // Numbers the events 1, 2, 3 and so on in sorted order.
                    Events.ToList().ForEach(x => { x.Index = index++; });
                    Events.ToList().ForEach(obj =>
                    {
                        // Marks an event as already present when an existing port call event has
                        // the same FromDate and a PpfId equal to the key of its report type.
                        obj.IsExistingEvent = existingEvents != null && existingEvents.Any(x =>
                        x.FromDate != null && obj.Entity != null && obj.Entity.EventDetails != null &&
                        x.FromDate == obj.Entity.EventDetails.LocalDate && EnumsHelper.GetKeyValue(obj.ReportType.GetValueOrDefault()) == x.PpfId);

                        // These callbacks let each event translate raw readings into lookup
                        // identifiers, reading the tables loaded by this class.
                        obj.GetSwellHeightIdentifierByValue = OnGetSwellHeightIdentifier;
                        obj.GetSwellLengthIdentifierByValue = OnGetSwellLengthIdentifier;
                        obj.GetVesselDirectionIdentifierByDeg = OnGetVesselDirectionIdentifierByDeg;
                        obj.GetWavesIdentifierByValue = OnGetWavesIdentifierByValue;
                        obj.GetWindForceIdentifierByValue = OnGetWindForceIdentifierByValue;
                        obj.GetWindSpeedByWindForceScale = OnGetWindSpeedByWindForceScale;
                        obj.GetEnginesAndGeneratorCount = OnGetEnginesAndGeneratorCount;

                        // Edits to any event come back through OnDetailsUpdated, which updates the
                        // events after it.
                        obj.DetailsUpdated += OnDetailsUpdated;
                        obj.CommandChangeExecuted = this.RaiseCommandChanges;
                        obj.GetVoyageActivity = OnGetVoyageActivity;
                        obj.GetPortDetails = OnGetPortDetails;
                        obj.GetVesselDetails = OnGetVesselDetails;
                        // Receives the whole collection, not just this event.
                        obj.GetImportSuccessDetails(Events);
                        obj.EventDate = obj.Entity.EventDetails.LocalDate;

                        // Only events whose import succeeded get their details initialised and
                        // their errors counted. The others keep their raw data.
                        if (obj.IsImportSuccess)
                        {
                            if (prevData == null)
                                obj.InitDetails(_parameter.VesselId, _parameter.PosId,  GetPreviousDetails(obj, prevData),
                                    HeaderDetail, _maxDraftValue != null ? (decimal?)_maxDraftValue.GetValueOrDefault() : default(decimal?));
                            else
                                obj.InitDetails(_parameter.VesselId, _parameter.PosId, GetPreviousDetails(obj, prevData),
                                    HeaderDetail, _maxDraftValue != null ? (decimal?)_maxDraftValue.GetValueOrDefault() : default(decimal?));

                            obj.UpdateErrorsDetailsAndErrorCount();
                        }

                        // prevData moves on for every event, including failed ones, so each event
                        // sees its direct predecessor.
                        prevData = obj;
                    });
                }

                // Runs whenever the shared object is ExternalData, even when it has no events.
                SetCounts();
            }
            return true;
        }
        /// <summary>
        /// Counts successes and failures. With 5 events of which 3 imported, ImportingEvents is 3
        /// and OtherEvents is 2, and a null list gives 0 and 0.
        /// </summary>
        void SetCounts()
        {
            OtherEvents = Events != null && Events.Any(x => !x.IsImportSuccess) ? Events.Count(x => !x.IsImportSuccess) : 0;
            ImportingEvents = Events != null && Events.Any(x => x.IsImportSuccess) ? Events.Count(x => x.IsImportSuccess) : 0;
        }

        VoyageActivityReport OnGetVoyageActivity()
        {
            return VoyageActivity != null ? VoyageActivity.Entity : null;
        }

        /// <summary>
        /// Returns the Id of the first band whose inclusive min–max range holds the length. On a
        /// shared boundary the earlier band wins, and null input or no match gives null.
        /// </summary>
        string OnGetSwellLengthIdentifier(double? swellLength)
        {
            return (_swellLengthList != null && swellLength.HasValue && _swellLengthList.Any(x => swellLength.Value >= x.SwlMinLength && swellLength.Value <= x.SwlMaxLength)) ?
                            _swellLengthList.FirstOrDefault(x => swellLength.Value >= x.SwlMinLength && swellLength.Value <= x.SwlMaxLength).Id : null;
        }

        /// <summary>
        /// Same inclusive band match as swell length, applied to the height bounds.
        /// </summary>
        string OnGetSwellHeightIdentifier(double? swellHeight)
        {
            return (_swellHeightList != null && swellHeight.HasValue && _swellHeightList.Any(x => swellHeight.Value >= x.ShwMinHeight && swellHeight.Value <= x.ShwMaxHeight)) ?
                            _swellHeightList.FirstOrDefault(x => swellHeight.Value >= x.ShwMinHeight && swellHeight.Value <= x.ShwMaxHeight).Id : null;
        }

        /// <summary>
        /// After one event changes, re-feeds previous details and running hours down the chain of
        /// later successful events and recounts their errors, then refreshes the commands.
        /// </summary>
        private void OnDetailsUpdated(object sender, ExternalPortCallDataViewModel updatedEntity)
        {
            if (updatedEntity != null && Events != null && Events.Any(x => x.IsImportSuccess))
            {
                var prevData = updatedEntity;
                // Because Index is 1-based, Skip(Index) starts just after the updated event. For
                // Index 2, the walk starts with the third event.
                foreach (var data in Events.Skip(updatedEntity.Index).Where(x => x.IsImportSuccess))
                {
                    data.PortCall.UpdatePreviousDetails(GetPreviousDetails(data, prevData));
                    // Each later event takes its previous running hours from the last successful
                    // event processed before it.
                    data.PortCall.UpdatePrevRunHoursDetails(prevData.GetEntityRunHoursList());

                    data.UpdateErrorsDetailsAndErrorCount();
                    prevData = data;
                }
            }

            RaiseCommandChanges();
        }

        EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview OnGetVesselDetails()
        {
            return VesselHeaderDetail != null ? VesselHeaderDetail.Entity : null;
        }

        PortActivityDetails OnGetPortDetails()
        {
            return PortDetails != null ? PortDetails.Entity : null;
        }

        EnginesAndGeneratorCount OnGetEnginesAndGeneratorCount()
        {
            return _enginesAndGeneratorCount;
        }

        /// <summary>
        /// Returns the shared ROB summary, so every event receives the same summary instance
        /// whatever the arguments.
        /// </summary>
        object GetPreviousDetails(ExternalPortCallDataViewModel data, ExternalPortCallDataViewModel prevData)
        {
            return PortRobDetailsSummary;
        }

        /// <summary>
        /// Returns the engine running hours of the given predecessor, or an empty list when there
        /// is none.
        /// </summary>
        List<PortEngineRunningHours> GetPrevRunHoursDetails(ExternalPortCallDataViewModel prevData)
        {
            if (prevData != null)
            {
                return prevData.PortCall.Entity.EngineRunningHours;
            }
            else
            {
                return new List<PortEngineRunningHours>();
            }
        }

        decimal? OnGetTankCapacityForBallast()
        {
            return _tankCapacityForBallast;
        }

        /// <summary>
        /// Normalises the angle and then needs an exact match on PdrWindDirDeg. Null input is
        /// treated as 0 degrees.
        /// </summary>
        string OnGetVesselDirectionIdentifierByDeg(int? value)
        {
            int waveDirection = value.HasValue ? GetPositiveAngleIfNot(value.Value) : 0;
            return (_vesselDirectionList != null && _vesselDirectionList.Any(obj => obj.PdrWindDirDeg == waveDirection)) ?
                            _vesselDirectionList.FirstOrDefault(obj => obj.PdrWindDirDeg == waveDirection).Id : null;
        }

        /// <summary>
        /// Adds 360 to negative angles, so -90 becomes 270. Values at or below -360 stay negative.
        /// </summary>
        int GetPositiveAngleIfNot(int angle)
        {
            if (angle < 0)
            {
                return (360 + angle);
            }

            return angle;
        }

        /// <summary>
        /// Converts the reading to decimal and returns the Identifier of the first wave band whose
        /// inclusive range holds it.
        /// </summary>
        string OnGetWavesIdentifierByValue(double? value)
        {
            return (_wavesList != null && value.HasValue && _wavesList.Any(x => (decimal)value.Value >= x.MinValue && (decimal)value.Value <= x.MaxValue)) ?
                            _wavesList.FirstOrDefault(x => (decimal)value.Value >= x.MinValue && (decimal)value.Value <= x.MaxValue).Identifier : null;
        }

        /// <summary>
        /// Exact match on the wind force scale value. Null input or no matching row gives null.
        /// </summary>
        string OnGetWindForceIdentifierByValue(int? value)
        {
            return (value.HasValue && _windForceList != null && _windForceList.Any(obj => obj.WindForceScale == value.Value)) ?
                _windForceList.First(obj => obj.WindForceScale == value.Value).Id : null;
        }


        /// <summary>
        /// Returns the midpoint of the matching scale's speed range. For example, a min of 4 and a
        /// max of 6 give 5, and no match gives null.
        /// </summary>
        float? OnGetWindSpeedByWindForceScale(int? value)
        {
            return (value.HasValue && _windForceList != null && _windForceList.Any(obj => obj.WindForceScale == value.Value)) ?
                (_windForceList.First(obj => obj.WindForceScale == value.Value).MinSpeed +
                    _windForceList.First(obj => obj.WindForceScale == value.Value).MaxSpeed) / 2 : default(float?);
        }
        #endregion

        /// <summary>
        /// Loads the vessel's tank capacity for the voyage into _tankCapacity. A canceled call
        /// leaves null.
        /// </summary>
        private async Task SetVesselTankCapacityForVoyageAsync(string vesselId, CancellationToken token)
        {
            _tankCapacity = null;

            this.AddIsBusy();
            try
            {
                _tankCapacity = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselTankCapacityForVoyage(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// A blank vesselId skips the call. A null or canceled result keeps the previous
        /// VesselHeaderDetail.
        /// </summary>
        private async Task SetVesselDetailAsync(string vesselId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview response = null;
                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (response != null)
                {
                    VesselHeaderDetail = new VesselPreviewViewModel(response, NavigationContext);
                }
            }
        }

        /// <summary>
        /// Replaces PortDetails only when the service returns data. Otherwise the previous value
        /// stays.
        /// </summary>
        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            EvraTo.Contracts.Custom.VoyageReporting.PortActivityDetails response = null;
            this.AddIsBusy();

            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }

        #region SaveCommand Methods

        /// <summary>
        /// Requires at least one successfully imported event, and all of those must be free of
        /// errors. Failed imports do not block saving.
        /// </summary>
        private bool CanSaveReports()
        {
            return Events != null && Events.Any(x => x.IsImportSuccess) && Events.Where(x => x.IsImportSuccess).All(obj => !obj.HasErrors);
        }
        /// <summary>
        /// Starts the save and returns at once without awaiting it.
        /// </summary>
        private void SaveReports()
        {
            var task = SaveReportsAsync();
        }

        /// <summary>
        /// Saves the successful events in date order and stops at the first one left without a
        /// PsfId. The view closes only when every one of them has a PsfId.
        /// </summary>
        private async Task SaveReportsAsync()
        {
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                foreach (var entity in Events.Where(x => x.IsImportSuccess))
                {
                    bool isSuccessful = false;

                    if (entity != null && entity.PortCall != null && entity.PortCall.Entity != null)
                    {
                        await SavePortCallDetail(entity.PortCall.Entity, cancellationToken);
                        // Success is judged by the PsfId that SavePortCallDetail copies back into
                        // the entity.
                        isSuccessful = !string.IsNullOrWhiteSpace(entity.PortCall.Entity.PsfId);
                    }

                    if (!isSuccessful)
                    {
                        break;
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Checks again across all successful events, so a stopped or canceled run leaves the
            // view open for another try.
            if (Events.Where(x => x.IsImportSuccess).Select(obj => obj.PortCall.Entity.PsfId).All(obj => !string.IsNullOrWhiteSpace(obj)))
            {
                // Broadcasts a null string under the RefreshVoyageActivities token so listeners
                // can reload, then closes the view.
                Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Posts one port event with its ROB details, passing true as the service flag. The
        /// returned PsfId is written back into the same entity.
        /// </summary>
        private async Task SavePortCallDetail(PortEventDetails portCall, CancellationToken cancellationToken)
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<PortEventDetails> response = null;
            try
            {                
                response = await VMService.DataService.VesselServiceCoreAPI.SavePortEventAndRobDetails(portCall, true, cancellationToken);
            }
            catch (OperationCanceledException) { }

            // A canceled call, a null result or a blank PsfId leaves the entity's PsfId unchanged.
            if (response != null && response.Result != null && response.Result != null && !string.IsNullOrWhiteSpace(response.Result.PsfId))
            {
                portCall.PsfId = response.Result.PsfId;
            }
        }




        #endregion

        /// <summary>
        /// Empties and drops the cached lookup lists, cleans up and clears the child view models
        /// and the events, then calls the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _updateDetailsCommand = null;
            if (_swellHeightList != null)
            {
                _swellHeightList.Clear();
                _swellHeightList = null;
            }
            if (_swellLengthList != null)
            {
                _swellLengthList.Clear();
                _swellLengthList = null;
            }
            if (_vesselDirectionList != null)
            {
                _vesselDirectionList.Clear();
                _vesselDirectionList = null;
            }

            if (_wavesList != null)
            {
                _wavesList.Clear();
                _wavesList = null;
            }
            if (_windForceList != null)
            {
                _windForceList.Clear();
                _windForceList = null;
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

            if (Events != null)
            {
                Events.Cleanup();
                Events = null;
            }
            if (SelectedEvent != null)
            {
                SelectedEvent.Cleanup();
                SelectedEvent = null;
            }

            base.Cleanup();
        }
    }
}
