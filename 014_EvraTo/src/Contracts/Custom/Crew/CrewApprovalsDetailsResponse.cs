using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// One row of the crew approvals list. The bracketed numbers on each property give its position
    /// in the result, and BudgetedRank and BudgetedRankId share position 5, so from that point on
    /// the numbers are one behind the property order. Several approval-type codes are sent as
    /// separate string fields. Approvers and approver types are sent as single strings separated by
    /// "-", which clients have to split. The non-nullable bools (IsCrewTPA, IsUserTPA,
    /// HasAccessForPlanOnBerth, HasVesselEditPermission, IsBerthExpired and CanAccessDispute) are
    /// never null and default to false when absent.
    /// </summary>
    public class CrewApprovalsDetailsResponse
    {
        /// <summary>
        /// [0] Id of the Crew Service Record
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// [1] Id of the Crew
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// [2] Forename of the Crew
        /// </summary>
        public string CrewForeName { get; set; }

        /// <summary>
        /// [3] Surname of the Crew
        /// </summary>
        public string CrewSurName { get; set; }

        /// <summary>
        /// [4] Personal Company Number of the Crew
        /// </summary>
        public string PersonalCompanyNumber { get; set; }

        /// <summary>
        /// [5] Budgeted Rank Short Code of the Crew
        /// </summary>
        public string BudgetedRank { get; set; }

        /// <summary>
        /// [5] Budgeted Rank Id of the Crew
        /// </summary>
        public string BudgetedRankId { get; set; }

        /// <summary>
        /// [6] Nationality Id of the Crew
        /// </summary>
        public string NationalityId { get; set; }

        /// <summary>
        /// [7] Short Code of the Nationality of the Crew
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// [8] Id of the Vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// [9] Name of the Vessel
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// [10] Rank Category Id of the Vessel Rank
        /// </summary>
        public string RankCategoryId { get; set; }

        /// <summary>
        /// [11] Rank Category Name of the Vessel Rank
        /// </summary>
        public string RankCategoryName { get; set; }

        /// <summary>
        /// [12] Planned to join on Date of the Crew
        /// </summary>
        public DateTime? PlannedToJoinOn { get; set; }

        /// <summary>
        /// [13] Number of Days Crew is Planned to Join (i.e. Difference between today's date and Crew's Planned to join on date)
        /// </summary>
        public int? PlannedToJoinInDays { get; set; }

        /// <summary>
        /// [14] Id of the User who planned the Crew
        /// </summary>
        public string CrewPlannedBy { get; set; }

        /// <summary>
        /// [15] Date on which the Crew was planned
        /// </summary>
        public DateTime? CrewPlannedOn { get; set; }

        /// <summary>
        /// [16] Id of the Planning Status for the Crew
        /// </summary>
        public string CrewPlanningStatusId { get; set; }

        /// <summary>
        /// [17] Code of the planning status for the Crew
        /// </summary>
        public string CrewPlanningStatusCode { get; set; }

        /// <summary>
        /// [18] Description of the planning status for the Crew
        /// </summary>
        public string CrewPlanningStatusDesc { get; set; }

        /// <summary>
        /// [19] Color details of the planning status for the Crew
        /// </summary>
        public string CrewPlanningStatusColor { get; set; }

        /// <summary>
        /// [20] Types of design based on approver type seperated by "-"
        /// </summary>
        public string CrewApproverTypes { get; set; }

        /// <summary>
        /// [21] Logged in users based on approver type(s) seperated by "-"
        /// </summary>
        public string CrewApprovers { get; set; }

        /// <summary>
        /// [22] Name of the User who updated the approval request for the Crew
        /// </summary>
        public string CrewServiceUpdatedBy { get; set; }

        /// <summary>
        /// [23] Date on which the approval request for the Crew is updated
        /// </summary>
        public DateTime? CrewServiceUpdatedOn { get; set; }

        /// <summary>
        /// [24] Count of memos for the Crew
        /// </summary>
        public int? CrewServiceMemoCount { get; set; }

        /// <summary>
        /// [25] Last Memo for the Crew
        /// </summary>
        public string CrewServiceLastMemoDesc { get; set; }

        /// <summary>
        /// [26] New Hire (NH) Approval Type Code
        /// </summary>
        public string ApprovalTypeNewHire { get; set; }

        /// <summary>
        /// [27] Promotion (PR) Approval Type Code
        /// </summary>
        public string ApprovalTypePromotion { get; set; }

        /// <summary>
        /// [28] New Client (NC) Approval Type Code
        /// </summary>
        public string ApprovalTypeNewClient { get; set; }

        /// <summary>
        /// [29] New Tech (NT) Approval Type Code
        /// </summary>
        public string ApprovalTypeNewTech { get; set; }

        /// <summary>
        /// [30] Budgeted Rank Description of the Crew
        /// </summary>
        public string BudgetedRankDescription { get; set; }

        /// <summary>
        /// [31] Whether NAN process required for this service
        /// </summary>
        public bool? IsNANProcessRequired { get; set; }

        /// <summary>
        /// [32] Whether this is a restrict NAN service
        /// </summary>
        public bool? IsRestrictNAN { get; set; }

        /// <summary>
        /// [33] crew's personal rank
        /// </summary>
        public string CrewPersonalRank { get; set; }

        /// <summary>
        /// [34] crew's Service End Date
        /// </summary>
        public DateTime? ServiceEndDate { get; set; }

        /// <summary>
        /// [35] is crew is TPA
        /// </summary>
        public bool IsCrewTPA { get; set; }

        /// <summary>
        /// [36] Crew's wages contract Id
        /// </summary>
        public string CrewWagesContractId { get; set; }

        /// <summary>
        /// [37] Crew's contract detail Id
        /// </summary>
        public string CrewContractDetailId { get; set; }

        /// <summary>
        /// [38] Crew's wage scale required type
        /// </summary>
        public int? WageScaleRequiredType { get; set; }

        /// <summary>
        /// [39] Is wage scale setting required
        /// </summary>
        public bool? IsWageScaleSettingRequired { get; set; }


        /// <summary>
        /// [40] Is Login user having a site defined  under his context is TPA 
        /// </summary>
        public bool IsUserTPA { get; set; }

        /// <summary>
        /// [41] Is the user has permission to plan on berth
        /// </summary>
        public bool HasAccessForPlanOnBerth { get; set; }

        /// <summary>
        /// [42] Count of berths marked as planned
        /// </summary>
        public int BerthPlannedCount { get; set; }

        /// <summary>
        /// [43] Is the user has permission to modify vessel
        /// </summary>
        public bool HasVesselEditPermission { get; set; }


        /// <summary>
        /// [44] Mobilization cell id of the crew based on the crew berth status
        /// </summary>
        public string CrewrMobilisationCellId { get; set; }

        /// <summary>
        /// [45] berth Id of the crew, used to update the berth status
        /// </summary>
        public string BerthId { get; set; }

        /// <summary>
        /// [46] IsBerthExpired flag
        /// </summary>
        public bool IsBerthExpired { get; set; }

        /// <summary>
        /// [47] LOI status of the crew
        /// </summary>
        public string LOIStatus { get; set; }

        /// <summary>
        /// [48] Contract Days of the crew
        /// </summary>
        public int? ContractDays { get; set; }

        /// <summary>
        /// [49] Contract length units type of the crew
        /// </summary>
        public string ContractLengthUnits { get; set; }

        /// <summary>
        /// [50] Elapsed hours to approve
        /// </summary>
        public int? ElapsedHoursToApprove { get; set; }

        /// <summary>
        /// [51] Id of the requirement
        /// </summary>
        public string RequirementId { get; set; }

        /// <summary>
        /// [52] Crew has access for dispute
        /// </summary>
        public bool CanAccessDispute { get; set; }

        /// <summary>
        /// [53] Approver types
        /// </summary>
        public string ApproverTypes { get; set; }

        /// <summary>
        /// [54] Crew service status notes
        /// </summary>
        public string StatusNotes { get; set; }
    }

}
