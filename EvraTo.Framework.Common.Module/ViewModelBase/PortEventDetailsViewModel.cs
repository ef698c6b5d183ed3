using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port event details, as its views show and edit it.
    /// </summary>
    public class PortEventDetailsViewModel : BaseEntityWrapper<PortEventDetails>
    {
        #region Constructors

        public PortEventDetailsViewModel(PortEventDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty port event details; the caller fills it in.
        /// </summary>
        public PortEventDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortEventDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public PortEventDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The FAOP date, or the latest date the event may take.
        /// </summary>
        public DateTime? FaopOrMaxDate { get; set; }

        /// <summary>
        /// The date of the last event before this one (EOSP).
        /// </summary>
        public DateTime? LastUpdatedEventDate { get; set; }

        /// <summary>
        /// The message shown when the event date passes the FAOP date.
        /// </summary>
        public string FaopValidationMessage { get; set; }

        /// <summary>
        /// The date of the last noon report of the port call.
        /// </summary>
        public DateTime? LastPortCallNoonDate { get; set; }

        /// <summary>
        /// The date of the next noon report of the port call.
        /// </summary>
        public DateTime? NextPortNoonDate { get; set; }

        /// <summary>
        /// The id of the latest noon report.
        /// </summary>
        public string LastNoonReportId { get; set; }

        /// <summary>
        /// Whether a noon report is required before the event.
        /// </summary>
        public bool IsNoonReportMandatory { get; set; }

        /// <summary>
        /// Whether the event is completed (not left in progress).
        /// </summary>
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set
            {
                if (Set(() => IsCompleted, ref _isCompleted, value))
                {
                    IsCompletedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        private bool _isCompleted;

        /// <summary>
        /// Raised when IsCompleted changes.
        /// </summary>
        public event EventHandler IsCompletedChanged;

        /// <summary>
        /// Whether the user may change IsCompleted.
        /// </summary>
        public bool CanModifyCompleted { get; set; }

        /// <summary>
        /// The vessel's maximum draft.
        /// </summary>
        public float? MaxVesselDraft { get; set; }

        /// <summary>
        /// Asks the owning screen for the event's name.
        /// </summary>
        public event Func<string> GetEventName;

        /// <summary>
        /// Asks the owning screen to validate the engine details.
        /// </summary>
        public event Func<bool> ValidateEngineDetails;

        /// <summary>
        /// <see cref="PortEventDetails.AftDraft"/>
        /// </summary>
        public decimal? AftDraft
        {
            get { return Entity != null ? Entity.AftDraft : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AftDraft, value))
                {
                    Entity.AftDraft = value;
                    RaisePropertyChanged(() => AftDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.AirTemp"/>
        /// </summary>
        public decimal? AirTemp
        {
            get { return Entity != null ? Entity.AirTemp : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AirTemp, value))
                {
                    Entity.AirTemp = value;
                    RaisePropertyChanged(() => AirTemp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.AtmosphericPressure"/>
        /// </summary>
        public decimal? AtmosphericPressure
        {
            get { return Entity != null ? Entity.AtmosphericPressure : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AtmosphericPressure, value))
                {
                    Entity.AtmosphericPressure = value;
                    RaisePropertyChanged(() => AtmosphericPressure);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.BadWeatherDistance"/>
        /// </summary>
        public decimal? BadWeatherDistance
        {
            get { return Entity != null ? Entity.BadWeatherDistance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BadWeatherDistance, value))
                {
                    Entity.BadWeatherDistance = value;
                    RaisePropertyChanged(() => BadWeatherDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.BadWeatherHours"/>
        /// </summary>
        public decimal? BadWeatherHours
        {
            get { return Entity != null ? Entity.BadWeatherHours : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BadWeatherHours, value))
                {
                    Entity.BadWeatherHours = value;
                    RaisePropertyChanged(() => BadWeatherHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.BallastDetails"/>
        /// </summary>
        public List<PortEventAttributeDetail> BallastDetails
        {
            get { return Entity != null ? Entity.BallastDetails : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastDetails, value))
                {
                    Entity.BallastDetails = value;
                    RaisePropertyChanged(() => BallastDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.BerthNonMandatoryReason"/>
        /// </summary>
        public string BerthNonMandatoryReason
        {
            get { return Entity != null ? Entity.BerthNonMandatoryReason : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthNonMandatoryReason, value))
                {
                    Entity.BerthNonMandatoryReason = value;
                    RaisePropertyChanged(() => BerthNonMandatoryReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Raised when the event's from date changes.
        /// </summary>
        public event EventHandler FromDateChanged;

        /// <summary>
        /// Raised when the event's comment changes.
        /// </summary>
        public event EventHandler CommentChanged;

        /// <summary>
        /// <see cref="PortEventDetails.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                    CommentChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.DailyPositionActivities"/>
        /// </summary>
        public List<PortDailyPositionActivityDetails> DailyPositionActivities
        {
            get { return Entity != null ? Entity.DailyPositionActivities : default(List<PortDailyPositionActivityDetails>); }
            set
            {
                if (Entity != null && !Equals(Entity.DailyPositionActivities, value))
                {
                    Entity.DailyPositionActivities = value;
                    RaisePropertyChanged(() => DailyPositionActivities);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.DataCorrectionReason"/>
        /// </summary>
        public string DataCorrectionReason
        {
            get { return Entity != null ? Entity.DataCorrectionReason : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DataCorrectionReason, value))
                {
                    Entity.DataCorrectionReason = value;
                    RaisePropertyChanged(() => DataCorrectionReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.DelayDuration"/>
        /// </summary>
        public decimal? DelayDuration
        {
            get { return Entity != null ? Entity.DelayDuration : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DelayDuration, value))
                {
                    Entity.DelayDuration = value;
                    RaisePropertyChanged(() => DelayDuration);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.EngineRunningHours"/>
        /// </summary>
        public List<PortEngineRunningHours> EngineRunningHours
        {
            get { return Entity != null ? Entity.EngineRunningHours : default(List<PortEngineRunningHours>); }
            set
            {
                if (Entity != null && !Equals(Entity.EngineRunningHours, value))
                {
                    Entity.EngineRunningHours = value;
                    RaisePropertyChanged(() => EngineRunningHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.EntryEventId"/>
        /// </summary>
        public string EntryEventId
        {
            get { return Entity != null ? Entity.EntryEventId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EntryEventId, value))
                {
                    Entity.EntryEventId = value;
                    RaisePropertyChanged(() => EntryEventId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.EquipmentName"/>
        /// </summary>
        public string EquipmentName
        {
            get { return Entity != null ? Entity.EquipmentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentName, value))
                {
                    Entity.EquipmentName = value;
                    RaisePropertyChanged(() => EquipmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.EventDetails"/>
        /// </summary>
        public EventXMLDetails EventDetails
        {
            get { return Entity != null ? Entity.EventDetails : default(EventXMLDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.EventDetails, value))
                {
                    Entity.EventDetails = value;
                    RaisePropertyChanged(() => EventDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.ForwardDraft"/>
        /// </summary>
        public decimal? ForwardDraft
        {
            get { return Entity != null ? Entity.ForwardDraft : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ForwardDraft, value))
                {
                    Entity.ForwardDraft = value;
                    RaisePropertyChanged(() => ForwardDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.FreshWaterRobBreakDown"/>
        /// </summary>
        public List<PortEventAttributeDetail> FreshWaterRobBreakDown
        {
            get { return Entity != null ? Entity.FreshWaterRobBreakDown : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.FreshWaterRobBreakDown, value))
                {
                    Entity.FreshWaterRobBreakDown = value;
                    RaisePropertyChanged(() => FreshWaterRobBreakDown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.FromDate"/>, as the date and time pickers edit it.
        /// </summary>
        public DateTime? FromDateTime
        {
            get { return Entity?.FromDate; }
            set
            {
                if (Entity != null && value.HasValue && Entity.FromDate != value.Value)
                {
                    Entity.FromDate = value.Value;
                    RaisePropertyChanged(() => FromDateTime);
                    AddConditionalIsDirty();
                    FromDateChanged?.Invoke(this, EventArgs.Empty);
                    SetRunningHoursNoteDate?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.FromDate"/>
        /// </summary>
        public DateTime FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                    FromDateChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.FuelConsumption"/>
        /// </summary>
        public List<PortEventAttributeDetail> FuelConsumption
        {
            get { return Entity != null ? Entity.FuelConsumption : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelConsumption, value))
                {
                    Entity.FuelConsumption = value;
                    RaisePropertyChanged(() => FuelConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.FuelCorrectionDetails"/>
        /// </summary>
        public List<PosEventFuelCorrectionDetail> FuelCorrectionDetails
        {
            get { return Entity != null ? Entity.FuelCorrectionDetails : default(List<PosEventFuelCorrectionDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelCorrectionDetails, value))
                {
                    Entity.FuelCorrectionDetails = value;
                    RaisePropertyChanged(() => FuelCorrectionDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.FuelRobBreakDown"/>
        /// </summary>
        public List<PortEventAttributeDetail> FuelRobBreakDown
        {
            get { return Entity != null ? Entity.FuelRobBreakDown : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelRobBreakDown, value))
                {
                    Entity.FuelRobBreakDown = value;
                    RaisePropertyChanged(() => FuelRobBreakDown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.IceDistance"/>
        /// </summary>
        public decimal? IceDistance
        {
            get { return Entity != null ? Entity.IceDistance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.IceDistance, value))
                {
                    Entity.IceDistance = value;
                    RaisePropertyChanged(() => IceDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.IsCargoAddedFromService"/>
        /// </summary>
        public bool IsCargoAddedFromService
        {
            get { return Entity != null ? Entity.IsCargoAddedFromService : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCargoAddedFromService, value))
                {
                    Entity.IsCargoAddedFromService = value;
                    RaisePropertyChanged(() => IsCargoAddedFromService);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.IsDataCorrected"/>
        /// </summary>
        public bool? IsDataCorrected
        {
            get { return Entity != null ? Entity.IsDataCorrected : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDataCorrected, value))
                {
                    Entity.IsDataCorrected = value;
                    RaisePropertyChanged(() => IsDataCorrected);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.IsEventInIceCondition"/>
        /// </summary>
        public bool IsEventInIceCondition
        {
            get { return Entity != null ? Entity.IsEventInIceCondition : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsEventInIceCondition, value))
                {
                    Entity.IsEventInIceCondition = value;
                    RaisePropertyChanged(() => IsEventInIceCondition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.IsInBound"/>
        /// </summary>
        public bool? IsInBound
        {
            get { return Entity != null ? Entity.IsInBound : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInBound, value))
                {
                    Entity.IsInBound = value;
                    RaisePropertyChanged(() => IsInBound);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.IsOffHire"/>
        /// </summary>
        public bool IsOffHire
        {
            get { return Entity != null ? Entity.IsOffHire : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOffHire, value))
                {
                    Entity.IsOffHire = value;
                    RaisePropertyChanged(() => IsOffHire);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.IsUpdateBerthedDate"/>
        /// </summary>
        public bool IsUpdateBerthedDate
        {
            get { return Entity != null ? Entity.IsUpdateBerthedDate : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUpdateBerthedDate, value))
                {
                    Entity.IsUpdateBerthedDate = value;
                    RaisePropertyChanged(() => IsUpdateBerthedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.LastRobEventDate"/>
        /// </summary>
        public DateTime? LastRobEventDate
        {
            get { return Entity != null ? Entity.LastRobEventDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LastRobEventDate, value))
                {
                    Entity.LastRobEventDate = value;
                    RaisePropertyChanged(() => LastRobEventDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.LubOilBreakDown"/>
        /// </summary>
        public List<PortEventAttributeDetail> LubOilBreakDown
        {
            get { return Entity != null ? Entity.LubOilBreakDown : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.LubOilBreakDown, value))
                {
                    Entity.LubOilBreakDown = value;
                    RaisePropertyChanged(() => LubOilBreakDown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.MeanDraft"/>
        /// </summary>
        public decimal? MeanDraft
        {
            get { return Entity != null ? Entity.MeanDraft : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.MeanDraft, value))
                {
                    Entity.MeanDraft = value;
                    RaisePropertyChanged(() => MeanDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.MidDraft"/>
        /// </summary>
        public decimal? MidDraft
        {
            get { return Entity != null ? Entity.MidDraft : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.MidDraft, value))
                {
                    Entity.MidDraft = value;
                    RaisePropertyChanged(() => MidDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.NewTanks"/>
        /// </summary>
        public List<PortEventAttributeDetail> NewTanks
        {
            get { return Entity != null ? Entity.NewTanks : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.NewTanks, value))
                {
                    Entity.NewTanks = value;
                    RaisePropertyChanged(() => NewTanks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity != null ? Entity.PgrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PlkIdEventVerificationStatus"/>
        /// </summary>
        public string PlkIdEventVerificationStatus
        {
            get { return Entity != null ? Entity.PlkIdEventVerificationStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdEventVerificationStatus, value))
                {
                    Entity.PlkIdEventVerificationStatus = value;
                    RaisePropertyChanged(() => PlkIdEventVerificationStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PlkIdOffHireType"/>
        /// </summary>
        public string PlkIdOffHireType
        {
            get { return Entity != null ? Entity.PlkIdOffHireType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdOffHireType, value))
                {
                    Entity.PlkIdOffHireType = value;
                    RaisePropertyChanged(() => PlkIdOffHireType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PortBreaks"/>
        /// </summary>
        public List<POSPortBreak> PortBreaks
        {
            get { return Entity != null ? Entity.PortBreaks : default(List<POSPortBreak>); }
            set
            {
                if (Entity != null && !Equals(Entity.PortBreaks, value))
                {
                    Entity.PortBreaks = value;
                    RaisePropertyChanged(() => PortBreaks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.Pos24HrsWeather"/>
        /// </summary>
        public List<Port24HrsWeather> Pos24HrsWeather
        {
            get { return Entity != null ? Entity.Pos24HrsWeather : default(List<Port24HrsWeather>); }
            set
            {
                if (Entity != null && !Equals(Entity.Pos24HrsWeather, value))
                {
                    Entity.Pos24HrsWeather = value;
                    RaisePropertyChanged(() => Pos24HrsWeather);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity != null ? Entity.PpfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PsfIsInCompleteEvent"/>
        /// </summary>
        public bool? PsfIsInCompleteEvent
        {
            get { return Entity != null ? Entity.PsfIsInCompleteEvent : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfIsInCompleteEvent, value))
                {
                    Entity.PsfIsInCompleteEvent = value;
                    RaisePropertyChanged(() => PsfIsInCompleteEvent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity != null ? Entity.PtrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.ReasonForRobMismatch"/>
        /// </summary>
        public string ReasonForRobMismatch
        {
            get { return Entity != null ? Entity.ReasonForRobMismatch : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonForRobMismatch, value))
                {
                    Entity.ReasonForRobMismatch = value;
                    RaisePropertyChanged(() => ReasonForRobMismatch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.STSVesselDetails"/>
        /// </summary>
        public List<PosPortSTSVesselDetail> STSVesselDetails
        {
            get { return Entity != null ? Entity.STSVesselDetails : default(List<PosPortSTSVesselDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.STSVesselDetails, value))
                {
                    Entity.STSVesselDetails = value;
                    RaisePropertyChanged(() => STSVesselDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.SeaTemp"/>
        /// </summary>
        public decimal? SeaTemp
        {
            get { return Entity != null ? Entity.SeaTemp : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SeaTemp, value))
                {
                    Entity.SeaTemp = value;
                    RaisePropertyChanged(() => SeaTemp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.SecurityLevel"/>
        /// </summary>
        public string SecurityLevel
        {
            get { return Entity != null ? Entity.SecurityLevel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SecurityLevel, value))
                {
                    Entity.SecurityLevel = value;
                    RaisePropertyChanged(() => SecurityLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.Speed"/>
        /// </summary>
        public float? Speed
        {
            get { return Entity != null ? Entity.Speed : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.Speed, value))
                {
                    Entity.Speed = value;
                    RaisePropertyChanged(() => Speed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.SpeedOverGround"/>
        /// </summary>
        public decimal? SpeedOverGround
        {
            get { return Entity != null ? Entity.SpeedOverGround : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpeedOverGround, value))
                {
                    Entity.SpeedOverGround = value;
                    RaisePropertyChanged(() => SpeedOverGround);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity != null ? Entity.TemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.TotalDistance"/>
        /// </summary>
        public decimal? TotalDistance
        {
            get { return Entity != null ? Entity.TotalDistance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalDistance, value))
                {
                    Entity.TotalDistance = value;
                    RaisePropertyChanged(() => TotalDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.TrueWindDirection"/>
        /// </summary>
        public decimal? TrueWindDirection
        {
            get { return Entity != null ? Entity.TrueWindDirection : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TrueWindDirection, value))
                {
                    Entity.TrueWindDirection = value;
                    RaisePropertyChanged(() => TrueWindDirection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.TrueWindSpeed"/>
        /// </summary>
        public decimal? TrueWindSpeed
        {
            get { return Entity != null ? Entity.TrueWindSpeed : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TrueWindSpeed, value))
                {
                    Entity.TrueWindSpeed = value;
                    RaisePropertyChanged(() => TrueWindSpeed);
                    AddConditionalIsDirty();
                    if (GetWindForceIdForCurrentWindSpeed != null)
                    {
                        WindForce = GetWindForceIdForCurrentWindSpeed((float?)value);
                    }
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.ValidationComment"/>
        /// </summary>
        public string ValidationComment
        {
            get { return Entity != null ? Entity.ValidationComment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ValidationComment, value))
                {
                    Entity.ValidationComment = value;
                    RaisePropertyChanged(() => ValidationComment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.WasteRobBreakDown"/>
        /// </summary>
        public List<PortEventAttributeDetail> WasteRobBreakDown
        {
            get { return Entity != null ? Entity.WasteRobBreakDown : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.WasteRobBreakDown, value))
                {
                    Entity.WasteRobBreakDown = value;
                    RaisePropertyChanged(() => WasteRobBreakDown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.WindForce"/>
        /// </summary>
        public string WindForce
        {
            get { return Entity != null ? Entity.WindForce : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WindForce, value))
                {
                    Entity.WindForce = value;
                    RaisePropertyChanged(() => WindForce);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.EOSPDate"/>
        /// </summary>
        public DateTime? EOSPDate
        {
            get { return Entity != null ? Entity.EOSPDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EOSPDate, value))
                {
                    Entity.EOSPDate = value;
                    RaisePropertyChanged(() => EOSPDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.EstimateDate"/>
        /// </summary>
        public DateTime? EstimateDate
        {
            get { return Entity != null ? Entity.EstimateDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EstimateDate, value))
                {
                    Entity.EstimateDate = value;
                    RaisePropertyChanged(() => EstimateDate);
                    AddConditionalIsDirty();
                }
            }
        }

        private DateTime? _faopValidationDate;
        /// <summary>
        /// The date of the latest port call, which the event's date is checked against.
        /// </summary>
        public DateTime? FaopValidationDate
        {
            get { return _faopValidationDate; }
            set { Set(() => FaopValidationDate, ref _faopValidationDate, value); }
        }

        private bool _isCommentsRequired;
        /// <summary>
        /// True when the running hours call for a comment.
        /// </summary>
        public bool IsCommentsRequired
        {
            get { return _isCommentsRequired; }
            set { Set(() => IsCommentsRequired, ref _isCommentsRequired, value); }
        }

        private bool _isDataCorrectionView;
        /// <summary>
        /// True when the event is shown for data correction.
        /// </summary>
        public bool IsDataCorrectionView
        {
            get { return _isDataCorrectionView; }
            set { Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value); }
        }

        private bool _isReasonToValidate;
        /// <summary>
        /// True when the ROB reason must be given.
        /// </summary>
        public bool IsReasonToValidate
        {
            get { return _isReasonToValidate; }
            set { Set(() => IsReasonToValidate, ref _isReasonToValidate, value); }
        }

        private int? _reeferCountCapacity;
        /// <summary>
        /// The reefer plugs of the cargo, in total.
        /// </summary>
        public int? ReeferCountCapacity
        {
            get { return _reeferCountCapacity; }
            set { Set(() => ReeferCountCapacity, ref _reeferCountCapacity, value); }
        }

        private bool _isViewMode;
        /// <summary>
        /// True when the event is only viewed.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        private string _faopValidationMaxMessage;
        /// <summary>
        /// The name of the latest event the event's date may not pass, for the validation message.
        /// </summary>
        public string FaopValidationMaxMessage
        {
            get { return _faopValidationMaxMessage; }
            set { Set(() => FaopValidationMaxMessage, ref _faopValidationMaxMessage, value); }
        }

        /// <summary>
        /// Whether the in-bound choice must be made for the event.
        /// </summary>
        public bool IsInBoundMandatory { get; set; }

        /// <summary>
        /// The EOSP event's date; a port event of the call cannot lie before it.
        /// </summary>
        public DateTime? EospValidationDate { get; set; }

        /// <summary>
        /// The start of the period the event covers (the previous noon, or the EOSP).
        /// </summary>
        public DateTime EventStartDate { get; set; }

        /// <summary>
        /// True when the event is edited from the daily event log.
        /// </summary>
        public bool IsFromDailyEventLog { get; set; }

        private string _delayDescription;
        /// <summary>
        /// The delay of the event, as the screen shows it.
        /// </summary>
        public string DelayDescription
        {
            get { return _delayDescription; }
            set { Set(() => DelayDescription, ref _delayDescription, value); }
        }

        private bool _isMandatoryDelayReason;
        /// <summary>
        /// True when the delay is long enough that its reason must be given.
        /// </summary>
        public bool IsMandatoryDelayReason
        {
            get { return _isMandatoryDelayReason; }
            set { Set(() => IsMandatoryDelayReason, ref _isMandatoryDelayReason, value); }
        }

        /// <summary>
        /// Gives the wind force id for a wind speed; the wind force follows the true wind speed.
        /// </summary>
        public Func<float?, string> GetWindForceIdForCurrentWindSpeed { get; set; }

        /// <summary>
        /// The date of the event before this one; the event cannot lie before it.
        /// </summary>
        public DateTime PreviousEventDate { get; set; }

        /// <summary>
        /// Called when the event's date changes, so the running hours note the new date.
        /// </summary>
        public Action SetRunningHoursNoteDate { get; set; }

        /// <summary>
        /// The container places of the cargo holds that are not reefer plugs, in total.
        /// </summary>
        public int? NonReeferCapacity { get; set; }

        /// <summary>
        /// <see cref="PortEventDetails.ReeferCount"/>
        /// </summary>
        public int? ReeferCount
        {
            get { return Entity != null ? Entity.ReeferCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReeferCount, value))
                {
                    Entity.ReeferCount = value;
                    RaisePropertyChanged(() => ReeferCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.NonReeferCount"/>
        /// </summary>
        public int? NonReeferCount
        {
            get { return Entity != null ? Entity.NonReeferCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NonReeferCount, value))
                {
                    Entity.NonReeferCount = value;
                    RaisePropertyChanged(() => NonReeferCount);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isOffHireTypeEnabled;
        /// <summary>
        /// Whether the off-hire type can be chosen (an editable view of an off-hire event).
        /// </summary>
        public bool IsOffHireTypeEnabled
        {
            get { return _isOffHireTypeEnabled; }
            set { Set(() => IsOffHireTypeEnabled, ref _isOffHireTypeEnabled, value); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The FAOP event's rules: its date lies between the last event (EOSP) and the FAOP or
        /// latest date, and the in-bound choice is made while IsInBoundMandatory.
        /// </summary>
        public void AddFaopValidations()
        {
            AddEventDateValidation();
            AddPropertyValidation(() => IsInBound, () => IsInBoundMandatory && !IsInBound.HasValue ? "In bound cannot be blank." : string.Empty);
        }

        /// <summary>
        /// The port consumption event's rule: its date lies between the last event and the FAOP
        /// or latest date.
        /// </summary>
        public void AddPortConsumptionValidations()
        {
            AddEventDateValidation();
        }

        /// <summary>
        /// The ballast event's rule: its date lies between the last event and the FAOP or latest
        /// date.
        /// </summary>
        public void AddPOrtEventBallastValidations()
        {
            AddEventDateValidation();
        }

        /// <summary>
        /// The ROB survey event's rule: its date lies between the last event and the FAOP or
        /// latest date.
        /// </summary>
        public void AddRobSurveyValidations()
        {
            AddEventDateValidation();
        }

        /// <summary>
        /// The noon event's rules: its date, the vessel draft, the comment when required, and
        /// the weather and sea conditions.
        /// </summary>
        public void AddNoonValidations()
        {
            AddEventDateValidation();
            AddVesselDraftRules();
            AddCommentRules();
            AddWeatherConditionRules();
            AddSeaConditionRules();
        }

        /// <summary>
        /// The rule of the event's additional attributes: the reason for a ROB mismatch is given
        /// when it is to be validated.
        /// </summary>
        public void AddAdditionalAttributeValidation()
        {
            AddPropertyValidation(() => ReasonForRobMismatch, () => IsReasonToValidate && string.IsNullOrWhiteSpace(ReasonForRobMismatch) ? "Reason cannot be blank." : string.Empty);
        }

        /// <summary>
        /// The event's date rules, and that the date does not lie before the event's start date.
        /// </summary>
        public void ValidateFromDate()
        {
            AddEventDateValidation();
            var dateRule = ValidationRules[nameof(FromDateTime)];
            AddPropertyValidation(() => FromDateTime, () =>
            {
                var error = dateRule();
                return string.IsNullOrEmpty(error) && EventStartDate != default(DateTime) && FromDateTime < EventStartDate
                    ? "Date cannot be less than the previous event date." : error;
            });
        }

        /// <summary>
        /// The manoeuvring event's rule: its date lies between the last event and the FAOP or latest date.
        /// </summary>
        public void AddManeuveringValidations()
        {
            AddEventDateValidation();
        }

        /// <summary>
        /// The berthing event's rule: its date lies between the last event and the FAOP or latest date.
        /// </summary>
        public void AddPortBerthValidations()
        {
            AddEventDateValidation();
        }

        /// <summary>
        /// The ship-to-ship transfer's rules: its date lies between the last event and the FAOP
        /// or latest date, and not before the previous event.
        /// </summary>
        public void AddSTSValidations()
        {
            AddEventDateValidation();
            var dateRule = ValidationRules[nameof(FromDateTime)];
            AddPropertyValidation(() => FromDateTime, () =>
            {
                var error = dateRule();
                return string.IsNullOrEmpty(error) && PreviousEventDate != default(DateTime) && FromDateTime < PreviousEventDate
                    ? "Date cannot be less than the previous event date." : error;
            });
        }

        /// <summary>
        /// The berthing or unberthing event's rule: its date lies between the last event and the
        /// FAOP or latest date.
        /// </summary>
        public void AddPortBerthUnberthValidations()
        {
            AddEventDateValidation();
        }

        /// <summary>
        /// The reefer and non-reefer counts do not exceed the cargo holds' reefer plugs and other places.
        /// </summary>
        public void AddValidationsForReeferCount()
        {
            AddPropertyValidation(() => ReeferCount, () => ReeferCount > ReeferCountCapacity ? string.Format("Reefer count cannot be greater than {0}.", ReeferCountCapacity) : string.Empty);
            AddPropertyValidation(() => NonReeferCount, () => NonReeferCapacity.HasValue && NonReeferCount > NonReeferCapacity ? string.Format("Non reefer count cannot be greater than {0}.", NonReeferCapacity) : string.Empty);
        }

        /// <summary>
        /// Only the vessel draft rules, for the screen's section indication.
        /// </summary>
        public void AddVesselDraftValidations()
        {
            ResetValidation();
            AddVesselDraftRules();
        }

        /// <summary>
        /// Only the comment rule, for the screen's section indication.
        /// </summary>
        public void AddCommentValidations()
        {
            ResetValidation();
            AddCommentRules();
        }

        /// <summary>
        /// Only the weather condition rules, for the screen's section indication.
        /// </summary>
        public void AddWeatherConditionValidations()
        {
            ResetValidation();
            AddWeatherConditionRules();
        }

        /// <summary>
        /// Only the sea condition rules, for the screen's section indication.
        /// </summary>
        public void AddSeaConditionValidations()
        {
            ResetValidation();
            AddSeaConditionRules();
        }

        /// <summary>
        /// True when the rules added last all pass (the section shows as complete).
        /// </summary>
        public bool ValidationIndicationIsVisible()
        {
            return IsValid;
        }

        /// <summary>
        /// Moves the later events of the port call after this event's change.
        /// </summary>
        public async Task UpdateFutureEventsForPortNoonAsync(UpdateFutureEventsForPortCallRequest request)
        {
            await VMService.DataService.VesselServiceCoreAPI.UpdateFutureEventsForPortCall(request, CreateCurrentCancelationToken());
        }

        private void AddVesselDraftRules()
        {
            AddPropertyValidation(() => ForwardDraft, () => !ForwardDraft.HasValue ? "Forward draft cannot be blank."
                : MaxVesselDraft.HasValue && ForwardDraft > (decimal)MaxVesselDraft ? string.Format("Forward draft cannot be greater than {0}.", MaxVesselDraft) : string.Empty);
            AddPropertyValidation(() => AftDraft, () => !AftDraft.HasValue ? "Aft draft cannot be blank."
                : MaxVesselDraft.HasValue && AftDraft > (decimal)MaxVesselDraft ? string.Format("Aft draft cannot be greater than {0}.", MaxVesselDraft) : string.Empty);
        }

        private void AddCommentRules()
        {
            AddPropertyValidation(() => Comment, () => IsCommentsRequired && string.IsNullOrWhiteSpace(Comment) ? "Comment cannot be blank." : string.Empty);
        }

        private void AddWeatherConditionRules()
        {
            AddPropertyValidation(() => WindForce, () => string.IsNullOrWhiteSpace(WindForce) ? "Wind force cannot be blank." : string.Empty);
            AddPropertyValidation(() => TrueWindDirection, () => !TrueWindDirection.HasValue ? "True wind direction cannot be blank." : string.Empty);
            AddPropertyValidation(() => TrueWindSpeed, () => !TrueWindSpeed.HasValue ? "True wind speed cannot be blank." : string.Empty);
            AddPropertyValidation(() => AirTemp, () => !AirTemp.HasValue ? "Air temperature cannot be blank." : string.Empty);
            AddPropertyValidation(() => AtmosphericPressure, () => !AtmosphericPressure.HasValue ? "Atmospheric pressure cannot be blank." : string.Empty);
        }

        private void AddSeaConditionRules()
        {
            AddPropertyValidation(() => SeaTemp, () => !SeaTemp.HasValue ? "Sea temperature cannot be blank." : string.Empty);
        }

        private void AddEventDateValidation()
        {
            AddPropertyValidation(() => FromDateTime, () => !FromDateTime.HasValue ? "Date cannot be blank."
                : FaopOrMaxDate.HasValue && FromDateTime > FaopOrMaxDate ? string.Format("Date cannot be greater than {0} date.", FaopValidationMessage)
                : LastUpdatedEventDate.HasValue && FromDateTime < LastUpdatedEventDate ? "Date cannot be less than the last event date."
                : string.Empty);
        }
        #endregion

        /// <summary>
        /// <see cref="PortEventDetails.PlkIdDelayReason"/>
        /// </summary>
        public string PlkIdDelayReason
        {
            get { return Entity != null ? Entity.PlkIdDelayReason : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdDelayReason, value))
                {
                    Entity.PlkIdDelayReason = value;
                    RaisePropertyChanged(() => PlkIdDelayReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEventDetails.PsfApprovedHrs"/>
        /// </summary>
        public decimal? PsfApprovedHrs
        {
            get { return Entity != null ? Entity.PsfApprovedHrs : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfApprovedHrs, value))
                {
                    Entity.PsfApprovedHrs = value;
                    RaisePropertyChanged(() => PsfApprovedHrs);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The delay reason must be given while the delay is long enough to need one.
        /// </summary>
        public void AddDelayValidations()
        {
            AddPropertyValidation(() => PlkIdDelayReason, () => IsMandatoryDelayReason && string.IsNullOrWhiteSpace(PlkIdDelayReason) ? "Delay reason cannot be blank." : string.Empty);
        }

        /// <summary>
        /// The approved hours cannot exceed the delay they approve.
        /// </summary>
        public void AddDelayApproveHrsValidation()
        {
            AddPropertyValidation(() => PsfApprovedHrs, () => PsfApprovedHrs.HasValue && DelayDuration.HasValue && PsfApprovedHrs.Value > DelayDuration.Value ? "Approved hours cannot be more than the delay duration." : string.Empty);
        }

        /// <summary>
        /// The rule a berth or unberth draft is checked by: only the event date.
        /// </summary>
        public void ValidateDatesForBerthUnberth()
        {
            AddPortBerthUnberthValidations();
        }

        /// <summary>
        /// The voyage adjustment event's rule: its date lies between the last event and the FAOP
        /// or latest date.
        /// </summary>
        public void AdtalteFenAdjustmentValidations()
        {
            AddEventDateValidation();
        }

        /// <summary>
        /// The off-hire incident linked to the event.
        /// </summary>
        public HazoccLinkResponseViewModel LinkedOffhireIncident
        {
            get { return _linkedOffhireIncident; }
            set { Set(() => LinkedOffhireIncident, ref _linkedOffhireIncident, value); }
        }
        private HazoccLinkResponseViewModel _linkedOffhireIncident;

        /// <summary>
        /// The incident that was linked before it was deleted, kept so the save can unlink it.
        /// </summary>
        public HazoccLinkResponseViewModel AlreadyLinekedIncident { get; set; }

        /// <summary>
        /// The job or defect linked to the event.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Data.BreakInPassageLinksViewModel ActiveLink
        {
            get { return _activeLink; }
            set { Set(() => ActiveLink, ref _activeLink, value); }
        }
        private EvraTo.Framework.Common.Module.ViewModel.Data.BreakInPassageLinksViewModel _activeLink;

        /// <summary>
        /// The links removed from the event, for which the save sends a delete.
        /// </summary>
        public List<EvraTo.Framework.Common.Module.ViewModel.Data.BreakInPassageLinksViewModel> PreviousLinks { get; set; }

        public bool IsLinkOptionSelected { get; set; }

        public Guid LinkedItemGuid { get; set; }

        public string VesName { get; set; }

        /// <summary>
        /// The linked off-hire incident was deleted: it is kept aside for the save.
        /// </summary>
        public void OnHazoccDeleted()
        {
            AlreadyLinekedIncident = LinkedOffhireIncident;
            LinkedOffhireIncident = null;
        }

        /// <summary>
        /// Sets the vessel name and the dialog's own ID, to which the event's links are tied.
        /// </summary>
        public void SetInternalProperties(string vesName, string id)
        {
            VesName = vesName;
            Guid guid;
            if (Guid.TryParse(id, out guid))
            {
                LinkedItemGuid = guid;
            }
        }

        /// <summary>
        /// An off-hire delay names the equipment it concerns.
        /// </summary>
        public void AddEquipmentNameValidation()
        {
            AddPropertyValidation(() => EquipmentName, () => IsOffHire && string.IsNullOrWhiteSpace(EquipmentName) ? "Equipment name cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Saves the port event with its ROBs through the vessel service.
        /// </summary>
        protected override Task<UpdateResponse<PortEventDetails>> ExecuteSave(PortEventDetails entity, CancellationToken token)
        {
            return VMService.DataService.VesselServiceCoreAPI.SavePortEventAndRobDetails(entity, true, token);
        }
    }
}
