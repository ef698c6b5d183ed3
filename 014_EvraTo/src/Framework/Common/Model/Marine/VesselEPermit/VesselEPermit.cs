/*
 * Defines the e-permit data shapes: a crew row, a permit detail record, a hierarchy query and its
 * row, a filter request and a list row. The permit detail nests lists of crew rows,
 * VesselEPermitSectionDetail sections and VesselEPermitOtherPermitsResponse links. The types share
 * key names such as EphId, EpmId and VesselId, but nothing here checks that a nested row's EphId
 * matches its parent's. Every list property starts null rather than empty.
 */
using System.Collections.Generic;
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    /// <summary>
    /// One crew member's row on a permit, keyed by EcdId and EphId, with name parts, rank,
    /// department and notes strings.
    /// </summary>
    public class VesselEPermitCrewDetails
    {
        public string EcdId { set; get; }
        public string EphId { set; get; }
        public string VesselId { set; get; }
        public string CrewId { set; get; }
        public string CrewIdTp { set; get; }
        public string CrewForeName { set; get; }
        public string CrewMiddleName { set; get; }
        public string CrewSurName { set; get; }
        public string RankId { set; get; }
        public string Rank { set; get; }
        public string DepartmentId { set; get; }
        public string Department { set; get; }
        public string Notes { set; get; }
        /// <summary>
        /// These four bools default to false, so a row built without setting them reports each as
        /// false.
        /// </summary>
        public bool IsMeetingAttended { set; get; }
        public bool WorkInstructionUnderstood { set; get; }
        public bool SatisfiedWithPrecaution { set; get; }
        public bool IsDeleted { set; get; }
    }

    /// <summary>
    /// Full permit record with dates, status, leader and approver ids, a linked JSA and three
    /// nested lists. HasJsaLinking and HasOtherPermitsLinking are set apart from LinkedJsaId and
    /// OtherPermits, so nothing keeps them in agreement.
    /// </summary>
    public class VesselEPermitDetails
    {
        public string EphId { set; get; }
        public string EpmId { set; get; }
        public string VesselId { set; get; }
        public string PermitNo { set; get; }
        public DateTime? ReportDate { set; get; }
        /// <summary>
        /// The permit and planning-meeting ranges are nullable pairs; nothing orders start before
        /// end.
        /// </summary>
        public DateTime? PermitStartDate { set; get; }
        public DateTime? PermitEndDate { set; get; }
        public DateTime? PlanningMeetingFromDate { set; get; }
        public DateTime? PlanningMeetingToDate { set; get; }
        public string PigId { set; get; }
        public string MlaIdStatus { set; get; }
        /// <summary>
        /// Null until assigned; each VesselEPermitCrewDetails carries its own EphId, which this
        /// type does not compare with its own.
        /// </summary>
        public List<VesselEPermitCrewDetails> CrewList { set; get; }
        public string MlaIdEmergencyProtocol { set; get; }
        public string EmergencyProtocolDescription { set; get; }
        public string ResponsibleOfficeUserId { set; get; }
        /// <summary>
        /// Team leader and approver are named by separate rank, temp-crew, crew, office and
        /// office-role id strings, and this type requires none of them.
        /// </summary>
        public string TeamLeaderCrewRankId { set; get; }
        public string TeamLeaderTempCrewId { set; get; }
        public string ApprovedByRankId { set; get; }
        public string ApprovedByTempCrewId { set; get; }
        public string ApprovedByOfficeId { set; get; }
        public string ApprovedByOfficeRoleId { set; get; }
        public string LinkedJsaId { set; get; }
        public List<VesselEPermitSectionDetail> SectionList { set; get; }
        public string ApprovedByCrewId { set; get; }
        public string JsaName { set; get; }
        public string MlaIdNextStep { set; get; }
        public List<VesselEPermitOtherPermitsResponse> OtherPermits { get; set; }
        public bool HasJsaLinking { set; get; }
        public bool HasOtherPermitsLinking { set; get; }
        public string SsmId { get; set; }
    }

    public class VesselEPermitHierarchyRequest
    {
        public string VesselId { set; get; }
        /// <summary>
        /// Defaults to false, so a request built without it leaves that flag off.
        /// </summary>
        public bool FetchPermitAuthority { set; get; }
    }

    /// <summary>
    /// One node of the permit hierarchy: EpmParentId and EpmParentName refer to the parent by
    /// value, and MappedFormsCount is a plain int that defaults to 0.
    /// </summary>
    public class VesselEPermitHierarchyResponse
    {
        public string EpmId { set; get; }
        public string EpmName { set; get; }
        public string EpmDescription { set; get; }
        public string EpmParentId { set; get; }
        public string EpmParentName { set; get; }
        public string VesselId { set; get; }
        public string Version { set; get; }
        public int MappedFormsCount { set; get; }
        public string PermitAuthorityId { set; get; }
    }

    /// <summary>
    /// Filter for permit lists: StatusIds and LocationIds hold several ids each, the rest are
    /// single values, and FromDate and ToDate are optional and unchecked against each other.
    /// </summary>
    public class VesselEPermitRequest
    {
        public string VesselId { set; get; }
        public List<string> StatusIds { set; get; }
        public string EpmId { set; get; }
        public string PermitNumber { set; get; }
        public string FormName { set; get; }
        public List<string> LocationIds { set; get; }
        public string EpmParentId { set; get; }
        public DateTime? FromDate { set; get; }
        public DateTime? ToDate { set; get; }

        public string SsmId { set; get; }
    }

    /// <summary>
    /// One permit list row with status, reporter and work location as id and name pairs, linked JSA
    /// and work-planning status fields, and role ids in MappedRoleIds.
    /// </summary>
    public class VesselEPermitResponse
    {
        public string EphId { set; get; }
        public string EpmId { set; get; }
        public string VesselId { set; get; }
        public string FormName { set; get; }
        public DateTime? ReportDate { set; get; }
        public string ReportedById { set; get; }
        public string ReportedBy { set; get; }
        public string WorkLocationId { set; get; }
        public string WorkLocationName { set; get; }
        public DateTime? PermitFromDate { set; get; }
        public DateTime? PermitToDate { set; get; }
        public string MlaIdStatus { set; get; }
        public string StatusName { set; get; }
        public string PermitNo { set; get; }
        public List<string> MappedRoleIds { set; get; }
        public string MlaIdNextStep { set; get; }
        public string StatusColor { set; get; }
        public string VlkIdAttribute { set; get; }
        public string Version { set; get; }
        public string JsaId { set; get; }
        public string JsaUpdatedSite { set; get; }
        public int? JsaRefNo { set; get; }
        public string WorkPlanningId { set; get; }
        public string WorkPlanningNumber { set; get; }
        public string WorkPlanningStatusId { set; get; }
        public string WorkPlanningStatusName { set; get; }
        public string WorkPlanningStatusColor { set; get; }
        public string JsaStatusId { set; get; }
        public string JsaStatusName { set; get; }
        /// <summary>
        /// The linked counts are plain ints, so an unset count reads as 0, while JsaRefNo above is
        /// nullable.
        /// </summary>
        public int LinkedWorkOrderCount {set; get;}
        public int LinkedJSACount {set; get;}
        public int LinkedCowCount {set; get;}
        public int LinkedAttachmentCount {set; get;}

        public string SsmId {set; get;}
    }
}
