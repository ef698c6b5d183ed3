/*
 * Models one crew service record as a flat set of Set-prefixed fields plus nested related records:
 * vessels, vessel type, company, ranks, sign-off type, ports, movement type and personal detail,
 * and lists of notes, events, assignment notifications, travel entries, extensions and tracking
 * rows. The leading bool flags carry override switches for named validations and overlap or
 * on-vessel crew change markers. The helper classes below hold only the key or display fields of
 * each related record. No nested object or list has an initializer, so each is null until
 * assigned.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System;
    using System.Collections.Generic;

    public class CrewServiceDetailsEntity
    {
        /// <summary>
        /// These leading flags are plain bools, so each reads as false unless a caller sets it; an
        /// unset override flag therefore leaves its validation in place.
        /// </summary>
        public bool IsOverlapping { get; set; }

        public bool IsOverrideValidateManagementAndSignOff { get; set; }

        public bool IsOverrideValidationForSlot { get; set; }

        public bool IsCrewChangeOnVessel { get; set; }

        /// <summary>
        /// A plain string beside the nested Vessel.VesFlag; nothing in this class keeps the two in
        /// step.
        /// </summary>
        public string VesselFlag { get; set; }

        public bool IsOverrideValidationForActiveInactive { get; set; }
        /// <summary>
        /// String keys to related records; each is null until set and no format is enforced here.
        /// </summary>
        public string CcdId { get; set; }
        public string CchId { get; set; }
        public string CoyId { get; set; }
        public string CrwId { get; set; }
        public string CsaId { get; set; }
        public string CsyId { get; set; }
        public string LnpIdJoiner { get; set; }
        public string LnpIdLeaver { get; set; }
        public string RnkId { get; set; }
        public string RnkIdBudgeted { get; set; }
        /// <summary>
        /// An int key, unlike the string ids around it; nullable, so absence is null rather than
        /// zero.
        /// </summary>
        public int? SasId { get; set; }
        public string Set3rdPartyAgent { get; set; }
        /// <summary>
        /// Non-nullable, so an unset SetActiveStatus or SetCancelled reads as false and cannot be
        /// told apart from an explicit false.
        /// </summary>
        public bool SetActiveStatus { get; set; }
        public bool SetCancelled { get; set; }
        public string SetComment { get; set; }
        /// <summary>
        /// Nullable day counts; null means no value was given, which differs from zero days.
        /// </summary>
        public int? SetContDays { get; set; }
        public string SetContractCompany { get; set; }
        public string SetContractLengthUnit { get; set; }
        public string SetContractType { get; set; }
        public string SetCoordOffice { get; set; }
        public string SetCrwCmpId { get; set; }
        public string SetDisportId { get; set; }
        public int? SetDpclass { get; set; }
        public int? SetDpdays { get; set; }
        public string SetDplocation { get; set; }
        public int? SetDptype { get; set; }
        /// <summary>
        /// Nullable, so a record may lack an end date; its order relative to SetStartDate is not
        /// enforced by this class.
        /// </summary>
        public DateTime? SetEndDate { get; set; }
        public int? SetExtension { get; set; }
        public string SetExtensionUnit { get; set; }
        public string SetExternalRecordId { get; set; }
        public string SetId { get; set; }
        public string SetIdexternal { get; set; }
        public string SetIdRelieving { get; set; }
        public string SetIdTransit { get; set; }
        public string SetInvoiceTo { get; set; }
        /// <summary>
        /// Nullable bools such as this one have three states, so null, false and true must each be
        /// handled by readers.
        /// </summary>
        public bool? SetIsRankChangedOnBoard { get; set; }
        public bool? SetLastvessel { get; set; }
        /// <summary>
        /// Leave figures use nullable decimal, which keeps exact base-ten values such as 0.5 days
        /// without binary rounding.
        /// </summary>
        public decimal? SetLeaveAccrued { get; set; }
        public decimal? SetLeaveAdjust { get; set; }
        public string SetLeaveAdjustNote { get; set; }
        public bool? SetLeaveCalc { get; set; }
        public decimal? SetLeaveRatio { get; set; }
        public DateTime? SetLfpd { get; set; }
        public string SetLoadPortId { get; set; }
        public string SetLocation { get; set; }
        public int? SetMonthsOnboard { get; set; }
        public string SetOfficeSignOffBy { get; set; }
        public DateTime? SetOfficeSignOffDate { get; set; }
        public int? SetOverlapDays { get; set; }
        public string SetOverlapId { get; set; }
        /// <summary>
        /// SetPaidUpFully, SetPayable, SetPreviousExp and SetSeconded are plain bools that read as
        /// false when unset.
        /// </summary>
        public bool SetPaidUpFully { get; set; }
        public DateTime? SetPaidUpToDate { get; set; }
        public bool SetPayable { get; set; }
        public DateTime? SetPayRunTo { get; set; }
        public int? SetPlanningSearchType { get; set; }
        public bool SetPreviousExp { get; set; }
        public string SetRelieverId { get; set; }
        public DateTime? SetRequestedEndDate { get; set; }
        public int? SetSeaDays { get; set; }
        public bool SetSeconded { get; set; }
        public string SetSignOnLoc { get; set; }
        public string SetSmo { get; set; }
        public string SetSrvCompanyName { get; set; }
        public DateTime? SetStartDate { get; set; }
        public string SetSupplierId { get; set; }
        public int? SetTravelHome { get; set; }
        public int? SetTravelOut { get; set; }
        public string SetUpdatedBy { get; set; }
        /// <summary>
        /// Unlike SetUtcupdatedOn below, not nullable: an unset SetUpdatedOn reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime SetUpdatedOn { get; set; }
        public DateTime? SetUtcupdatedOn { get; set; }
        public bool? SetValidated { get; set; }
        public string SetVesClient { get; set; }
        public DateTime? SetWagesEnd { get; set; }
        public DateTime? SetWagesStart { get; set; }
        public bool? SetWageStartLook { get; set; }
        public string SgtId { get; set; }
        public string StsId { get; set; }
        public string StxId { get; set; }
        public string SvlId { get; set; }
        public string VesId { get; set; }
        public string VesIdInvoice { get; set; }
        public string WelnerenId { get; set; }
        public string VmoId { get; set; }
        public string VtyId { get; set; }
        /// <summary>
        /// Nullable, so a request that omits it carries null rather than false.
        /// </summary>
        public bool? IsUnlinkAttachmentRequested { get; set; }
        /// <summary>
        /// Same helper type as CrewServiceEventDetails.CrewMovementType, holding the onboard flag,
        /// short code and description of a status.
        /// </summary>
        public CrewMovementType CrewMovementType { get; set; }
        /// <summary>
        /// Vessel1 and Vessel share the VesselDetailsEntity type; which record each holds is
        /// decided by whoever fills them, not by this class.
        /// </summary>
        public VesselDetailsEntity Vessel1  { get; set; }
        public VesselDetailsEntity Vessel { get; set; }
        public VestypeDetails Vestype { get; set; }
        public CompanyDetailsEntity CompanyCrewVesselClient { get; set; }
        /// <summary>
        /// Both ranks share one type; CrewRank pairs with RnkId and CrewRankBudgeted with
        /// RnkIdBudgeted by name only, with no link enforced.
        /// </summary>
        public CrewRankDetails CrewRank { get; set; }
        public CrewRankDetails CrewRankBudgeted { get; set; }
        public CrewSignOffTypeDetailsEntity CrewSignOffType { get; set; }
        /// <summary>
        /// Two ports of the same PortDetailsEntity type, matching SetLoadPortId and SetDisportId by
        /// name; nothing here checks that the ids agree.
        /// </summary>
        public PortDetailsEntity PortLoadPort { get; set; }
        public PortDetailsEntity PortDisport { get; set; }
        /// <summary>
        /// Child collections default to null, not empty, so readers must null-check before
        /// iterating or counting them.
        /// </summary>
        public List<CrewServiceNoteDetailsEntity> CrewServiceNotes { get; set; }
        public List<CrewServiceEventDetails> CrewServiceEvents { get; set; }
        public List<CrewAssignmentNotificationsDetails> CrewAssignmentNotifications { get; set; }
        public List<CrewTravelMainsDetails> CrewTravelMains { get; set; }
        public List<CrewServiceDetailExtensions> CrewServiceDetailExtensions { get; set; }
        public List<CrewServiceTracking2Details> CrewServiceTrackings2 { get; set; }
        /// <summary>
        /// Null until assigned, like the other nested objects.
        /// </summary>
        public ServiceRecordCrewPersonalDetails CrewPersonalDetail { get; set; }
    }
    /// <summary>
    /// Holds the CplIdPlan and CplId keys and a CrewManagementOff string from the personal detail
    /// record.
    /// </summary>
    public class ServiceRecordCrewPersonalDetails
    {
        public string CplIdPlan { get; set; }
        public string CplId { get; set; }
        public string CrewManagementOff { get; set; }
    }
    /// <summary>
    /// One tracking row; CstSetStart, CstSetEnd and CstUtcupdatedOn are non-nullable and read as
    /// DateTime.MinValue when unset, while the other dates are nullable.
    /// </summary>
    public class CrewServiceTracking2Details
    {
        public string CplIdImpacted { get; set; }
        public string CrwId { get; set; }
        public bool CstCancelled { get; set; }
        public DateTime? CstConfirmationExpired { get; set; }
        public string CstConfirmedBy { get; set; }
        public DateTime? CstConfirmedOn { get; set; }
        /// <summary>
        /// Nullable ints, so a missing delta is null, distinct from a delta of zero.
        /// </summary>
        public int? CstDeltaEnd { get; set; }
        public int? CstDeltaStart { get; set; }
        public string CstFutureSetId { get; set; }
        public string CstId { get; set; }
        public string CstNotes { get; set; }
        public string CstPreviousSetId { get; set; }
        public int? CstSequence { get; set; }
        public DateTime CstSetEnd { get; set; }
        public DateTime CstSetStart { get; set; }
        public int? CstSource { get; set; }
        public DateTime CstUtcupdatedOn { get; set; }
        public string SetId { get; set; }
    }
    /// <summary>
    /// One extension row for a service record; ExtCancelled reads as false when unset.
    /// </summary>
    public class CrewServiceDetailExtensions
    {
        public string SetJobCode { get; set; }
        public string CenId { get; set; }
        public string ExtRankDuty { get; set; }
        public bool ExtCancelled { get; set; }
        public string SgtIdSignOn { get; set; }
        public string CplId { get; set; }
        public string ExtCrewManagementOff { get; set; }
    }
    /// <summary>
    /// One travel entry; status, response status, provider and travel type are nullable ints, and
    /// TriCost is a nullable decimal.
    /// </summary>
    public class CrewTravelMainsDetails
    {
        public string CrwId { get; set; }
        public string CurId { get; set; }
        public string LnpId { get; set; }
        public string SetId { get; set; }
        public string SgtId { get; set; }
        public DateTime? TriArrivalDate { get; set; }
        public string TriBookingRef { get; set; }
        /// <summary>
        /// TriCancelled, TriHasLoungeAccess, TriIsOkayToBoard and TriOfficeVisit are plain bools
        /// that read as false when unset.
        /// </summary>
        public bool TriCancelled { get; set; }
        public decimal? TriCost { get; set; }
        public DateTime? TriDepartureDate { get; set; }
        public string TriFrom { get; set; }
        public bool TriHasLoungeAccess { get; set; }
        public string TriId { get; set; }
        public bool TriIsOkayToBoard { get; set; }
        public int? TriNumberOfFlights { get; set; }
        public bool TriOfficeVisit { get; set; }
        public DateTime? TriReadDateUtc { get; set; }
        public string TriRejectReason { get; set; }
        public int? TriResponseStatus { get; set; }
        public string TriResponsibleForTravel { get; set; }
        public int? TriStatus { get; set; }
        public string TriTo { get; set; }
        public string TriTravelCluster { get; set; }
        public string TriTravelPic { get; set; }
        public int? TriTravelProvider { get; set; }
        public string TriTravelProviderName { get; set; }
        public string TriTravelRequestedBy { get; set; }
        public DateTime? TriTravelRequestedOn { get; set; }
        public int? TriTravelType { get; set; }
    }
    /// <summary>
    /// One assignment notification; ResponseStatus is a string, and the expiry and response dates
    /// are nullable.
    /// </summary>
    public class CrewAssignmentNotificationsDetails
    {
        public string AsnAssignmentDetail { get; set; }
        public DateTime? AsnExpiryDate { get; set; }
        public string AsnResponseUpdateBy { get; set; }
        public string CrewId { get; set; }
        public string Id { get; set; }
        public string Note { get; set; }
        public string RankId { get; set; }
        public string RejectReasonId { get; set; }
        public DateTime? ResponseDateUtc { get; set; }
        public string ResponseStatus { get; set; }
        public string SetId { get; set; }
        /// <summary>
        /// SignOffDate and SignOnDate are non-nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SignOffDate { get; set; }
        public DateTime SignOnDate { get; set; }
        public string VesselId { get; set; }
    }
    /// <summary>
    /// Links an event id to a movement type object, which is null until assigned.
    /// </summary>
    public class CrewServiceEventDetails
    {
        public string EvtId { get; set; }
        public CrewMovementType CrewMovementType { get; set; }
    }
    /// <summary>
    /// One service note; SntType is a nullable int.
    /// </summary>
    public class CrewServiceNoteDetailsEntity
    {
        public string SntText { get; set; }
        public int? SntType { get; set; }
        /// <summary>
        /// An int rather than a bool like the other cancelled fields, so readers compare it
        /// numerically.
        /// </summary>
        public int SntCancelled { get; set; }

    }
    /// <summary>
    /// A port's id, name and country id, all strings.
    /// </summary>
    public class PortDetailsEntity
    {
        public string CntId { get; set; }
        public string PrtName { get; set; }
        public string PrtId { get; set; }

    }
    /// <summary>
    /// Description and short code of a sign-off type.
    /// </summary>
    public class CrewSignOffTypeDetailsEntity
    {
        public string SgtDesc { get; set; }
        public string SgtShortCode { get; set; }
    }
    /// <summary>
    /// StsOnboard reads as false when unset.
    /// </summary>
    public class CrewMovementType
    {
        public bool StsOnboard { get; set; }
        public string StsShortCode { get; set; }
        public string StsDesc { get; set; }
    }
    /// <summary>
    /// VesSumDwt is a nullable int while VesIntGrossTon is a nullable float, so the tonnage carries
    /// binary floating-point rounding.
    /// </summary>
    public class VesselDetailsEntity
    {
        public string VesName { get; set; }
        public string VesImonumber { get; set; }
        public string VesFlag { get; set; }
        public int? VesSumDwt { get; set; }
        public float? VesIntGrossTon { get; set; }
        public string VesId { get; set; }
    }

    /// <summary>
    /// Short and full descriptions of a vessel type.
    /// </summary>
    public class VestypeDetails  
    {
        public string VtyShortdesc { get; set; }
        public string VtyDesc { get; set; }
    }
}
