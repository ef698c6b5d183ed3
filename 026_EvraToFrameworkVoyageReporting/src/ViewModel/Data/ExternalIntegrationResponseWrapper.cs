/*
 * Wraps one imported sea-passage event for the view and decides whether it can be imported. The
 * constructor registers messenger handlers under the instance's ID token, then derives ReportType
 * and EventType from whichever detail the entity carries. InitDetails then builds one detail
 * wrapper (FAOP, NOON or ChangeInDestination) using the same precedence. The computed properties
 * EventDesc, TimeOnPassage and DistOnPassage read from whichever wrapper was built. Callers should
 * run CheckIfExistingEvent before GetImportSuccessDetails, because the existing-event flag it sets
 * is one of the checks that decides ImportFailureReason and IsImportSuccess.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading.Tasks;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public partial class ExternalIntegrationResponseWrapper : ExternalIntegrationResponseViewModel
    {
        public List<WindForce> WindForceList;
        public List<VesselDirection> VesselDirectionList;
        public List<PosWaveMinMaxContract> WavesList;
        public List<SwellLength> SwellLengthList;
        public List<SwellHeight> SwellHeightList;
        public List<Lookup> UtcList;

        public bool IsStormGeoIntegration;

        public event EventHandler<ExternalIntegrationResponseWrapper> DetailsUpdated;
        public event EventHandler<ExternalIntegrationResponseWrapper> RecordDetailsUpdated;

        public Action CommandChangeExecuted;

        private string _sectionName;
        private bool _isEventUpdatedExternally;

        public bool IsEventUpdatedExternally
        {
            get { return _isEventUpdatedExternally; }
            set { Set(() => IsEventUpdatedExternally, ref _isEventUpdatedExternally, value); }
        }

        private SpecialisedObservableCollection<ExternalUpdatedRecordDetail> _updatedRecordDetails;

        public SpecialisedObservableCollection<ExternalUpdatedRecordDetail> UpdatedRecordDetails
        {
            get { return _updatedRecordDetails; }
            set { Set(() => UpdatedRecordDetails, ref _updatedRecordDetails, value); }
        }

        private bool _setSelectedEvent;

        public bool SetSelectedEvent
        {
            get { return _setSelectedEvent; }
            set { Set(() => SetSelectedEvent, ref _setSelectedEvent, value); }
        }

        private VoyageActivityReport _voyageActivity;

        public VoyageActivityReport VoyageActivity
        {
            get { return _voyageActivity; }
            set { Set(() => VoyageActivity, ref _voyageActivity, value); }
        }

        private PortActivityDetails _portDetails;
        public PortActivityDetails PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        private VesselPreview _vesselDetails;

        public VesselPreview VesselDetails
        {
            get { return _vesselDetails; }
            set { Set(() => VesselDetails, ref _vesselDetails, value); }
        }

        private bool _isExistingEvent;

        public bool IsExistingEvent
        {
            get { return _isExistingEvent; }
            set { Set(() => IsExistingEvent, ref _isExistingEvent, value); }
        }

        private int? _errorsCount;

        public int? ErrorsCount
        {
            get { return _errorsCount; }
            set
            {
                // Set returns true only when the stored value actually changes, so HasErrors is
                // re-announced only then.
                if (Set(() => ErrorsCount, ref _errorsCount, value))
                    RaisePropertyChanged(() => HasErrors);
            }
        }

        public bool HasErrors
        {
            // Lifted comparison: a null ErrorsCount gives false, as does zero, so only a positive
            // count reports errors.
            get { return ErrorsCount > 0; }
        }

        private int _updatedPropertyCount;

        public int UpdatedPropertyCount
        {
            get { return _updatedPropertyCount; }
            set { Set(() => UpdatedPropertyCount, ref _updatedPropertyCount, value); }
        }

        private NoonReportDetails _updatedRecordDetail;
        public NoonReportDetails UpdatedRecordDetail
        {
            get { return _updatedRecordDetail; }
            set { Set(() => UpdatedRecordDetail, ref _updatedRecordDetail, value); }
        }

        public String EventType { get; set; }

        public String EventViewName { get; set; }

        public String EventDesc
        {
            get
            {
                // Precedence is FAOP description, then the noon navigation description, then the
                // change-of-destination description. It returns null if InitDetails has not built
                // any wrapper.
                if (FAOP?.Entity?.PosSeaPassageEntity != null)
                    return FAOP.Entity.PosSeaPassageEntity.Description;
                if (NOON?.Entity?.NoonReportNvaigation != null)
                    return NOON.Entity.NoonReportNvaigation.SpaDesc;
                return ChangeInDestination?.Entity?.SpaDesc;
            }
        }

        public String TimeOnPassage
        {
            get
            {
                // Steam time is shown only for Noon and Refusal reports. Every other report type,
                // or a missing noon navigation, yields null.
                return ReportType.HasValue &&
                       (ReportType.Value == SeaPassageActivityType.Noon ||
                        ReportType.Value == SeaPassageActivityType.Refusal) &&
                       NOON?.Entity?.NoonReportNvaigation != null
                    ? NOON.Entity.NoonReportNvaigation.SteamTime
                    : null;
            }
        }

        public decimal? DistOnPassage
        {
            get
            {
                // Noon and Refusal reports read the noon navigation distance, and change of
                // destination reads its own distance. Any other type, for example
                // FirstAvailablePos, falls through to null. A null source distance also stays null
                // rather than becoming zero.
                if (ReportType.HasValue &&
                    (ReportType.Value == SeaPassageActivityType.Noon ||
                     ReportType.Value == SeaPassageActivityType.Refusal) &&
                    NOON?.Entity?.NoonReportNvaigation != null)
                    return NOON.Entity.NoonReportNvaigation.DisToGr == null
                        ? (decimal?)null
                        : (decimal)NOON.Entity.NoonReportNvaigation.DisToGr;

                return ReportType.HasValue &&
                       (ReportType.Value == SeaPassageActivityType.ChangeOfDestination &&
                        ChangeInDestination?.Entity != null)
                    ? ChangeInDestination.Entity.SpaDisToGr == null
                        ? (decimal?)null
                        : (decimal)ChangeInDestination.Entity.SpaDisToGr
                    : default(decimal?);
            }
        }

        public SeaPassageActivityType? ReportType { get; set; }

        public ExternalFaopDetail FAOP { get; set; }

        public ExternalNoonDetail NOON { get; set; }

        public ExternalChangeInDestinationDetail ChangeInDestination { get; set; }

        /// <summary>
        /// Position of this event in the imported list. The duplicate checks in
        /// GetImportSuccessDetails only look at events with a smaller Index.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Compared against the validIndex argument of GetImportSuccessDetails to decide whether
        /// the event-missing message applies.
        /// </summary>
        public int ValidIndex { get; set; }

        private string _importFailureReason;

        public string ImportFailureReason
        {
            get { return _importFailureReason; }
            set { Set(() => ImportFailureReason, ref _importFailureReason, value); }
        }

        private bool _isImportSuccess;

        public bool IsImportSuccess
        {
            get { return _isImportSuccess; }
            set { Set(() => IsImportSuccess, ref _isImportSuccess, value); }
        }

        private float? _vesPropPitch;

        public float? VesPropPitch
        {
            get { return _vesPropPitch; }
            set { Set(() => VesPropPitch, ref _vesPropPitch, value); }
        }

        public Func<decimal?> GetTankCapacityForBallast;

        /// <summary>
        /// When true, GetImportSuccessDetails rejects the event with the manual noon report
        /// message, but only if every earlier check passed.
        /// </summary>
        private bool _isInvalidNoonTresReport;

        public bool IsInvalidNoonTresReport
        {
            get { return _isInvalidNoonTresReport; }
            set { Set(() => IsInvalidNoonTresReport, ref _isInvalidNoonTresReport, value); }
        }

        /// <summary>
        /// Any non-null value makes GetImportSuccessDetails reject the event before the activity
        /// date range is even checked.
        /// </summary>
        private DateTime? _inBetweenDateValidate;

        public DateTime? InBetweenDateValidate
        {
            get { return _inBetweenDateValidate; }
            set { Set(() => InBetweenDateValidate, ref _inBetweenDateValidate, value); }
        }

        public ExternalIntegrationResponseWrapper(ExternalIntegrationResponse entity, INavigationContext navigationContext, bool isStarMarkDirty, bool isStormGeoIntegration = false)
            : base(entity, navigationContext, false)
        {
            // Each registration uses the ID token, so only messages sent with this instance's
            // token reach its handlers. Other wrappers listening for the same message types are
            // not affected.
            Messenger.Default.Register<SeaPassageDetail>(this, ID, OnFaopDetailsUpdated);
            Messenger.Default.Register<NoonReportDetails>(this, ID, OnNoonDetailsUpdated);
            Messenger.Default.Register<ChangeInDestination>(this, ID, OnChangeInDestinationDetailsUpdated);
            Messenger.Default.Register<ExternalIntegrationResponseWrapper>(this, ID, OnExternalNoonDetailsUpdated);
            Messenger.Default.Register<SpecialisedObservableCollection<ExternalUpdatedRecordDetail>>(this, ID, OnRecordDetailsUpdated);

            IsStormGeoIntegration = isStormGeoIntegration;

            // Runs after the registrations so that ReportType and EventType are set before any
            // caller reads them.
            OnInitialise();
        }

        /// <summary>
        /// Applies the incoming entity, then a clone taken from ChangeInDestination, then recounts
        /// errors. ChangeInDestination must already exist, having been built by InitDetails for a
        /// change-of-destination entity.
        /// </summary>
        private void OnChangeInDestinationDetailsUpdated(ChangeInDestination entity)
        {
            UpdateDetails(entity);
            UpdateDetails(ChangeInDestination.GetEntityClone());
            UpdateErrorsDetailsAndErrorCount();
        }

        /// <summary>
        /// Returns FAOP run hours for FirstAvailablePos and noon run hours for Noon or Refusal. Any
        /// other type, or a missing wrapper, gets a new empty list rather than null.
        /// </summary>
        public List<VoyageRunningHour> GetEntityRunHoursList()
        {
            if (ReportType.HasValue && ReportType.Value == SeaPassageActivityType.FirstAvailablePos && FAOP != null && FAOP.Entity != null) return FAOP.Entity.VoyageRunningHourList;

            if (ReportType.HasValue && (ReportType.Value == SeaPassageActivityType.Noon || ReportType.Value == SeaPassageActivityType.Refusal) && NOON != null && NOON.Entity != null)
                return NOON.Entity.VoyageRunningHourList;

            return new List<VoyageRunningHour>();
        }

        /// <summary>
        /// Clears the previous result, then takes the first failing check as the reason. If
        /// ReportType is set but VoyageActivity or the entity's event date is null, no reason is
        /// recorded and the import counts as successful.
        /// </summary>
        public void GetImportSuccessDetails(SpecialisedObservableCollection<ExternalIntegrationResponseWrapper> events, string eventMissingMessage, int? validIndex)
        {
            ImportFailureReason = "";
            IsImportSuccess = false;

            var eventDate = Entity.EventDate;
            if (!ReportType.HasValue)
                ImportFailureReason = "This is not sea passage event.";
            else if (ReportType.HasValue && VoyageActivity != null && eventDate != null)
            {
                if (InBetweenDateValidate != null)
                    ImportFailureReason = string.Format("We cannot import {0} Report.", EventDate?.ToLongDateString());
                else
                {
                    var activity = new VoyageActivityReportViewModel(VoyageActivity, NavigationContext, false);

                    // Rejects when the activity has no FromDate, the event is before FromDate, or
                    // it is after a non-null ToDate. Example: FromDate 1 Mar, ToDate 10 Mar, event
                    // 12 Mar, so a separate activity is requested.
                    if (!(activity.FromDate != null && eventDate >= activity.FromDate) || (activity.ToDate != null && eventDate > activity.ToDate))
                        ImportFailureReason = "Create separate SeaPassage activity to import this event.";
                    else if (!string.IsNullOrWhiteSpace(eventMissingMessage) && (!validIndex.HasValue || (validIndex.HasValue && validIndex.Value > 0 && validIndex.Value < ValidIndex)))
                        ImportFailureReason = eventMissingMessage;
                    else if (events != null &&
                             events.Any(x => x.Index < Index && (x.EventType == SeaPassageActivityType.FirstAvailablePos.GetKeyValue() || x.EventType == SeaPassageActivityType.Refusal.GetKeyValue()) && x.EventType == EventType))
                        ImportFailureReason = string.Format("Duplicate {0}.", EventType);
                    else if (events != null && events.Any(x => x.Index < Index && x.EventType == EventType && x.EventDate.HasValue && eventDate.HasValue && x.EventDate.Value.Date == eventDate.Value.Date))
                        ImportFailureReason = string.Format("Duplicate {0}.", EventType);
                    else if (IsExistingEvent)
                        ImportFailureReason = string.Format("{0} report already created.", EventType);
                    else if (IsInvalidNoonTresReport)
                        ImportFailureReason = string.Format("We cannot import {0} Noon Report. " +
                            "Kindly create Noon Report {1} PM manually in shipsure application.", EventDate?.ToLongDateString(), 12.00m);

                }
            }

            // Success means no check produced a reason, so an empty or whitespace reason counts as
            // success.
            IsImportSuccess = string.IsNullOrWhiteSpace(ImportFailureReason);
        }

        public void CheckIfExistingEvent(List<SeaPassageReportDetails> seaPassageEvents)
        {
            // A null or empty list leaves IsExistingEvent unchanged, because the flag is not reset
            // here.
            if (seaPassageEvents != null && seaPassageEvents.Any())
            {
                foreach (var item in seaPassageEvents)
                {
                    // A null ReportType is compared using the enum's default value.
                    if (ReportType.GetValueOrDefault().GetKeyValue() == item.PositionListActivityType)
                    {
                        // Noon reports match on calendar day only. Other types need the exact same
                        // date and time.
                        if (ReportType.GetValueOrDefault().GetKeyValue() == SeaPassageActivityType.Noon.GetKeyValue())
                            IsExistingEvent = item.Date.Value.Date == EventDate.Value.Date;
                        else
                            IsExistingEvent = item.Date == EventDate;
                    }

                    // The loop stops at the first item that marks the event as existing. A
                    // non-matching item does not end the search.
                    if (IsExistingEvent)
                        break;
                }
            }
        }

        private void OnInitialise()
        {
            if (Entity != null)
            {
                // The first non-null detail wins, in the order FAOP, noon, EOSP, change of
                // destination. FAOP takes its type from the sea-passage ReportType, the others
                // from PlaId. An entity with none of them defaults to Noon.
                ReportType = Entity.FaopEventDetail != null
                    ? EnumsHelper.GetEnumById<SeaPassageActivityType>(Entity.FaopEventDetail.PosSeaPassageEntity.ReportType)
                    : Entity.NoonReportDetail != null ? EnumsHelper.GetEnumById<SeaPassageActivityType>(Entity.NoonReportDetail.NoonReportNvaigation.PlaId)
                    : Entity.EospEventDetail != null ? EnumsHelper.GetEnumById<SeaPassageActivityType>(Entity.EospEventDetail.NoonReportNvaigation.PlaId)
                    : Entity.ChangeInDestinationDetail != null ? EnumsHelper.GetEnumById<SeaPassageActivityType>(Entity.ChangeInDestinationDetail.PlaId)
                    : SeaPassageActivityType.Noon;
                // ReportType is always assigned above, so Value is safe here. EventType holds the
                // enum description, which the duplicate checks compare as text.
                EventType = EnumsHelper.GetDescription(ReportType.Value);
                RaisePropertyChanged(() => EventDesc);
            }
        }

        public void InitDetails(string vesselId, string posId, object additionalDetails, List<VoyageRunningHour> prevRunHours, DateTime? eventDateForValidation)
        {
            // Uses the same precedence as OnInitialise, so the wrapper built matches ReportType's
            // source. Only one of FAOP, NOON or ChangeInDestination is created per call.
            if (Entity != null && Entity.FaopEventDetail != null)
            {
                // Only FAOP receives a ballast tank capacity, and it is computed at construction
                // time.
                FAOP = new ExternalFaopDetail(Entity.FaopEventDetail, NavigationContext)
                {
                    BallastTankCapacity = GetTankCapacityBallast(),
                    EventDateForValidation = eventDateForValidation,
                };
                FAOP.UpdatePreviousDetails(additionalDetails);
                RefreshDetailsUpdated();
            }
            else if (Entity != null && Entity.NoonReportDetail != null)
            {
                NOON = new ExternalNoonDetail(Entity.NoonReportDetail, NavigationContext)
                {
                    EventDateForValidation = eventDateForValidation
                };
                // Previous-details data is gathered before NOON applies the additional details, so
                // UpdatePreviousDetails sees the result.
                GetDataBasedOnPreviousDetails(additionalDetails, prevRunHours);
                NOON.UpdatePreviousDetails(additionalDetails);
                RefreshDetailsUpdated();
            }
            else if (Entity != null && Entity.EospEventDetail != null)
            {
                // EOSP events are held in the NOON wrapper, so noon-based properties and run hours
                // apply to them too.
                NOON = new ExternalNoonDetail(Entity.EospEventDetail, NavigationContext)
                {
                    EventDateForValidation = eventDateForValidation
                };
                GetDataBasedOnPreviousDetails(additionalDetails, prevRunHours);
                NOON.UpdatePreviousDetails(additionalDetails);
                RefreshDetailsUpdated();
            }
            else if (Entity != null && Entity.ChangeInDestinationDetail != null)
            {
                ChangeInDestination = new ExternalChangeInDestinationDetail(Entity.ChangeInDestinationDetail, NavigationContext)
                {
                    EventDateForValidation = eventDateForValidation
                };
                // Unlike the other branches, this one does not call RefreshDetailsUpdated.
                ChangeInDestination.UpdatePreviousDetails(additionalDetails);
            }
        }

        public async Task UpdateChangeInDestinationDetails()
        {
            // Does nothing without a change-of-destination entity or a non-blank new port code.
            if (ChangeInDestination != null && ChangeInDestination.Entity != null && !string.IsNullOrWhiteSpace(ChangeInDestination.Entity.NewPortCode))
            {
                PortDetail portDetails = null;
                // The busy marker is always removed in finally. A cancelled lookup is swallowed
                // and leaves portDetails null. Other exceptions still propagate after the busy
                // marker is cleared.
                AddIsBusy();
                try
                {
                    portDetails = await VMService.DataService.VesselServiceCoreAPI.GetPortDetailByUNCTAD(ChangeInDestination.Entity.NewPortCode, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // The port name, country code and port identifier are overwritten only when the
                // lookup returned a port.
                if (portDetails != null)
                {
                    ChangeInDestination.Entity.NewPort1PrtName = portDetails.PortName;
                    ChangeInDestination.Entity.NewPort1CntId = portDetails.CountryCode;
                    ChangeInDestination.Entity.SpaPortNew = portDetails.PortIdentifier;
                }
            }
        }

        private RelayCommand _showErrorDetailsCommand;

        public RelayCommand ShowErrorDetailsCommand
        {
            get
            {
                // Created lazily on first access, then reused for every later binding.
                return _showErrorDetailsCommand ?? (_showErrorDetailsCommand = new RelayCommand(ShowErrorDetails));
            }
        }

        private RelayCommand _showUpdatedDetailsCommand;

        public RelayCommand ShowUpdatedDetailsCommand
        {
            get
            {
                // Created lazily on first access, then reused for every later binding.
                return _showUpdatedDetailsCommand ?? (_showUpdatedDetailsCommand = new RelayCommand(ShowUpdatedDetails));
            }
        }

        /// <summary>
        /// The items this event needs fixed before it can be imported.
        /// </summary>
        public ImportXml.ImportXmlSeapassageFixItems ImportXmlSeapassages { get; } = new ImportXml.ImportXmlSeapassageFixItems();

        /// <summary>
        /// Plain auto-property, so setting it raises no change notification, unlike VesPropPitch.
        /// </summary>
        public int? VesCountFit { get; set; }

        /// <summary>
        /// Prefills the counter fit and propeller pitch from the previous FAOP or noon report.
        /// </summary>
        public void SetAutoFillDetails(int? vesCountFit, float? vesPropPitch)
        {
            // VesCountFit is assigned silently, while VesPropPitch goes through Set and notifies
            // the view only when the value changes.
            VesCountFit = vesCountFit;
            VesPropPitch = vesPropPitch;
        }
    }
}
