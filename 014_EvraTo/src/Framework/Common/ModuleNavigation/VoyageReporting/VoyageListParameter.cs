/*
 * Carries arguments from one voyage reporting screen to the next: the vessel and voyage in
 * question, the event being added, edited or verified, dates and distances used as validation
 * bounds, mode flags, and callbacks the opened screen can invoke. It has no logic. The opener
 * fills only the members the target screen reads, so a receiver must expect null, false and zero
 * for the rest. A few members are public fields rather than properties, so code that lists
 * properties through reflection (GetProperties) does not see them.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.Common.ModuleNavigation.VoyageReporting
{
    /// <summary>
    /// There is no constructor, so reference members start null, bools false, and nullable dates
    /// and numbers null. The explicit = false initialisers further down match those defaults.
    /// </summary>
    public class VoyageListParameter
    {
        /// <summary>
        /// lastEventDate - the preceding event date
        /// </summary>
        public DateTime? LastEventDate;
        /// <summary>
        /// Like LastEventDate, this, EventExitDate and LastEventDateFromIceConditionEntry are
        /// fields, not properties. Each stays null unless the opener assigns it.
        /// </summary>
        public DateTime? EventEntryDate;
        public DateTime? EventExitDate;
        public DateTime? LastEventDateFromIceConditionEntry;
        public List<CargoDetail> CargoDetailList;
        public VoyageListFilter Filter { get; set; }
        public DateTime? ElectronicLogBookDate { get; set; }
        public string CutOffMessage { get; set; }
        /// <summary>
        /// Typed as object, so a receiver must cast to the type it expects; an explicit cast to the
        /// wrong type throws InvalidCastException at run time. The same holds for SharedObject,
        /// VesselHeaderDetail, prevROB, OutsideRangeFields and the other object members.
        /// </summary>
        public object PortCallParameter { get; set; }
        public DateTime? FilterStartDate { get; set; }
        public DateTime? FilterEndDate { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// The digital verification request the screen opens for.
        /// </summary>
        public string DVRID { get; set; }
        /// <summary>
        /// The vessel's events still to come, as the opening screen's view models of them.
        /// </summary>
        public IEnumerable<object> FutureEventViewmodel { get; set; }
        public string FaopValidationMessage { get; set; }
        public string PosId { get; set; }
        public string SpaId { get; set; }
        public string PlaId { get; set; }
        public string PpfId { get; set; }
        public string PsfId { get; set; }
        public string VoyageId { get; set; }
        public bool CanEditView { get; set; }
        public bool CanEditGradeType { get; set; }
        public bool IsFromEnvManager { get; set; }
        public bool IsFromSeaPassage { get; set; }
        /// <summary>
        /// A public field among properties, so it is invisible to property enumeration, unlike the
        /// flags around it.
        /// </summary>
        public bool IsCIIBetweenIceCondition;
        public string EventName { get; set; }
        public object SharedObject { get; set; }
        public VoyageActivityReport VoyageActivity { get; set; }
        public VesselPreview VesselDetail { get; set; }
        public PortActivityDetails PortDetails { get; set; }
        public PortCallHeaderDetail HeaderDates { get; set; }
        public string ParentId { get; set; }
        public PortEventConditionResponse PortEventConditionResponse { get; set; }
        public DateTime? NextNoonDate { get; set; }
        public DateTime? EospDate { get; set; }
        public DateTime? FaopDate { get; set; }
        public bool IsInboundOutboundEvent { get; set; }
        public DateTime? EventDateForValidation { get; set; }
        public bool IsLastEvent { get; set; }
        public bool CanShowIDL { get; set; }
        public bool IsAutoViewOpen { get; set; }
        public bool IsNoonIncompleted { get; set; }
        public bool IsNrsMode { get; set; }
        public bool IsBunkeringTabSelected { get; set; }
        public string BunkeringId { get; set; }
        public bool IsEventUpdatedExternally { get; set; }
        public SeaPassageDetail FaopDetails { get; set; }
        public ChangeInDestination ChangeInDestinationDetails { get; set; }
        public NoonReportDetails NoonDetails { get; set; }
        public PortEventDetails PortCallDetails { get; set; }
        public VoyageReportPrevFaopDetail PrevFaopDetails { get; set; }
        public PreviousSeaPassageDetails PreviousSeaPassageDetails { get; set; }
        public PortEventROBSummary ROBSummary { get; set; }
        public string EventType { get; set; }
        /// <summary>
        /// AlertAction, ActionSaveReason and AlertActionObject are callbacks from the receiving
        /// screen back to the opener. Each is null unless set, and invoking a null delegate throws
        /// NullReferenceException, so invoke them with ?.Invoke.
        /// </summary>
        public Action<bool> AlertAction { get; set; }
        public Action<string,bool> ActionSaveReason { get; set; }
        public Action<object> AlertActionObject { get; set; }
        public bool CanModifyActivityType { get; set; }
        public bool CanModifyCargoAndBallastQty { get; set; }
        public FaopValidationCheck FaopValidationCheck { get; set; }
        public bool OnOpenValidate { get; set; }
        public List<SeaPassageReportDetails> SeaPassageEvents { get; set; }
        public List<PortCallLocationEventDetail> PortCallEvents { get; set; }
        public string TresVesRefId { get; set; }
        public bool IsEditMode { get; set; }
        public bool IsStormGeoIntegration { get; set; }
        public string EventId { get; set; }
        public bool IsAutoOpenCharterView { get; set; }
        public string ChtId { get; set; }
        public bool IsStartChangeOver { get; set; }
        public bool IsSeaPassage { get; set; }
        public FuelChangeOverType ChangeOverType { get; set; }
        public DateTime? LatestEventDate { get; set; }
        public bool IsViewMode { get; set; }
        public string FcdId { get; set; }
        public string EnhancedNoonReportId { get; set; }
        /// <summary>
        /// DvrId is a separate property from DVRID above. Setting one leaves the other null, so the
        /// opener and the receiver must agree on which one is read.
        /// </summary>
        public string DvrId { get; set; }
        public Action OnSaveAction { get; set; }
        public string ComparisionReportDetails { get; set; }
        public object VesselHeaderDetail { get; set; }
        public string FcaId { get; set; }
        public Action<object> AddEditAction { get; set; }
        public DateTime? CurrentNoonDate { get; set; }
        public DateTime? PrevReportDate { get; set; }
        public List<PortEventAttributeDetail> FuelType { get; set; }
        public List<PortEventAttributeDetail> TankList { get; set; }
        public List<PortEventAttributeMappingDetail> ConsumptionList { get; set; }
        public List<FuelConsumptionDetailResponse> TotalFuelConsumptionList { get; set; }
        public bool IsFuelConsumptionVerificationApplicable { get; set; }
        public string StatusId { get; set; }
        public bool IsDigitalVerificationSelected { get; set; }
        public string PlkIdFuelCorrectionType { get; set; }
        public bool IsFromCIICorrectionTab { get; set; } = false;
        public DateTime? ReportUtcPredictedDateTime { get ; set ; }
        public object prevROB { get; set; }
        public object SeaPassageEventHeaderDetail { get; set; }
        public bool IsFromVerificationHistory { get; set; }
        public List<string> ApplicableEventForVerification { get; set; }
        public VoyageDigitalVerificationDetail VerificationResponseEntity { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as 0 and cannot be told apart from an explicit
        /// zero. Nullable members such as MERH return null in that case.
        /// </summary>
        public decimal SFOCValue { get; set; }
        public UserMenuItem SelectedVessel { get; set; }
        public bool IsSelectEngineStep { get; set; }
        public string Comment { get; set; }
        public List<string> AuditLogEventType { get; set; }
        public Action<string> SaveCommentAction { get; set; }
        public string PlkIdEventVerificationStatus { get; set; }
        public bool CanEditEventAfterVerification { get; set; }
        public object OutsideRangeFields { get; set; }
        public bool IsVesselLoadedFlag { get; set; }
        public bool IsAutoVerifyEvent { get;set; }
        public VerificationAwtSignOffResponse VerificationAwtSignOffResponseEntity { get; set; }
        public bool IsClarificationRemarkColumn { get; set; }
        public bool IsClarificationReceived { get; set; }
        public bool IsPendingSelected { get; set; }
        public bool IsFromVoyage { get; set; }
        public string DvbId { get; set; }
        /// <summary>
        /// VoyCode and VesName are separate from VoyageId and VesselName; assigning one pair does
        /// not fill the other.
        /// </summary>
        public string VoyCode { get; set; }
        public string VesName { get; set; }
        public List<PosActivityType> Reasons { get; set; }
        public List<Lookup> AttributeTypes { get; set; }
        /// <summary>
        /// ValidateFunc receives an object and returns whether it is acceptable.
        /// CreateBreakInPassage builds and returns a new object. Both are null unless the opener
        /// supplies them.
        /// </summary>
        public Func<object, bool> ValidateFunc { get; set; }
        public Func<object> CreateBreakInPassage { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsCiiCorrectionTabVisible { get; set; }
        public Action<object> NavigateAction { get; set; }
        public bool IsFromConfirmPortCall { get; set; }
        public bool GroupActivity { get; set; }
        public string PdlId { get; set; }
        public string DaughterVesselId { get; set; }
        public string DaughterVesselName { get; set; }
        public bool IsIceConditionExit { get; set; }
        public string EntrySpaId { get; set; }
        public DateTime? PreviousEventTimeFromSelectedDate { get; set; }
        public bool IsBunkeringLCVMissing { get; set; }
        public DateTime? LcvStartDate { get; set; }
        public bool IsEventInIceCondition { get; set; }
        public string EntryEventId { get; set; }
        public string TemplateName { get; set; }
        public string EventLabel { get; set; }
        public List<string> ActivityEventIds { get; set; }
        public List<VoyageReportingMenuItem> EventDescs { get; set; }
        public DateTime? PreviousNoonDate { get; set; }
        public bool IsZeroAllowed { get; set; }
        /// <summary>
        /// IceDistance is decimal? while DistanceToValidate is float?. Comparing them needs an
        /// explicit conversion, because C# has no implicit conversion between float and decimal.
        /// </summary>
        public decimal? IceDistance { get; set; }
        public float? DistanceToValidate { get; set; }
        public DateTime? PreviousRobEventDate { get; set; }
        public bool ShowDistance { get; set; }
        public object ValidationMsgObject { get; set; }
        public object ValidationMsgRunningHr { get; set; }
        public decimal? ExpectedDistance { get; set; }
        public decimal? DistanceSailed { get; set; }
        public decimal? MERH { get; set; }
        public DateTime? PreviousEventDate { get; set; }
        public bool ISDataCorrectionView { get; set; }
        public bool IsFinalSave { get; set; } = false;
        /// <summary>
        /// ServiceSpeed and ServiceSpeedDecimal are independent. Setting the int does not set the
        /// decimal, so a receiver reading ServiceSpeedDecimal gets null unless that one was
        /// assigned too.
        /// </summary>
        public int? ServiceSpeed { get; set; }
        public decimal? ServiceSpeedDecimal { get; set; }
        public object RangeDetails { get; set; }
        public string EventViewName { get; set; }
        public bool IsFromAwaitingReview { get; set; } = false;
        /// <summary>
        /// A callback with no arguments, separate from OnSaveAction, and null unless the opener
        /// supplies it.
        /// </summary>
        public Action RefreshPendingReview { get; set; }
        public bool IsSeaPassageEOSP { get; set; } = false;
        public bool CanEditConsumption { get; set; } = false;

        public bool IsEnableComment { get; set; } = false;
        public string Reason { get; set; }
        public bool IsFromStatementOfFactsTab { get; set; }
        public string FaopEventVerificationStatus { get; set; }
        public string FaopId { get; set; }
        public List<string> BunkeringOrDebunkeringIds { get; set; }
        public bool ShowBunkeringIndication { get; set; }
        public bool CanAddDeleteFuel { get; set; }
        public string TemplateId { get; set; }
        public string TemplateDescription { get; set; }

        /// <summary>
        /// Defaults to false, like the other initialised flags, so the receiver sees false unless
        /// the opener sets true.
        /// </summary>
        public bool IsEnvLogbookApplicable { get; set; } = false;

    }
}
