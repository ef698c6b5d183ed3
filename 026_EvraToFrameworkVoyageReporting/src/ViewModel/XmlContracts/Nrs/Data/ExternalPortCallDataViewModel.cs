/*
 * Wraps one imported external event as a row in a port call import list and turns it into a port
 * event that can be validated and saved. At construction, a mapping row is looked up to set the
 * report type and the event type text. InitDetails then builds PortCall from the event's
 * navigation, engine, remaining-on-board and running-hour readings. For ballast-type reports it
 * first fetches four remaining-on-board summaries at the same time into the shared _robSummary and
 * fills the breakdown lists from them. GetImportSuccessDetails checks the event against the voyage
 * activity's date window and against earlier rows of the same list. Lookups and context come
 * through public delegate fields that the owner assigns; Messenger messages sent under this
 * instance's ID re-run the error count, and Cleanup undoes the registration and clears most of the
 * delegates.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    /// <summary>
    /// The wrapped ExternalEvent is Entity. OnInitialise sets ReportType, and ReportType decides
    /// both how InitDetails maps the event and whether GetImportSuccessDetails lets it through, so
    /// the order construction, then InitDetails, then validation matters.
    /// </summary>
    public class ExternalPortCallDataViewModel : BaseEntityWrapper<ExternalEvent>
    {
        #region Private | Protected Fields

        /// <summary>
        /// Holds the reason an import is refused. Empty or whitespace means the event can be
        /// imported; IsImportSuccess is derived from it at the end of GetImportSuccessDetails.
        /// </summary>
        private string _importFailureReason;

        private bool _isImportSuccess;

        /// <summary>
        /// Mapping rows handed in through the constructor and read only by OnInitialise. A null or
        /// empty list leaves ReportType, EventType and EventViewName all unset.
        /// </summary>
        private List<PosExternalMappingDetails> _externalMappingDetail;

        /// <summary>
        /// Set from outside. GetImportSuccessDetails treats true as "already imported", but only
        /// after the date and duplicate rules have passed.
        /// </summary>
        private bool _isExistingEvent;

        /// <summary>
        /// Shared by SetROBSummaryForFaopPortEventAsync and the four fetch methods, each of which
        /// writes a different property. InitDetails then reads it through the ballast-type mappers,
        /// which change its lists in place.
        /// </summary>
        private PortEventROBSummary _robSummary;

        #endregion

        #region Public Fields

        /// <summary>
        /// Each lookup delegate below is assigned by the owner and read only through a null-checked
        /// wrapper. An unassigned lookup yields null, or zero engine counts here, rather than an
        /// exception.
        /// </summary>
        public Func<EnginesAndGeneratorCount> GetEnginesAndGeneratorCount;
        public Func<string, string> GetUTCIdentifierByValue;
        /// <summary>
        /// Gets an int? built from a degree string by GetVesselDirectionIdByDeg; a text that is not
        /// a whole number arrives as null.
        /// </summary>
        public Func<int?, string> GetVesselDirectionIdentifierByDeg;

        /// <summary>
        /// Swell height, swell length and waves lookups take the double? that GetDoubleValue
        /// produces from the raw text.
        /// </summary>
        public Func<double?, string> GetSwellHeightIdentifierByValue;

        public Func<double?, string> GetSwellLengthIdentifierByValue;

        public Func<double?, string> GetWavesIdentifierByValue;

        /// <summary>
        /// Wind force and wind speed lookups both take the int? from GetIntValue of the same wind
        /// force reading.
        /// </summary>
        public Func<int?, string> GetWindForceIdentifierByValue;

        public Func<int?, float?> GetWindSpeedByWindForceScale;

        public Func<decimal?> GetTankCapacityForBallast;

        /// <summary>
        /// Port details, voyage activity and vessel details are read anew on each access, with no
        /// caching. VoyageActivity also supplies the date window that GetImportSuccessDetails
        /// checks against.
        /// </summary>
        public Func<PortActivityDetails> GetPortDetails;

        public Func<VoyageActivityReport> GetVoyageActivity;

        public Func<EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview> GetVesselDetails;

        /// <summary>
        /// Invoked from RefreshDetailsUpdated so the owner can refresh its own commands whenever
        /// this row's details or error count change.
        /// </summary>
        public Action CommandChangeExecuted;

        #endregion

        #region Public Events

        /// <summary>
        /// Raised only from UpdateDetails, with this view model as both sender and argument.
        /// </summary>
        public event EventHandler<ExternalPortCallDataViewModel> DetailsUpdated;

        #endregion

        #region Constructors

        /// <summary>
        /// The mapping list is stored before OnInitialise because OnInitialise reads it. The
        /// Messenger registration uses ID as the token, so only PortEventDetails messages sent with
        /// that same token reach OnPortCallDetailsUpdated. The registration stays until Cleanup
        /// unregisters it.
        /// </summary>
        public ExternalPortCallDataViewModel(ExternalEvent entity, EvraTo.Framework.Common.Services.INavigationContext context, List<PosExternalMappingDetails> externalMappingDetail) : base(entity, context, false, true)
        {
            _externalMappingDetail = externalMappingDetail;
            Messenger.Default.Register<PortEventDetails>(this, ID, OnPortCallDetailsUpdated);
            // Runs last so ReportType and EventType are ready before the owner reads them or calls
            // InitDetails.
            OnInitialise();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// MvvmLight's Set raises PropertyChanged only when the value actually changes, so
        /// GetImportSuccessDetails can reset and reassign the value without spurious notifications.
        /// </summary>
        public string ImportFailureReason
        {
            get
            {
                return _importFailureReason;
            }

            set
            {
                Set(() => this.ImportFailureReason, ref _importFailureReason, value);
            }
        }

        public bool IsImportSuccess
        {
            get
            {
                return _isImportSuccess;
            }

            set
            {
                Set(() => this.IsImportSuccess, ref _isImportSuccess, value);
            }
        }

        /// <summary>
        /// Must be set before GetImportSuccessDetails runs for rule c there to see it.
        /// </summary>
        public bool IsExistingEvent
        {
            get
            {
                return _isExistingEvent;
            }

            set
            {
                Set(() => this.IsExistingEvent, ref _isExistingEvent, value);
            }
        }

        /// <summary>
        /// Returns null when the owner has not assigned GetPortDetails. The value is passed on
        /// unchanged to the error navigation.
        /// </summary>
        private PortActivityDetails PortDetails
        {
            get
            {
                return this.GetPortDetails != null ? this.GetPortDetails() : null;
            }
        }

        private VoyageActivityReport VoyageActivity
        {
            get
            {
                return this.GetVoyageActivity != null ? this.GetVoyageActivity() : null;
            }
        }

        private VesselPreview VesselDetails
        {
            get
            {
                return this.GetVesselDetails != null ? this.GetVesselDetails() : null;
            }
        }

        private int? _errorsCount;

        /// <summary>
        /// HasErrors has no backing field of its own, so its change is raised here, and only when
        /// Set reports that the count really changed.
        /// </summary>
        public int? ErrorsCount
        {
            get
            {
                return _errorsCount;
            }
            set
            {
                if (Set(() => ErrorsCount, ref _errorsCount, value))
                    RaisePropertyChanged(() => HasErrors);
            }
        }

        /// <summary>
        /// A null count is treated as 0, so both null and 0 give false.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                return ErrorsCount.GetValueOrDefault() > 0;
            }
        }

        private DateTime? _eventDate;

        public DateTime? EventDate
        {
            get
            {
                return _eventDate;
            }
            set
            {
                Set(() => this.EventDate, ref _eventDate, value);
            }
        }

        /// <summary>
        /// Returns null for every event. RefreshDetailsUpdated still raises its change notification
        /// alongside EventType.
        /// </summary>
        public string EventDesc
        {
            get
            {
                return null;
            }
        }

        public string TimeOnPassage
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Non-zero only for ballast-type reports whose mapped TotalDistance has a value. Example:
        /// a Dog reading of "12.5" on a ballast event maps to 12.5 and is shown here. A ballast
        /// event with an unparsable Dog maps to null and shows 0.0 here.
        /// </summary>
        public decimal? DistOnPassage
        {
            get
            {
                if (this.ReportType.HasValue
                    && this.ReportType.Value == PortEventType.BallastEvent
                    && this.PortCall != null
                    && this.PortCall.Entity != null
                    && this.PortCall.Entity.TotalDistance.HasValue)
                {
                    return PortCall.Entity.TotalDistance;
                }

                return 0.0M;
            }
        }

        /// <summary>
        /// Set only when the matched mapping row belongs to the PSF_EXERR lookup. Null makes
        /// GetImportSuccessDetails reject the event. InitDetails and the mapping treat null as
        /// NOONREPORT when building keys.
        /// </summary>
        public PortEventType? ReportType { get; set; }

        /// <summary>
        /// The mapped display text, or a placeholder when no row matched. Duplicate detection
        /// compares this text between rows, so two events that map to the same text count as the
        /// same type.
        /// </summary>
        public string EventType { get; set; }

        public string EventViewName { get; set; }

        /// <summary>
        /// Assigned in InitDetails and null before it. UpdateDetails,
        /// UpdateErrorsDetailsAndErrorCount and ShowErrorDetails dereference it, so they depend on
        /// InitDetails having run first.
        /// </summary>
        public ExternalPortCallDetails PortCall { get; set; }

        /// <summary>
        /// The row's position in the owner's list. Duplicate rules only look at rows with a smaller
        /// Index, so the first occurrence stays importable and the later ones are refused.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Null when no delegate is assigned. GetEmptyRunHoursList then uses zero for every engine
        /// count and builds an empty list.
        /// </summary>
        private EnginesAndGeneratorCount EnginesAndGeneratorCount
        {
            get
            {
                return this.GetEnginesAndGeneratorCount != null ? this.GetEnginesAndGeneratorCount() : null;
            }
        }

        private RelayCommand _showErrorDetailsCommand;
        /// <summary>
        /// Created lazily with only an execute action, so the error-count guard lives inside
        /// ShowErrorDetails.
        /// </summary>
        public RelayCommand ShowErrorDetailsCommand
        {
            get
            {
                return _showErrorDetailsCommand ?? (_showErrorDetailsCommand = new RelayCommand(ShowErrorDetails));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Resets the outcome first, then applies rules in order, and the first rule that matches
        /// sets the reason. The events list may include this row itself; the strict Index
        /// comparison keeps it from matching itself. When ReportType is set but VoyageActivity or
        /// the event date is missing, no rule fires and the event counts as a success.
        /// </summary>
        public void GetImportSuccessDetails(SpecialisedObservableCollection<ExternalPortCallDataViewModel> events)
        {
            this.ImportFailureReason = string.Empty;
            this.IsImportSuccess = false;

            // The local date as a nullable. The later window and same-date checks compare against
            // this value.
            var eventDate = this.Entity.EventDetails.LocalDate as DateTime?;

            // No ReportType means the mapping gave no PSF_EXERR row, or the mapping list was
            // empty.
            if (!this.ReportType.HasValue)
            {
                this.ImportFailureReason = "This is not port call event.";
            }
            else if (this.ReportType.HasValue && this.VoyageActivity != null && eventDate.HasValue)
            {
                // A new wrapper is built on each call, only to read FromDate and ToDate.
                var activity = new VoyageActivityReportViewModel(this.VoyageActivity, this.NavigationContext, false);

                // The event must fall on or after FromDate. A missing FromDate also leads to the
                // else branch. Example: with a window from day 1 to day 5, an event on day 3
                // passes, an event on day 6 fails at the ToDate check, and an event on day 0 fails
                // in the else branch.
                if (activity.FromDate.HasValue && eventDate >= activity.FromDate)
                {
                    // A missing ToDate leaves the window open at the top.
                    if (activity.ToDate.HasValue && eventDate > activity.ToDate)
                    {
                        this.ImportFailureReason = "Create separate port call activity to import this event.";
                    }
                    else if (events != null && events.Any(x => x.Index < this.Index
                                                               && (x.EventType == PortEventType.BOSP.GetKeyValue()
                                                               || x.EventType == PortEventType.EOSP.GetKeyValue())
                                                               && x.EventType == this.EventType))
                    {
                        // a. Duplicate Event : Duplicate End of Sea Passage or Duplicate Begin of Sea Passage
                        this.ImportFailureReason = string.Format("Duplicate {0}.", this.EventType);
                    }
                    else if (events != null && events.Any(x => x.Index < this.Index
                                                               && x.EventType == this.EventType
                                                               && x.Entity.EventDetails.LocalDate == eventDate))
                    {
                        // b. Duplicate Event : same event type on the same date
                        this.ImportFailureReason = string.Format("Duplicate {0}.", this.EventType);
                    }
                    else if (this.IsExistingEvent)
                    {
                        // c. Event Already Imported
                        this.ImportFailureReason = string.Format("{0} report already created.", this.EventType);
                    }
                }
                else
                {
                    this.ImportFailureReason = "Create separate port call activity to import this event.";
                }
            }

            // The outcome follows only from the reason text, so each refusal branch above must
            // leave a non-blank message.
            this.IsImportSuccess = string.IsNullOrWhiteSpace(this.ImportFailureReason);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Picks one mapping row by comparing PsmExternalDesc with the enum name of the event type.
        /// BOSP, EOSP and STS-activity events are looked up under PSF_EXERR, and all others under
        /// PPF. Only a PSF_EXERR match sets ReportType. A PPF match sets the texts only, so the
        /// event is later refused as not a port call event. No match sets a placeholder EventType.
        /// </summary>
        private void OnInitialise()
        {
            if (this.Entity != null
                && _externalMappingDetail != null
                && _externalMappingDetail.Any())
            {
                // step:1 Identify PsmLookupCode
                PosExternalMappingDetails mappingDetail = null;

                if (this.Entity.EventDetails.EventType == ExternalEventType.BOSP
                    || this.Entity.EventDetails.EventType == ExternalEventType.EOSP
                    || this.Entity.EventDetails.ActivityType == ExternalActivityType.STS)
                {
                    // When several rows match, the first one in the list wins. STS-activity events
                    // are matched by their event type name, not by the activity.
                    mappingDetail = _externalMappingDetail.Where(x => !string.IsNullOrWhiteSpace(x.PsmExternalDesc) && x.PsmLookupCode == PosExternalMappingType.PSF_EXERR.GetKeyValue() && x.PsmExternalDesc == this.Entity.EventDetails.EventType.ToString()).FirstOrDefault();
                }
                else
                {
                    mappingDetail = _externalMappingDetail.Where(x => !string.IsNullOrWhiteSpace(x.PsmExternalDesc) && x.PsmLookupCode == PosExternalMappingType.PPF.GetKeyValue() && x.PsmExternalDesc == this.Entity.EventDetails.EventType.ToString()).FirstOrDefault();
                }

                if (mappingDetail != null
                      && mappingDetail.PsmLookupCode == PosExternalMappingType.PSF_EXERR.GetKeyValue())
                {
                    // The numeric key from the row becomes the report type used for mapping,
                    // validation and PpfId.
                    this.ReportType = mappingDetail.PsmShipsureId.GetEnumById<PortEventType>();
                    this.EventType = mappingDetail.PsmShipsureDesc;
                    this.EventViewName = mappingDetail.PsmViewName;
                }
                else if (mappingDetail != null
                         && mappingDetail.PsmLookupCode == PosExternalMappingType.PPF.GetKeyValue())
                {
                    this.EventType = mappingDetail.PsmShipsureDesc;
                    this.EventViewName = mappingDetail.PsmViewName;
                }
                else
                {
                    // This placeholder then takes part in duplicate comparisons like any other
                    // type text.
                    this.EventType = "<Mapping doesn't exists.>";
                }
            }
        }

        /// <summary>
        /// As an async void method it cannot be awaited. Everything up to the first await,
        /// including the assignment of PortCall, runs before it returns, while ballast-type
        /// breakdowns and the final refresh arrive later.
        /// </summary>
        public async void InitDetails(string vesselId, string posId, object additionalDetails, PortCallHeaderDetailViewModel headerDates, decimal? maxVesselDraft)
        {
            // additionalDetails is passed on as the previous summary only when it is a
            // PortEventROBSummary; otherwise null is passed.
            this.PortCall = new ExternalPortCallDetails(GetMappdedPortCallDetail(this.Entity, vesselId, posId, additionalDetails as PortEventROBSummary), this.NavigationContext);
            // A missing header object or a missing header date leaves the matching PortCall date
            // null.
            this.PortCall.LastUpdatedEventDate = headerDates?.EOSP == null ? null as DateTime? : headerDates.EOSP.Value;
            this.PortCall.FaopOrMaxDate = headerDates?.FaopDate == null ? null as DateTime? : headerDates.FaopDate.Value;
            this.PortCall.MaxVesselDraft = maxVesselDraft == null ? null as float? : (float)maxVesselDraft.GetValueOrDefault();
            // A null ReportType falls back to NOONREPORT here and to BallastEvent on the next
            // line, so an unmapped event gets both IsNoon and IsManouering set to true.
            this.PortCall.IsNoon = (this.ReportType ?? PortEventType.NOONREPORT).GetKeyValue() == PortEventType.NOONREPORT.GetKeyValue();
            this.PortCall.IsManouering = (this.ReportType ?? PortEventType.BallastEvent).GetKeyValue() == PortEventType.BallastEvent.GetKeyValue();

            // Only ballast-type reports fetch their summaries here; other types filled their lists
            // from additionalDetails during the mapping above.
            if (this.ReportType == PortEventType.BallastEvent)
            {
                this._robSummary = new PortEventROBSummary();

                // psfId is sent as null. The request date is the header's validation date, or
                // today when that date is missing. A cancelled fetch is swallowed, so the mappers
                // below still run with whatever lists arrived.
                await this.SetROBSummaryForFaopPortEventAsync(vesselId, posId, null, PortCall.Entity.PpfId, headerDates?.EventDateForValidation == null ? DateTime.Today : headerDates.EventDateForValidation.Value, this.GetCurrentCancellationToken());
                // Each mapper overwrites the values of the fetched list in place and returns that
                // same list; a missing list becomes a new empty one or null.
                this.PortCall.Entity.LubOilBreakDown = this.GetManouringFreshWaterLubeOil(this.Entity, this.PortCall.Entity.PpfId, vesselId, posId, _robSummary);
                this.PortCall.Entity.FreshWaterRobBreakDown = this.GetManouringFreshWaterRob(this.Entity, this.PortCall.Entity.PpfId, vesselId, posId, _robSummary);
                this.PortCall.Entity.FuelRobBreakDown = this.GetManouringFuelRob(this.Entity, this.PortCall.Entity.PpfId, vesselId, posId, _robSummary);
                this.PortCall.Entity.WasteRobBreakDown = this.GetManouringReportWasteRob(this.Entity, this.PortCall.Entity.PpfId, vesselId, posId, _robSummary);
            }

            // Receives the original object, not the cast summary.
            this.PortCall.UpdatePreviousDetails(additionalDetails);
            this.RefreshDetailsUpdated();
        }

        /// <summary>
        /// One request object is shared by all four fetches, which run at the same time and write
        /// separate properties of _robSummary. The busy counter goes up once here and once inside
        /// each fetch. Cancellation is swallowed; other exceptions leave WhenAll and reach
        /// InitDetails.
        /// </summary>
        private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, DateTime lastEventDate, System.Threading.CancellationToken token)
        {
            PortEventRobSummaryRequest request = new PortEventRobSummaryRequest
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId,
                LatestEventDate = lastEventDate
            };

            // A fresh summary keeps results from an earlier call from mixing with this one.
            this._robSummary = new PortEventROBSummary();

            this.AddIsBusy();
            try
            {
                await Task.WhenAll(
                    SetWasteRobForPortEventAsync(request, token),
                    SetFeshWaterRobForPortEventAsync(request, token),
                    SetLubOilRobForPortEventAsync(request, token),
                    SetFuelSummaryForPortEventAsync(request, token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// A cancelled call leaves response null. A null or empty response leaves WasteRob as it
        /// was in the new summary.
        /// </summary>
        private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null
                && response.Any()
                && this._robSummary != null)
            {
                this._robSummary.WasteRob = response;
            }
        }

        /// <summary>
        /// Same pattern as the waste fetch, writing FreshWaterRob.
        /// </summary>
        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null
                && response.Any()
                && this._robSummary != null)
            {
                this._robSummary.FreshWaterRob = response;
            }
        }

        /// <summary>
        /// Same pattern, writing LubOilRob.
        /// </summary>
        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null
                && response.Any()
                && this._robSummary != null)
            {
                this._robSummary.LubOilRob = response;
            }
        }

        /// <summary>
        /// Same pattern, writing FuelRobBreakDown, which GetManouringFuelRob reads.
        /// </summary>
        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null
                && response.Any()
                 && this._robSummary != null)
            {
                this._robSummary.FuelRobBreakDown = response;
            }
        }

        /// <summary>
        /// Returns the live list of the port call entity, so changes made by the caller affect
        /// PortCall. When PortCall or its entity is missing, a new empty list is returned instead.
        /// </summary>
        public List<PortEngineRunningHours> GetEntityRunHoursList()
        {
            if (this.PortCall != null && this.PortCall.Entity != null)
            {
                return this.PortCall.Entity.EngineRunningHours;
            }

            return new List<PortEngineRunningHours>();
        }

        /// <summary>
        /// Requires InitDetails to have run, since PortCall is dereferenced.
        /// </summary>
        public void UpdateErrorsDetailsAndErrorCount()
        {
            this.PortCall.UpdateErrorsDetails();

            this.ErrorsCount = this.PortCall.ErrorsCount;
            this.RefreshDetailsUpdated();
        }

        /// <summary>
        /// The shared object is cast to PortEventDetails, so a different type reaches UpdateEntity
        /// as null. Errors are recomputed before the count is copied, and DetailsUpdated fires last
        /// so listeners see the new count.
        /// </summary>
        public void UpdateDetails(object sharedObject)
        {
            this.PortCall.UpdateEntity(sharedObject as PortEventDetails);

            this.PortCall.UpdateErrorsDetails();

            this.ErrorsCount = this.PortCall.ErrorsCount;
            this.RefreshDetailsUpdated();
            this.RaiseDetailsUpdated();
        }

        /// <summary>
        /// Applies the received entity, then re-applies a clone of PortCall's resulting entity,
        /// then recomputes the errors once more. Each message therefore raises DetailsUpdated
        /// twice.
        /// </summary>
        private void OnPortCallDetailsUpdated(PortEventDetails entity)
        {
            this.UpdateDetails(entity);
            this.UpdateDetails(PortCall.GetEntityClone());
            this.UpdateErrorsDetailsAndErrorCount();
        }

        private bool CanShowErrorDetails()
        {
            return this.ErrorsCount.GetValueOrDefault() > 0;
        }
        /// <summary>
        /// Does nothing while the count is null or 0. Otherwise it opens the error view with the
        /// current context values and the validated error list.
        /// </summary>
        private void ShowErrorDetails()
        {
            if (this.CanShowErrorDetails())
            {
                this.VMService.ModuleNavigationService.VoyageReporting.NavigateToShowImportXmlErrors(this.NavigationContext, new VoyageListParameter
                {
                    VoyageActivity = this.VoyageActivity,
                    PortDetails = this.PortDetails,
                    VesselDetail = this.VesselDetails,
                    SharedObject = PortCall.ErrorsListAfterValidation,
                    EventType = this.EventType
                });
            }
        }

        /// <summary>
        /// Returns a new, empty PortEventDetails when the event or its details are missing. Numeric
        /// readings are checked with decimal.TryParse and then converted, both under the current
        /// culture, so text that does not parse becomes null, or 0 for the temperatures.
        /// </summary>
        private PortEventDetails GetMappdedPortCallDetail(ExternalEvent nrsEventData, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            PortEventDetails portEventDetails = new PortEventDetails();

            if (nrsEventData != null && nrsEventData.EventDetails != null)
            {
                // Only ARRIVAL events are marked inbound.
                portEventDetails.IsInBound = nrsEventData.EventDetails.EventType == ExternalEventType.ARRIVAL;
                portEventDetails.AftDraft = decimal.TryParse(nrsEventData.Navigation.AftDraft, out decimal _) ? System.Convert.ToDecimal(nrsEventData.Navigation.AftDraft) : (decimal?)null;
                portEventDetails.ForwardDraft = decimal.TryParse(nrsEventData.Navigation.ForwardDraft, out decimal _) ? System.Convert.ToDecimal(nrsEventData.Navigation.ForwardDraft) : (decimal?)null;
                portEventDetails.MidDraft = decimal.TryParse(nrsEventData.Navigation.MidDraft, out decimal _) ? System.Convert.ToDecimal(nrsEventData.Navigation.MidDraft) : (decimal?)null;
                // The mean is taken from forward and aft drafts only, and only when both parse.
                // Example: forward "8.2" and aft "9.0" give 8.6, while a blank aft gives null.
                portEventDetails.MeanDraft = (decimal.TryParse(nrsEventData.Navigation.ForwardDraft, out decimal _) && decimal.TryParse(nrsEventData.Navigation.AftDraft, out decimal __)) ? (System.Convert.ToDecimal(nrsEventData.Navigation.ForwardDraft) + System.Convert.ToDecimal(nrsEventData.Navigation.AftDraft)) / 2 : (decimal?)null;
                // Uses ReportType's key, or NOONREPORT's when it is null, so the mapped details
                // always carry a PpfId.
                portEventDetails.PpfId = (this.ReportType ?? PortEventType.NOONREPORT).GetKeyValue();
                portEventDetails.PosId = posId;
                portEventDetails.VesId = vesselId;
                portEventDetails.PSFReferenceId = nrsEventData.EventDetails.EventId.ToString();
                portEventDetails.PsfIsInCompleteEvent = false;
                // Unlike the drafts, an unparsable air or sea temperature becomes 0, not null.
                portEventDetails.AirTemp = decimal.TryParse(nrsEventData.Navigation.AmbientTemp, out decimal _) ? System.Convert.ToDecimal(nrsEventData.Navigation.AmbientTemp) : 0;
                portEventDetails.CurrentWaveDirection = GetVesselDirectionIdByDeg(nrsEventData.Navigation.WaveDirInDeg);
                portEventDetails.SeaTemp = decimal.TryParse(nrsEventData.Engine.SeaWaterTemp, out decimal _) ? System.Convert.ToDecimal(nrsEventData.Engine.SeaWaterTemp) : 0;
                // SeaHeig and SwellHeight receive the same lookup result for the same reading.
                portEventDetails.SeaHeig = GetSwellHeightIdByValue(nrsEventData.Navigation.SwellHeight);
                portEventDetails.SwellHeight = GetSwellHeightIdByValue(nrsEventData.Navigation.SwellHeight);
                portEventDetails.SwellLength = GetSwellLengthIdByValue(nrsEventData.Navigation.SwellHeight);
                portEventDetails.Waves = GetWavesIdByValue(nrsEventData.Navigation.Current);
                portEventDetails.SwellDirection = GetVesselDirectionIdByDeg(nrsEventData.Navigation.SwellDirInDeg);
                portEventDetails.WindDirection = GetVesselDirectionIdByDeg(nrsEventData.Navigation.WindDirInDeg);

                // Speed is the wind speed of the reported wind force, taken through the wind-speed
                // lookup, and the same number is passed to the wind force lookup on the next line.
                portEventDetails.Speed = GetWindSpeedByWindForce(nrsEventData.Navigation.WindForceValue);
                portEventDetails.WindForce = GetWindForceIdByValue(nrsEventData.Navigation.WindForceValue);
                // Off hire when CharterType is not blank and does not contain "ON" as an ordinal,
                // case-sensitive substring. Example: "OFF" gives true, "ON HIRE" gives false, and
                // "NONE" gives false because it contains "ON". A blank CharterType gives false.
                portEventDetails.IsOffHire = !string.IsNullOrWhiteSpace(nrsEventData.EventDetails.CharterType) && !nrsEventData.EventDetails.CharterType.Contains("ON");
                portEventDetails.FromDate = nrsEventData.EventDetails.LocalDate;
                portEventDetails.SpeedOverGround = decimal.TryParse(nrsEventData.Navigation.Sog, out decimal _) ? System.Convert.ToDecimal(nrsEventData.Navigation.Sog) : (decimal?)null;
                // Ballast-type reports get the parsed Dog reading, or null when it does not parse;
                // all other report types get 0.
                portEventDetails.TotalDistance = this.ReportType == PortEventType.BallastEvent ? (decimal.TryParse(nrsEventData.Navigation.Dog, out decimal _) ? System.Convert.ToDecimal(nrsEventData.Navigation.Dog) : (decimal?)null) : 0m;
                portEventDetails.SeaDir = GetVesselDirectionIdByDeg(nrsEventData.Navigation.WaveDirInDeg);
                portEventDetails.SeaState = GetWavesIdByValue(nrsEventData.Navigation.Current);

                // Non-ballast reports take their breakdowns from the previous summary here. These
                // mappers change the items of that summary's lists in place, and the lists belong
                // to the object the caller passed as additionalDetails.
                if (this.ReportType != PortEventType.BallastEvent)
                {
                    portEventDetails.LubOilBreakDown = this.GetNoonReportFreshWaterLubeOil(nrsEventData, portEventDetails.PpfId, vesselId, posId, previousSummaryDetails);
                    portEventDetails.FreshWaterRobBreakDown = this.GetNoonReportFreshWaterRob(nrsEventData, portEventDetails.PpfId, vesselId, posId, previousSummaryDetails);
                    portEventDetails.FuelRobBreakDown = this.GetNoonReportFuelRob(nrsEventData, portEventDetails.PpfId, vesselId, posId, previousSummaryDetails);
                    portEventDetails.BallastDetails = this.GetNoonReportBallastRob(nrsEventData, portEventDetails.PpfId, vesselId, posId, previousSummaryDetails);
                    portEventDetails.WasteRobBreakDown = this.GetNoonReportWasteRob(nrsEventData, portEventDetails.PpfId, vesselId, posId, previousSummaryDetails);
                }

                // Starts from zeroed rows for the vessel's engines and fills them from the event
                // and the previous running hours.
                portEventDetails.EngineRunningHours = GetMappRunHoursList(GetEmptyRunHoursList(vesselId, posId), nrsEventData, previousSummaryDetails.RunningHours);
                // Keeps the raw event fields as text, using the default ToString of the date and
                // enums, for display.
                portEventDetails.EventDetails = new EventXMLDetails { Charter = nrsEventData.EventDetails.CharterType, EventDate = nrsEventData.EventDetails.LocalDate.ToString(), EventType = nrsEventData.EventDetails.EventType.ToString(), OperationMode = nrsEventData.EventDetails.ActivityType.ToString(), Voyage = nrsEventData.EventDetails.VoyageCode };
            }

            return portEventDetails;
        }

        /// <summary>
        /// Works out waste water from BilgeWater and sludge from Sludge. Zero readings are treated
        /// as missing. The amount generated is the on-board reading minus the previous
        /// BallastCargoHoldReceived value, and only when the reading is larger.
        /// </summary>
        private List<PortEventAttributeDetail> GetManouringReportWasteRob(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            var firstBallstCargoHoldWaterOB = decimal.TryParse(nrsEventData.Rob.BilgeWater, out decimal _) ? decimal.Parse(nrsEventData.Rob.BilgeWater) : (decimal?)null;
            firstBallstCargoHoldWaterOB = firstBallstCargoHoldWaterOB != 0 ? firstBallstCargoHoldWaterOB : null;

            // The previous waste ROB value is read before the loop below overwrites the same
            // list's entries. If the entry is missing, or its Value is null, this line gives 0.
            var cacluatedBallstCargoHoldWaterReceived = (decimal)(previousSummaryDetails != null
                                                        && previousSummaryDetails.WasteRob != null
                                                        && previousSummaryDetails.WasteRob.Any(x => x.AttributeId == WasteROBBreakDown.BallastCargoHoldReceived.GetKeyValue() && x.RobTypeId == WasteType.WASTEWATER.GetKeyValue())
                                                        ? previousSummaryDetails.WasteRob.Where(x => x.AttributeId == WasteROBBreakDown.BallastCargoHoldReceived.GetKeyValue() && x.RobTypeId == WasteType.WASTEWATER.GetKeyValue()).FirstOrDefault().Value ?? 0.0M : 0.0M);

            // Example: BilgeWater "12" with a previous value of 5 gives 7 generated and 12 on
            // board. A reading of "4" with 5 gives null. A missing reading also gives null,
            // because the lifted comparison is false.
            var cacluatedballstCargoHoldWaterReceived = firstBallstCargoHoldWaterOB > cacluatedBallstCargoHoldWaterReceived
                ? firstBallstCargoHoldWaterOB - cacluatedBallstCargoHoldWaterReceived
                : (decimal?)null;

            cacluatedballstCargoHoldWaterReceived = cacluatedballstCargoHoldWaterReceived != 0 ? cacluatedballstCargoHoldWaterReceived : null;

            var firstBallstCargoHoldSludgeOB = decimal.TryParse(nrsEventData.Rob.Sludge, out decimal __) ? decimal.Parse(nrsEventData.Rob.Sludge) : (decimal?)null;
            firstBallstCargoHoldSludgeOB = firstBallstCargoHoldSludgeOB != 0 ? firstBallstCargoHoldSludgeOB : null;

            // Same previous-value lookup as for waste water, for the SLUDGE rows.
            var cacluatedBallstCargoHoldSludgeReceived = (decimal)(previousSummaryDetails != null
                                                      && previousSummaryDetails.WasteRob != null
                                                      && previousSummaryDetails.WasteRob.Any(x => x.AttributeId == WasteROBBreakDown.BallastCargoHoldReceived.GetKeyValue() && x.RobTypeId == WasteType.SLUDGE.GetKeyValue())
                                                      ? previousSummaryDetails.WasteRob.Where(x => x.AttributeId == WasteROBBreakDown.BallastCargoHoldReceived.GetKeyValue() && x.RobTypeId == WasteType.SLUDGE.GetKeyValue()).FirstOrDefault().Value ?? 0.0M : 0.0M);

            var cacluatedballstCargoHoldSludgeReceived = firstBallstCargoHoldSludgeOB > cacluatedBallstCargoHoldSludgeReceived
                ? firstBallstCargoHoldSludgeOB - cacluatedBallstCargoHoldSludgeReceived
                : (decimal?)null;

            cacluatedballstCargoHoldSludgeReceived = cacluatedballstCargoHoldSludgeReceived != 0 ? cacluatedballstCargoHoldSludgeReceived : null;

            // The fetched list itself is changed and returned; a missing summary or list gives a
            // new empty list, so nothing is written back.
            var wasteRobBreakDown = previousSummaryDetails != null && previousSummaryDetails.WasteRob != null ? previousSummaryDetails.WasteRob : new List<PortEventAttributeDetail>();

            foreach (var wasteRobSummary in wasteRobBreakDown)
            {
                if (wasteRobSummary.RobTypeId == WasteType.WASTEWATER.GetKeyValue())
                {
                    // Within waste water rows, Generated gets the difference and OnBoard gets the
                    // reading. Every other attribute, including the BallastCargoHoldReceived row
                    // read above, is cleared to null.
                    wasteRobSummary.Value = wasteRobSummary.AttributeId == WasteROBBreakDown.Generated.GetKeyValue()
                        ? cacluatedballstCargoHoldWaterReceived
                        : wasteRobSummary.AttributeId == WasteROBBreakDown.OnBoard.GetKeyValue()
                        ? firstBallstCargoHoldWaterOB
                        : (decimal?)null;
                }
                else if (wasteRobSummary.RobTypeId == WasteType.SLUDGE.GetKeyValue())
                {
                    wasteRobSummary.Value = wasteRobSummary.AttributeId == WasteROBBreakDown.Generated.GetKeyValue()
                        ? cacluatedballstCargoHoldSludgeReceived
                        : wasteRobSummary.AttributeId == WasteROBBreakDown.OnBoard.GetKeyValue()
                        ? firstBallstCargoHoldSludgeOB
                        : (decimal?)null;
                }

                // Applies to every row, including waste types outside the two branches. Those keep
                // their fetched value unless it is 0.
                wasteRobSummary.Value = wasteRobSummary.Value != 0 ? wasteRobSummary.Value : null;
                wasteRobSummary.EventDate = nrsEventData.EventDetails.LocalDate;
            }

            return wasteRobBreakDown;
        }

        /// <summary>
        /// Each fuel row takes its value from the reading block of its fuel type: HFO from HSFO,
        /// LSFO from LSFO, MDO from DO, and MGO from GO. The attribute then picks the column: AE
        /// from Ae, ME from Me, OTHER from Other, IGS from Boiler, and INCINERATOR from the
        /// matching Rob total. Example: an HFO/ME row with HSFO.Me "3.4" gets 3.4, and "0" gets
        /// null.
        /// </summary>
        private List<PortEventAttributeDetail> GetManouringFuelRob(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            // With a summary present but no fuel list, this is null, and null is returned.
            var fuelRobBreakDown = previousSummaryDetails != null ? previousSummaryDetails.FuelRobBreakDown : new List<PortEventAttributeDetail>();

            if (fuelRobBreakDown != null && fuelRobBreakDown.Any())
            {
                foreach (var robSummary in fuelRobBreakDown)
                {
                    // Each test in the condition pairs an attribute with its own column, so only
                    // the column of the row's attribute has to parse. A row whose attribute
                    // matches none of the five gets null.
                    robSummary.Value = robSummary.RobTypeId == FuelType.HFO.GetKeyValue()
                        ? (
                          (robSummary.AttributeId == ConsumptionCategoryAttribute.AE.GetKeyValue() && decimal.TryParse(nrsEventData.HSFO.Ae, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.INCINERATOR.GetKeyValue() && decimal.TryParse(nrsEventData.Rob.Hfo, out decimal _))
                          || (robSummary.AttributeId == ConsumptionCategoryAttribute.ME.GetKeyValue() && decimal.TryParse(nrsEventData.HSFO.Me, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.OTHER.GetKeyValue() && decimal.TryParse(nrsEventData.HSFO.Other, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.IGS.GetKeyValue() && decimal.TryParse(nrsEventData.HSFO.Boiler, out decimal _))
                            ? (robSummary.AttributeId == ConsumptionCategoryAttribute.IGS.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.HSFO.Boiler) : robSummary.AttributeId == ConsumptionCategoryAttribute.OTHER.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.HSFO.Other) : robSummary.AttributeId == ConsumptionCategoryAttribute.ME.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.HSFO.Me) : robSummary.AttributeId == ConsumptionCategoryAttribute.INCINERATOR.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.Rob.Hfo) : System.Convert.ToDecimal(nrsEventData.HSFO.Ae))
                            : (decimal?)null)
                        : robSummary.RobTypeId == FuelType.LSFO.GetKeyValue()
                        ? (
                          (robSummary.AttributeId == ConsumptionCategoryAttribute.AE.GetKeyValue() && decimal.TryParse(nrsEventData.LSFO.Ae, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.INCINERATOR.GetKeyValue() && decimal.TryParse(nrsEventData.Rob.Lsfo, out decimal _))
                          || (robSummary.AttributeId == ConsumptionCategoryAttribute.ME.GetKeyValue() && decimal.TryParse(nrsEventData.LSFO.Me, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.OTHER.GetKeyValue() && decimal.TryParse(nrsEventData.LSFO.Other, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.IGS.GetKeyValue() && decimal.TryParse(nrsEventData.LSFO.Boiler, out decimal _))
                            ? (robSummary.AttributeId == ConsumptionCategoryAttribute.IGS.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.LSFO.Boiler) : robSummary.AttributeId == ConsumptionCategoryAttribute.OTHER.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.LSFO.Other) : robSummary.AttributeId == ConsumptionCategoryAttribute.ME.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.LSFO.Me) : robSummary.AttributeId == ConsumptionCategoryAttribute.INCINERATOR.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.Rob.Lsfo) : System.Convert.ToDecimal(nrsEventData.LSFO.Ae))
                            : (decimal?)null)
                        : robSummary.RobTypeId == FuelType.MDO.GetKeyValue()
                        ? (
                          (robSummary.AttributeId == ConsumptionCategoryAttribute.AE.GetKeyValue() && decimal.TryParse(nrsEventData.DO.Ae, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.INCINERATOR.GetKeyValue() && decimal.TryParse(nrsEventData.Rob.Mdo, out decimal _))
                          || (robSummary.AttributeId == ConsumptionCategoryAttribute.ME.GetKeyValue() && decimal.TryParse(nrsEventData.DO.Me, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.OTHER.GetKeyValue() && decimal.TryParse(nrsEventData.DO.Other, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.IGS.GetKeyValue() && decimal.TryParse(nrsEventData.DO.Boiler, out decimal _))
                            ? (robSummary.AttributeId == ConsumptionCategoryAttribute.IGS.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.DO.Boiler) : robSummary.AttributeId == ConsumptionCategoryAttribute.OTHER.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.DO.Other) : robSummary.AttributeId == ConsumptionCategoryAttribute.ME.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.DO.Me) : robSummary.AttributeId == ConsumptionCategoryAttribute.INCINERATOR.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.Rob.Mdo) : System.Convert.ToDecimal(nrsEventData.DO.Ae))
                            : (decimal?)null)
                        : robSummary.RobTypeId == FuelType.MGO.GetKeyValue()
                        ? (
                          (robSummary.AttributeId == ConsumptionCategoryAttribute.AE.GetKeyValue() && decimal.TryParse(nrsEventData.GO.Ae, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.INCINERATOR.GetKeyValue() && decimal.TryParse(nrsEventData.Rob.Mgo, out decimal _))
                          || (robSummary.AttributeId == ConsumptionCategoryAttribute.ME.GetKeyValue() && decimal.TryParse(nrsEventData.GO.Me, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.OTHER.GetKeyValue() && decimal.TryParse(nrsEventData.GO.Other, out decimal _)) || (robSummary.AttributeId == ConsumptionCategoryAttribute.IGS.GetKeyValue() && decimal.TryParse(nrsEventData.GO.Boiler, out decimal _))
                            ? (robSummary.AttributeId == ConsumptionCategoryAttribute.IGS.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.GO.Boiler) : robSummary.AttributeId == ConsumptionCategoryAttribute.OTHER.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.GO.Other) : robSummary.AttributeId == ConsumptionCategoryAttribute.ME.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.GO.Me) : robSummary.AttributeId == ConsumptionCategoryAttribute.INCINERATOR.GetKeyValue() ? System.Convert.ToDecimal(nrsEventData.Rob.Mgo) : System.Convert.ToDecimal(nrsEventData.GO.Ae))
                            : (decimal?)null)
                        : (decimal?)null;

                    robSummary.Value = robSummary.Value != 0 ? robSummary.Value : null;
                    robSummary.EventDate = nrsEventData.EventDetails.LocalDate;
                }
            }

            return fuelRobBreakDown;
        }

        /// <summary>
        /// Only the FRESHWATER row with the FreshWater attribute receives the reading; every other
        /// row is cleared. Example: "250" gives 250, and "0" or a blank gives null.
        /// </summary>
        private List<PortEventAttributeDetail> GetManouringFreshWaterRob(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            var firstdayFreshWaterOb = nrsEventData.Rob.FreshWater != null && decimal.TryParse(nrsEventData.Rob.FreshWater, out decimal _)
                                        ? System.Convert.ToDecimal(nrsEventData.Rob.FreshWater)
                                        : (decimal?)null;

            var firstFreshWaterOb = firstdayFreshWaterOb == 0 ? null : firstdayFreshWaterOb;
            var freshWaterRobBreakDown = previousSummaryDetails != null ? previousSummaryDetails.FreshWaterRob : new List<PortEventAttributeDetail>();

            if (freshWaterRobBreakDown != null && freshWaterRobBreakDown.Any())
            {
                foreach (var freshWater in freshWaterRobBreakDown)
                {
                    freshWater.Value = freshWater.RobTypeId == FreshWaterType.FRESHWATER.GetKeyValue()
                        && freshWater.AttributeId == FreshWaterROBBreakDown.FreshWater.GetKeyValue()
                        && decimal.TryParse(firstFreshWaterOb.ToString(), out decimal _)
                        ? System.Convert.ToDecimal(firstFreshWaterOb)
                        : (decimal?)null;

                    freshWater.Value = freshWater.Value != 0 ? freshWater.Value : null;
                    freshWater.EventDate = nrsEventData.EventDetails.LocalDate;
                }
            }

            return freshWaterRobBreakDown;
        }

        /// <summary>
        /// All lube oil readings are divided by 1000 before use. For each of the cylinder, ME
        /// circulating and AE circulating types, the LubOil attribute gets on-board minus the
        /// previous LubOil value plus the reported total, and OBInCCUFOnArrival gets the on-board
        /// value. Zero results become null.
        /// </summary>
        private List<PortEventAttributeDetail> GetManouringFreshWaterLubeOil(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            var firstMELoop = decimal.TryParse(nrsEventData.Rob.CylOilBn40, out decimal _) ? decimal.Parse(nrsEventData.Rob.CylOilBn40) / 1000 : (decimal?)null;
            var firstAELoop = decimal.TryParse(nrsEventData.Rob.CylOilBn70, out decimal _) ? decimal.Parse(nrsEventData.Rob.CylOilBn70) / 1000 : (decimal?)null;
            // Missing readings count as 0 here, and null is used only when both are 0 or missing.
            // Example: CylOilBn40 "1200" and CylOilBn70 "800" give 1.2 + 0.8 = 2.0.
            var firstCoolingOilML = (firstMELoop.GetValueOrDefault() != 0 || firstAELoop.GetValueOrDefault() != 0) ? firstMELoop.GetValueOrDefault() + firstAELoop.GetValueOrDefault() : (decimal?)null;

            var firstCylinderOilTotal = decimal.TryParse(nrsEventData.LubOil.CylOilTotal, out decimal _) ? decimal.Parse(nrsEventData.LubOil.CylOilTotal) / 1000 : (decimal?)null;
            firstCylinderOilTotal = firstCylinderOilTotal == 0 ? null : firstCylinderOilTotal;

            // Read before the loop below overwrites the same row. Example: with 2.0 on board, a
            // previous value of 1.5 and CylOilTotal "500" (0.5), the result is 2.0 - 1.5 + 0.5 =
            // 1.0.
            var cacluatedCylinderOil = (decimal)(previousSummaryDetails != null && previousSummaryDetails.LubOilRob != null && previousSummaryDetails.LubOilRob.Any(x => x.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue() && x.RobTypeId == LubOilType.CYLINDER.GetKeyValue()) ? previousSummaryDetails.LubOilRob.Where(x => x.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue() && x.RobTypeId == LubOilType.CYLINDER.GetKeyValue()).FirstOrDefault().Value ?? 0.0M : 0.0M);
            var calculatedDayCylinderOil = (firstCoolingOilML.HasValue && firstCylinderOilTotal.HasValue) ? firstCoolingOilML - cacluatedCylinderOil + firstCylinderOilTotal : null;
            calculatedDayCylinderOil = calculatedDayCylinderOil == 0 ? null : calculatedDayCylinderOil;

            var firstDayAeLubOil = decimal.TryParse(nrsEventData.Rob.CircOilAe, out decimal _) ? decimal.Parse(nrsEventData.Rob.CircOilAe) / 1000 : (decimal?)null;
            firstDayAeLubOil = firstDayAeLubOil == 0 ? null : firstDayAeLubOil;

            var firstDayLubeOil = decimal.TryParse(nrsEventData.LubOil.AeCircOilTotal, out decimal _) ? decimal.Parse(nrsEventData.LubOil.AeCircOilTotal) / 1000 : (decimal?)null;
            firstDayLubeOil = firstDayLubeOil == 0 ? null : firstDayLubeOil;

            var cacluatedAeLubOil = (decimal)(previousSummaryDetails != null && previousSummaryDetails.LubOilRob != null && previousSummaryDetails.LubOilRob.Any(x => x.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue() && x.RobTypeId == LubOilType.CIRCULATING2.GetKeyValue()) ? previousSummaryDetails.LubOilRob.Where(x => x.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue() && x.RobTypeId == LubOilType.CIRCULATING2.GetKeyValue()).FirstOrDefault().Value ?? 0.0M : 0.0M);
            // Needs both AE readings, otherwise null: Rob.CircOilAe is the on-board value and
            // LubOil.AeCircOilTotal the total, against the previous CIRCULATING2 value.
            var calculatedDayAeLubOil = (firstDayLubeOil.HasValue && firstDayAeLubOil.HasValue) ? firstDayAeLubOil - cacluatedAeLubOil + firstDayLubeOil : null;
            calculatedDayAeLubOil = calculatedDayAeLubOil == 0 ? null : calculatedDayAeLubOil;

            var firstCycLubeOil = decimal.TryParse(nrsEventData.Rob.CircOilMe, out decimal _) ? decimal.Parse(nrsEventData.Rob.CircOilMe) / 1000 : (decimal?)null;
            firstCycLubeOil = firstCycLubeOil == 0 ? null : firstCycLubeOil;

            var firstCylLubeOil = decimal.TryParse(nrsEventData.LubOil.MeCircOil, out decimal _) ? decimal.Parse(nrsEventData.LubOil.MeCircOil) / 1000 : (decimal?)null;
            firstCylLubeOil = firstCylLubeOil == 0 ? null : firstCylLubeOil;

            var cacluatedMELubOil = (decimal)(previousSummaryDetails != null && previousSummaryDetails.LubOilRob != null && previousSummaryDetails.LubOilRob.Any(x => x.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue() && x.RobTypeId == LubOilType.CIRCULATING.GetKeyValue()) ? previousSummaryDetails.LubOilRob.Where(x => x.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue() && x.RobTypeId == LubOilType.CIRCULATING.GetKeyValue()).FirstOrDefault().Value ?? 0.0M : 0.0M);
            // ME counterpart: Rob.CircOilMe is on board, LubOil.MeCircOil is the total, and
            // CIRCULATING is the previous type.
            var calculatedDayMELubOil = (firstCylLubeOil.HasValue && firstCycLubeOil.HasValue) ? firstCycLubeOil - cacluatedMELubOil + firstCylLubeOil : null;
            calculatedDayMELubOil = calculatedDayMELubOil == 0 ? null : calculatedDayMELubOil;

            var lubeOilBreakDown = previousSummaryDetails != null && previousSummaryDetails.LubOilRob != null ? previousSummaryDetails.LubOilRob : new List<PortEventAttributeDetail>();

            // Rows of other lube oil types keep their fetched value and only get the event date.
            foreach (var lubOilRobSummary in lubeOilBreakDown)
            {
                if (lubOilRobSummary.RobTypeId == LubOilType.CYLINDER.GetKeyValue())
                {
                    lubOilRobSummary.Value = lubOilRobSummary.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue()
                        ? calculatedDayCylinderOil
                        : lubOilRobSummary.AttributeId == LubOilROBBreakDown.OBInCCUFOnArrival.GetKeyValue()
                        ? firstCoolingOilML
                        : (decimal?)null;

                    lubOilRobSummary.Value = lubOilRobSummary.Value != 0 ? lubOilRobSummary.Value : null;
                }
                else if (lubOilRobSummary.RobTypeId == LubOilType.CIRCULATING.GetKeyValue())
                {
                    lubOilRobSummary.Value = lubOilRobSummary.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue()
                        ? calculatedDayMELubOil
                        : lubOilRobSummary.AttributeId == LubOilROBBreakDown.OBInCCUFOnArrival.GetKeyValue()
                        ? firstCycLubeOil
                        : (decimal?)null;

                    lubOilRobSummary.Value = lubOilRobSummary.Value != 0 ? lubOilRobSummary.Value : null;
                }
                else if (lubOilRobSummary.RobTypeId == LubOilType.CIRCULATING2.GetKeyValue())
                {
                    lubOilRobSummary.Value = lubOilRobSummary.AttributeId == LubOilROBBreakDown.LubOil.GetKeyValue()
                        ? calculatedDayAeLubOil
                        : lubOilRobSummary.AttributeId == LubOilROBBreakDown.OBInCCUFOnArrival.GetKeyValue()
                        ? firstDayAeLubOil
                        : (decimal?)null;

                    lubOilRobSummary.Value = lubOilRobSummary.Value != 0 ? lubOilRobSummary.Value : null;
                }

                lubOilRobSummary.EventDate = nrsEventData.EventDetails.LocalDate;
            }

            return lubeOilBreakDown;
        }

        /// <summary>
        /// Builds one zeroed row per fitted engine or generator for the vessel, in the order of the
        /// arrays below.
        /// </summary>
        private List<PortEngineRunningHours> GetEmptyRunHoursList(string vesselId, string posId)
        {
            var runninghoursList = new List<PortEngineRunningHours>();

            // Parallel to engineCounts: position i in both arrays describes the same kind of
            // equipment, so adding a kind means extending both in the same place.
            string[] engineTypes = new string[]
            {
                 VoyageEngineType.ME.GetKeyValue(),
                 VoyageEngineType.AE.GetKeyValue(),
                 VoyageEngineType.SG.GetKeyValue(),
                 VoyageEngineType.TG.GetKeyValue(),
                 VoyageEngineType.FG.GetKeyValue(),
                 VoyageEngineType.BLR.GetKeyValue(),
                 VoyageEngineType.IG.GetKeyValue()
            };

            // Every count falls back to 0 when the counts delegate is missing or returns null.
            int[] engineCounts = new int[]
            {
                this.EnginesAndGeneratorCount != null ? this.EnginesAndGeneratorCount.MainEngineCount : 0,
                this.EnginesAndGeneratorCount != null ? this.EnginesAndGeneratorCount.DieselGeneratorCount : 0,
                this.EnginesAndGeneratorCount != null ? this.EnginesAndGeneratorCount.ShaftGeneratorCount : 0,
                this.EnginesAndGeneratorCount != null ? this.EnginesAndGeneratorCount.TurboGeneratorCount : 0,
                this.EnginesAndGeneratorCount != null ? this.EnginesAndGeneratorCount.FreshWaterGeneratorCount : 0,
                this.EnginesAndGeneratorCount != null ? this.EnginesAndGeneratorCount.BoilerGeneratorCount : 0,
                this.EnginesAndGeneratorCount != null ? this.EnginesAndGeneratorCount.IncinerationGeneratorCount : 0
            };

            // Every engine type in the arrays gets its rows. Example: 1 ME and 3 AE give ME1,
            // AE1, AE2, AE3.
            for (int engineCount = 0; engineCount < engineCounts.Length; engineCount++)
            {
                for (int equipmentCount = 0; equipmentCount < engineCounts[engineCount]; equipmentCount++)
                {
                    // PreviousHours and Total start at zero, and rows that receive no reading keep
                    // those zeros.
                    runninghoursList.Add(new PortEngineRunningHours
                    {
                        PartName = engineTypes[engineCount] + (equipmentCount + 1).ToString(),
                        PreviousHours = decimal.Zero,
                        Total = decimal.Zero,
                        PosId = posId,
                        VesselId = vesselId
                    });
                }
            }

            return runninghoursList;
        }

        /// <summary>
        /// Only ME1 and AE1 to AE5 have reported totals. Other rows, such as ME2 or SG1, get dates
        /// but keep their zero hours. Rows are updated only when the previous list exists and holds
        /// an entry with the same PartName.
        /// </summary>
        private List<PortEngineRunningHours> GetMappRunHoursList(List<PortEngineRunningHours> runningHrsList, ExternalEvent nrsEventData, List<PortEngineRunningHours> prevRunHours)
        {
            Dictionary<string, decimal?> listTotalRunHourByPartName = new Dictionary<string, decimal?>();

            // Example key: the ME key followed by "1". It matches the part names that
            // GetEmptyRunHoursList builds, so lookups by PartName succeed.
            listTotalRunHourByPartName.Add(VoyageEngineType.ME.GetKeyValue() + "1", decimal.TryParse(nrsEventData.Engine.MeRunningHours, out decimal _) ? decimal.Parse(nrsEventData.Engine.MeRunningHours) : (decimal?)null);

            listTotalRunHourByPartName.Add(VoyageEngineType.AE.GetKeyValue() + "1", decimal.TryParse(nrsEventData.RunningHours.Ae1, out decimal _) ? decimal.Parse(nrsEventData.RunningHours.Ae1) : (decimal?)null);
            listTotalRunHourByPartName.Add(VoyageEngineType.AE.GetKeyValue() + "2", decimal.TryParse(nrsEventData.RunningHours.Ae2, out decimal _) ? decimal.Parse(nrsEventData.RunningHours.Ae2) : (decimal?)null);
            listTotalRunHourByPartName.Add(VoyageEngineType.AE.GetKeyValue() + "3", decimal.TryParse(nrsEventData.RunningHours.Ae3, out decimal _) ? decimal.Parse(nrsEventData.RunningHours.Ae3) : (decimal?)null);
            listTotalRunHourByPartName.Add(VoyageEngineType.AE.GetKeyValue() + "4", decimal.TryParse(nrsEventData.RunningHours.Ae4, out decimal _) ? decimal.Parse(nrsEventData.RunningHours.Ae4) : (decimal?)null);
            listTotalRunHourByPartName.Add(VoyageEngineType.AE.GetKeyValue() + "5", decimal.TryParse(nrsEventData.RunningHours.Ae5, out decimal _) ? decimal.Parse(nrsEventData.RunningHours.Ae5) : (decimal?)null);

            if (runningHrsList != null)
            {
                // Every row, mapped or not, gets the event's local date as its date and range.
                runningHrsList.ForEach(runHour =>
                {
                    runHour.Date = nrsEventData.EventDetails.LocalDate;
                    runHour.FromDate = nrsEventData.EventDetails.LocalDate;
                    runHour.Todate = nrsEventData.EventDetails.LocalDate;
                });
            }

            if (runningHrsList != null
                && prevRunHours != null)
            {
                foreach (var runHour in runningHrsList.Where(obj => listTotalRunHourByPartName.Keys.Contains(obj.PartName)).ToList())
                {
                    var prevRunningHour = prevRunHours != null ? prevRunHours.FirstOrDefault(obj => object.Equals(obj.PartName, runHour.PartName)) : null;
                    // Example: AE2 reported "120" with a previous AE2 total of 5000 gives Daily
                    // 120, PreviousHours 5000 and Total 5120. An unparsable reading gives Daily
                    // null and Total 5000.
                    UpdateDaliyRunHours(runHour, prevRunningHour, listTotalRunHourByPartName[runHour.PartName]);
                }
            }

            return runningHrsList;
        }

        /// <summary>
        /// Does nothing when either row is missing, so rows without a previous entry keep their
        /// zeros.
        /// </summary>
        private void UpdateDaliyRunHours(PortEngineRunningHours current, PortEngineRunningHours prev, decimal? total)
        {
            if (prev != null && current != null)
            {
                current.Daily = total;
                current.PreviousHours = prev == null ? (decimal?)null : prev.Total;
                current.Total = current.Daily.GetValueOrDefault() + current.PreviousHours.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Builds four new rows under the BallastCargoHoldReceived attribute, independent of the
        /// previous summary. Only sludge and waste water get a value, and only when the reading is
        /// positive; slope tank and local storage stay empty.
        /// </summary>
        private List<PortEventAttributeDetail> GetNoonReportWasteRob(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            var reportWasteRob = new List<PortEventAttributeDetail>();

            reportWasteRob.Add(new PortEventAttributeDetail
            {
                AttributeId = WasteROBBreakDown.BallastCargoHoldReceived.GetKeyValue(),
                RobTypeId = WasteType.SLUDGE.GetKeyValue(),
                EventDate = nrsEventData.EventDetails.LocalDate,
                PpfId = ppfId,
                Value = decimal.TryParse(nrsEventData.Rob.Sludge, out decimal _) && decimal.Parse(nrsEventData.Rob.Sludge) > 0 ? decimal.Parse(nrsEventData.Rob.Sludge) : (decimal?)null
            });

            reportWasteRob.Add(new PortEventAttributeDetail
            {
                AttributeId = WasteROBBreakDown.BallastCargoHoldReceived.GetKeyValue(),
                RobTypeId = WasteType.WASTEWATER.GetKeyValue(),
                EventDate = nrsEventData.EventDetails.LocalDate,
                PpfId = ppfId,
                Value = decimal.TryParse(nrsEventData.Rob.BilgeWater, out decimal __) && decimal.Parse(nrsEventData.Rob.BilgeWater) > 0 ? decimal.Parse(nrsEventData.Rob.BilgeWater) : (decimal?)null
            });

            reportWasteRob.Add(new PortEventAttributeDetail
            {
                AttributeId = WasteROBBreakDown.BallastCargoHoldReceived.GetKeyValue(),
                RobTypeId = WasteType.SLOPETANK.GetKeyValue(),
                EventDate = nrsEventData.EventDetails.LocalDate,
                PpfId = ppfId,
            });

            reportWasteRob.Add(new PortEventAttributeDetail
            {
                AttributeId = WasteROBBreakDown.BallastCargoHoldReceived.GetKeyValue(),
                RobTypeId = WasteType.LOCALSTORAGE.GetKeyValue(),
                EventDate = nrsEventData.EventDetails.LocalDate,
                PpfId = ppfId
            });

            return reportWasteRob;
        }

        /// <summary>
        /// Two empty BallastPumped rows, for sea water and fresh water, with no values.
        /// </summary>
        private List<PortEventAttributeDetail> GetNoonReportBallastRob(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            return new List<PortEventAttributeDetail>()
            {
                 new PortEventAttributeDetail
                {
                    AttributeId = BallastBreakDownAttribute.BallastPumped.GetKeyValue() ,
                    RobTypeId = BallastType.SEAWATER.GetKeyValue(),
                    EventDate = nrsEventData.EventDetails.LocalDate,
                    PpfId = ppfId,
                },
                 new PortEventAttributeDetail
                {
                    AttributeId = BallastBreakDownAttribute.BallastPumped.GetKeyValue() ,
                    RobTypeId = BallastType.FRESHWATER.GetKeyValue(),
                    EventDate = nrsEventData.EventDetails.LocalDate,
                    PpfId = ppfId,
                }
            };
        }

        /// <summary>
        /// Each fuel row gets the Rob total of its fuel type whatever its attribute, so all
        /// attributes of one fuel share one value. Zero or negative values become null. A missing
        /// fuel list is returned as null.
        /// </summary>
        private List<PortEventAttributeDetail> GetNoonReportFuelRob(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            var fuelRobBreakDown = previousSummaryDetails != null ? previousSummaryDetails.FuelRobBreakDown : new List<PortEventAttributeDetail>();

            if (fuelRobBreakDown != null && fuelRobBreakDown.Any())
            {
                foreach (var robSummary in fuelRobBreakDown)
                {
                    robSummary.Value = robSummary.RobTypeId == FuelType.HFO.GetKeyValue()
                        ? decimal.TryParse(nrsEventData.Rob.Hfo, out decimal _) ? decimal.Parse(nrsEventData.Rob.Hfo) : (decimal?)null
                        : robSummary.RobTypeId == FuelType.LSFO.GetKeyValue()
                        ? decimal.TryParse(nrsEventData.Rob.Lsfo, out decimal _) ? decimal.Parse(nrsEventData.Rob.Lsfo) : (decimal?)null
                        : robSummary.RobTypeId == FuelType.MDO.GetKeyValue()
                        ? decimal.TryParse(nrsEventData.Rob.Mdo, out decimal _) ? decimal.Parse(nrsEventData.Rob.Mdo) : (decimal?)null
                        : robSummary.RobTypeId == FuelType.MGO.GetKeyValue()
                        ? decimal.TryParse(nrsEventData.Rob.Mgo, out decimal _) ? decimal.Parse(nrsEventData.Rob.Mgo) : (decimal?)null
                        : (decimal?)null;

                    robSummary.Value = robSummary.Value > 0 ? robSummary.Value : (decimal?)null;
                    // Uses this.Entity's date. During InitDetails this is the same event that is
                    // passed in as nrsEventData.
                    robSummary.EventDate = this.Entity.EventDetails.LocalDate;
                }
            }

            return fuelRobBreakDown;
        }

        /// <summary>
        /// Every FRESHWATER row gets the positive reading, whatever its attribute, and every other
        /// row is cleared. Unlike the ballast-type version, 0 is cleared by the positive test
        /// itself.
        /// </summary>
        private List<PortEventAttributeDetail> GetNoonReportFreshWaterRob(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousSummaryDetails)
        {
            var freshWaterRobBreakDown = previousSummaryDetails != null ? previousSummaryDetails.FreshWaterRob : new List<PortEventAttributeDetail>();

            if (freshWaterRobBreakDown != null && freshWaterRobBreakDown.Any())
            {
                foreach (var freshWater in freshWaterRobBreakDown)
                {
                    freshWater.Value = freshWater.RobTypeId == FreshWaterType.FRESHWATER.GetKeyValue()
                        && (decimal.TryParse(nrsEventData.Rob.FreshWater, out decimal _) && decimal.Parse(nrsEventData.Rob.FreshWater) > 0)
                        ? decimal.Parse(nrsEventData.Rob.FreshWater)
                        : (decimal?)null;

                    freshWater.EventDate = this.Entity.EventDetails.LocalDate;
                }
            }

            return freshWaterRobBreakDown;
        }

        /// <summary>
        /// Readings other than fresh water are divided by 1000. Each lube oil type receives one
        /// value for all of its attributes.
        /// </summary>
        private List<PortEventAttributeDetail> GetNoonReportFreshWaterLubeOil(ExternalEvent nrsEventData, string ppfId, string vesselId, string posId, PortEventROBSummary previousDetails)
        {
            var firstMeLoopOilOb = decimal.TryParse(nrsEventData.Rob.CylOilBn40, out decimal _) ? decimal.Parse(nrsEventData.Rob.CylOilBn40) / 1000 : (decimal?)null;
            var firstAeLoopOilOb = decimal.TryParse(nrsEventData.Rob.CylOilBn70, out decimal __) ? decimal.Parse(nrsEventData.Rob.CylOilBn70) / 1000 : (decimal?)null;
            // Null compared with 0 is true here, so a missing reading makes the lifted sum null.
            // Example: "1200" and "800" give 2.0, "1200" and "0" give 1.2, and "1200" with a blank
            // gives null.
            var firstMergedLoopOilOb = (firstMeLoopOilOb != 0 || firstAeLoopOilOb != 0) ? firstMeLoopOilOb + firstAeLoopOilOb : (decimal?)null;

            var firstAeCircOilOb = decimal.TryParse(nrsEventData.Rob.CircOilAe, out decimal ___) ? decimal.Parse(nrsEventData.Rob.CircOilAe) / 1000 : (decimal?)null;
            firstAeCircOilOb = firstAeCircOilOb == 0 ? null : firstAeCircOilOb;

            var firstMeCircOilOb = decimal.TryParse(nrsEventData.Rob.CircOilMe, out decimal ____) ? decimal.Parse(nrsEventData.Rob.CircOilMe) / 1000 : (decimal?)null;
            firstMeCircOilOb = firstMeCircOilOb == 0 ? null : firstMeCircOilOb;
            var firstFreshWater = decimal.TryParse(nrsEventData.Rob.FreshWater, out decimal _____) ? decimal.Parse(nrsEventData.Rob.FreshWater) : (decimal?)null;
            firstFreshWater = firstFreshWater != 0 ? firstFreshWater : null;

            var lubeOilBreakDown = previousDetails != null && previousDetails.LubOilRob != null ? previousDetails.LubOilRob : new List<PortEventAttributeDetail>();

            foreach (var lubOilRobSummary in lubeOilBreakDown)
            {
                // Rows of the OTHER lube oil type receive the fresh water reading as is, not
                // divided by 1000.
                lubOilRobSummary.Value = lubOilRobSummary.RobTypeId == LubOilType.CYLINDER.GetKeyValue()
                    ? firstMergedLoopOilOb
                    : lubOilRobSummary.RobTypeId == LubOilType.CIRCULATING.GetKeyValue()
                    ? firstMeCircOilOb
                    : lubOilRobSummary.RobTypeId == LubOilType.CIRCULATING2.GetKeyValue()
                    ? firstAeCircOilOb
                    : lubOilRobSummary.RobTypeId == LubOilType.OTHER.GetKeyValue()
                    ? firstFreshWater
                    : (decimal?)null;

                lubOilRobSummary.EventDate = this.Entity.EventDetails.LocalDate;
            }

            return lubeOilBreakDown;
        }

        private void RaiseDetailsUpdated()
        {
            if (this.DetailsUpdated != null)
            {
                this.DetailsUpdated(this, this);
            }
        }

        /// <summary>
        /// Refreshes the command's CanExecute, lets the owner react, and re-raises the EventType
        /// and EventDesc bindings. It runs after every change to details or errors.
        /// </summary>
        private void RefreshDetailsUpdated()
        {
            // Skipped when the command was never created or was cleared by Cleanup.
            if (this._showErrorDetailsCommand != null)
            {
                this._showErrorDetailsCommand.RaiseCanExecuteChanged();
            }

            if (this.CommandChangeExecuted != null)
            {
                this.CommandChangeExecuted();
            }

            this.RaisePropertyChanged(() => this.EventType);
            this.RaisePropertyChanged(() => this.EventDesc);
        }

        private string GetUTCIdByValue(string utcValue)
        {
            return !string.IsNullOrWhiteSpace(utcValue) && this.GetUTCIdentifierByValue != null ? this.GetUTCIdentifierByValue(utcValue) : null;
        }

        /// <summary>
        /// A degree text that is not a whole number, such as "45.5", is passed to the lookup as
        /// null instead of skipping the call.
        /// </summary>
        private string GetVesselDirectionIdByDeg(string value)
        {
            return this.GetVesselDirectionIdentifierByDeg != null ? this.GetVesselDirectionIdentifierByDeg(int.TryParse(value, out int _) ? System.Convert.ToInt32(value) : (int?)null) : null;
        }

        private string GetSwellHeightIdByValue(string value)
        {
            return this.GetSwellHeightIdentifierByValue != null ? this.GetSwellHeightIdentifierByValue(value.GetDoubleValue()) : null;
        }

        private string GetSwellLengthIdByValue(string value)
        {
            return this.GetSwellLengthIdentifierByValue != null ? this.GetSwellLengthIdentifierByValue(value.GetDoubleValue()) : null;
        }

        private string GetWavesIdByValue(string value)
        {
            return this.GetWavesIdentifierByValue != null ? this.GetWavesIdentifierByValue(value.GetDoubleValue()) : null;
        }

        private string GetWindForceIdByValue(string value)
        {
            return this.GetWindForceIdentifierByValue != null ? this.GetWindForceIdentifierByValue(value.GetIntValue()) : null;
        }

        /// <summary>
        /// Feeds the same integer wind force that GetWindForceIdByValue uses, and returns null when
        /// no lookup is assigned.
        /// </summary>
        private float? GetWindSpeedByWindForce(string value)
        {
            return this.GetWindSpeedByWindForceScale != null ? this.GetWindSpeedByWindForceScale(value.GetIntValue()) : (float?)null;
        }

        private decimal? GetTankCapacityBallast()
        {
            return this.GetTankCapacityForBallast != null ? this.GetTankCapacityForBallast() : (decimal?)null;
        }

        #endregion

        #region Base Class Override(s)

        /// <summary>
        /// Unregisters with the same ID token used at construction. It then removes each handler
        /// from the UTC, swell, waves, direction and wind force lookups, from CommandChangeExecuted
        /// and from DetailsUpdated, and sets those fields to null before the base class cleans up.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<PortEventDetails>(this, ID, OnPortCallDetailsUpdated);
            // After this, RefreshDetailsUpdated skips the command, and a later read of
            // ShowErrorDetailsCommand creates a new one.
            _showErrorDetailsCommand = null;

            if (this.GetUTCIdentifierByValue != null)
            {
                foreach (Func<string, string> c in this.GetUTCIdentifierByValue.GetInvocationList())
                {
                    this.GetUTCIdentifierByValue -= c;
                }

                this.GetUTCIdentifierByValue = null;
            }

            if (this.GetSwellHeightIdentifierByValue != null)
            {
                foreach (Func<double?, string> c in this.GetSwellHeightIdentifierByValue.GetInvocationList())
                {
                    this.GetSwellHeightIdentifierByValue -= c;
                }

                this.GetSwellHeightIdentifierByValue = null;
            }

            if (this.GetSwellLengthIdentifierByValue != null)
            {
                foreach (Func<double?, string> c in this.GetSwellLengthIdentifierByValue.GetInvocationList())
                {
                    this.GetSwellLengthIdentifierByValue -= c;
                }

                this.GetSwellLengthIdentifierByValue = null;
            }

            if (this.GetWavesIdentifierByValue != null)
            {
                foreach (Func<double?, string> c in this.GetWavesIdentifierByValue.GetInvocationList())
                {
                    this.GetWavesIdentifierByValue -= c;
                }

                this.GetWavesIdentifierByValue = null;
            }

            if (this.GetVesselDirectionIdentifierByDeg != null)
            {
                foreach (Func<int?, string> c in this.GetVesselDirectionIdentifierByDeg.GetInvocationList())
                {
                    this.GetVesselDirectionIdentifierByDeg -= c;
                }

                this.GetVesselDirectionIdentifierByDeg = null;
            }

            if (this.GetWindForceIdentifierByValue != null)
            {
                foreach (Func<int?, string> c in this.GetWindForceIdentifierByValue.GetInvocationList())
                {
                    this.GetWindForceIdentifierByValue -= c;
                }

                this.GetWindForceIdentifierByValue = null;
            }

            if (this.CommandChangeExecuted != null)
            {
                foreach (Action c in this.CommandChangeExecuted.GetInvocationList())
                {
                    this.CommandChangeExecuted -= c;
                }

                this.CommandChangeExecuted = null;
            }

            if (this.DetailsUpdated != null)
            {
                foreach (EventHandler<ExternalPortCallDataViewModel> c in this.DetailsUpdated.GetInvocationList())
                {
                    this.DetailsUpdated -= c;
                }

                this.DetailsUpdated = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
