/*
 * Holds one row of crew awaiting approval for a superintendent dashboard. The row covers crew
 * identity, the vessel and rank they are planned for, planning timing, wage and contract settings,
 * service end date, planning status, and whether the crew can be approved or disputed. It only
 * carries data and has no behaviour. All but one field are nullable, so values absent from the
 * source stay null instead of turning into zero or false.
 */
using System;

namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    public class PendingApprovalDetailsResponse
    {
        public string ServiceId { get; set; }
        public string CrewId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewSurName { get; set; }
        public DateTime? CrewPlannedOn { get; set; }
        /// <summary>
        /// A whole number of hours; null means no value was supplied, not zero hours.
        /// </summary>
        public int? ElapsedHoursToApprove { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string NationalityId { get; set; }
        public string NationalityDesc { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string RankCategoryDesc { get; set; }
        public DateTime? PlannedToJoinOn { get; set; }
        /// <summary>
        /// Whole days, kept alongside the exact date in PlannedToJoinOn; either may be null on its
        /// own.
        /// </summary>
        public int? PlannedToJoinInDays { get; set; }
        public string CrewPlannedBy { get; set; }
        public int? CrewServiceMemoCount { get; set; }
        public string CrewServiceLastMemoDesc { get; set; }
        public string BerthId { get; set; }
        public string CrewMobilisationCellId { get; set; }
        public bool? IsNANProcessRequired { get; set; }

        //WageScale
        public int? WageScaleRequiredType { get; set; }
        public bool? IsWageScaleSettingRequired { get; set; }
        public int? ContractDays { get; set; }
        public string ContractLengthUnits { get; set; }
        public string CrewWagesContractId { get; set; }
        public string CrewContractDetailId { get; set; }
        public string CrewPersonalRankId { get; set; }

        //Service End Date
        public DateTime? ServiceEndDate { get; set; }

        //CrewPlanningStatusDesc
        public bool IsBerthExpired { get; set; }
        public string RequirementId { get; set; }
        public string LOIStatus { get; set; }
        /// <summary>
        /// The planning status is carried four ways (id, code, description and display color), and
        /// the four are expected to describe the same status.
        /// </summary>
        public string CrewPlanningStatusId { get; set; }
        public string CrewPlanningStatusCode { get; set; }
        public string CrewPlanningStatusDesc { get; set; }
        public string CrewPlanningStatusColor { get; set; }
        public string StatusNotes { get; set; }

        /// <summary>
        /// Nullable, so a missing permission reads as null rather than false, and each caller must
        /// decide how to treat null.
        /// </summary>
        public bool? CanApproveCrew { get; set; }
        public bool? CanDisputeCrew { get; set; }
    }
}
