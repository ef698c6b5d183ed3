/*
 * Describes one crew change on a vessel berth. It pairs the off-signer leaving the berth with the
 * on-signer joining it. OffSigner* and OnSigner* fields hold each person's service, leave,
 * vacation, transit and replan values. Unprefixed fields cover the berth, port, contract, policy
 * counts and status display groups. Nullable dates and counts can be left unset, while
 * non-nullable ones fall back to 0 or false when input omits them.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewChangeDetail
    {
        /// <summary>
        /// Ids are plain strings throughout, and nothing in the class checks them, so null or empty
        /// values pass through unchanged.
        /// </summary>
        public string BerthId { get; set; }
        public string VesselId { get; set; }
        public string OffSignerServiceId { get; set; }
        /// <summary>
        /// This is a nullable int, unlike OffSignerLeaveType on the next line, which reads as 0
        /// when not supplied.
        /// </summary>
        public int? OffSignerSetActiveStatusId { get; set; }
        public int OffSignerLeaveType { get; set; }
        public DateTime? OffSignerLeaveStartDate { get; set; }
        public string SignOffReasonId { get; set; }
        public string SignOnReasonId { get; set; }
        public string PortId { get; set; }
        public string BerthRankId { get; set; }
        public string BerthRankShortCode { get; set; }
        public string OffSignerCrewId { get; set; }
        public string OffSignerFirstName { get; set; }
        public string OffSignerLastName { get; set; }
        public string OffSignerNationality { get; set; }
        public string OffSignerCountry { get; set; }
        /// <summary>
        /// This is a non-nullable bool, so an absent value and an explicit false look the same.
        /// </summary>
        public bool OffSignerIsOverlapping { get; set; }
        public DateTime? OffSignerSignOnDate { get; set; }
        public DateTime? OnSignerSignOffDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        /// <summary>
        /// Travel days are nullable on both sides. OffSignerDefaultTravelDays further down is a
        /// separate nullable value for the same signer.
        /// </summary>
        public int? OffSignerTravelDays { get; set; }
        /// <summary>
        /// IsSignOff and IsSignOn are independent flags. Nothing here stops both, or neither, from
        /// being true.
        /// </summary>
        public Boolean IsSignOff { get; set; }
        public Boolean IsSignOn { get; set; }
        public string OnSignerServiceId { get; set; }
        public string OnSignerCrewId { get; set; }
        public string OnSignerFirstName { get; set; }
        public string OnSignerLastName { get; set; }
        public string OnSignerRankId { get; set; }
        public bool IsUpdateOnSignerRank { get; set; }
        public string OnSignerNationality { get; set; }
        public string OnSignerCountry { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public int? OnSignerTravelDays { get; set; }
        /// <summary>
        /// OverlapDays and ContractLength are plain ints, so 0 is both the default and a legal
        /// value. ContractLengthUnit holds the unit for ContractLength as free text.
        /// </summary>
        public int OverlapDays { get; set; }
        public int ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string OffSignerPlanningStatusId { get; set; }
        public bool IsBerthExpired { get; set; }
        public DateTime? OverlapStartDate { get; set; }
        /// <summary>
        /// This is a three-state flag: null means no choice was supplied, which differs from an
        /// explicit false.
        /// </summary>
        public bool? OverwriteOverlappingRecords { get; set; }
        public Boolean IsRelieverOnBoard { get; set; }
        public int AllTrainingCount { get; set; }
        public int MandatoryTrainingCount { get; set; }
        public bool IsOnsignerCrewTPA { get; set; }
        public bool IsOffsignerCrewTPA { get; set; }
        public bool IsUserTPA { get; set; }
        /// <summary>
        /// The agreed and total policy counts are separate counters. No rule here keeps the agreed
        /// count at or below the total.
        /// </summary>
        public Int32 AgreedPolicyCount { get; set; }
        public Int32 TotalPolicyCount { get; set; }
        public DateTime? OnSignerSignOnDate { get; set; }
        public int? OffSignerDefaultTravelDays { get; set; }
        public string CrewOwnerPoolId { get; set; }
        public string RelieverOwnerPoolId { get; set; }
        /// <summary>
        /// This is nullable, so unknown differs from false. The Reliever* strings that follow give
        /// the job id plus the status as id, description, short code and colour code.
        /// </summary>
        public bool? IsTorvalixRequired { get; set; }
        public string RelieverTorvalixJobId { get; set; }
        public string RelieverTorvalixStatusId { get; set; }
        public string RelieverTorvalixStatusDescription { get; set; }
        public string RelieverTorvalixStatusShortCode { get; set; }
        public string RelieverTorvalixStatusColorCode { get; set; }
        public string RelieverTorvalixMissingRemarks { get; set; }
        /// <summary>
        /// The Header* and NTBR* groups each repeat the same shape of id, description, short code
        /// and colour code.
        /// </summary>
        public string HeaderStatusId { get; set; }
        public string HeaderStatusDesc { get; set; }
        public string HeaderStatusShortCode { get; set; }
        public string HeaderStatusColorCode { get; set; }
        public string NTBRStatusId { get; set; }
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }
        public Boolean IsRankTemporary { get; set; }
        public Boolean IsRelieverLockedForWageScale { get; set; }
        public Boolean IsRelieverLockedForCBAMissing { get; set; }
        public string OnSignerEmployemntType { get; set; }
        public string WageScaleId { get; set; }
        public bool IsOnSignerContractSigned { get; set; }
        public bool IsOnSignerContractUploaded { get; set; }
        public string RelieverContractId { get; set; }
        public Boolean IsPermanentContract { get; set; }
        public string SetDPLocation { get; set; }
        public int? OnsignerAPSValidationsCount { get; set; }
        public string OnsignerAPSValidationDesc { get; set; }
        public int? OffSignerLeavePeriod { get; set; }
        public string OffSignerLeavePeriodUnit { get; set; }
        /// <summary>
        /// IsRePlan is a plain flag. The OffSignerReplan* values below are nullable, and nothing in
        /// this class ties them to the flag.
        /// </summary>
        public bool IsRePlan { get; set; }
        public DateTime? OffSignerReplanStartDate { get; set; }
        public DateTime? OffSignerReplanEndDate { get; set; }
        public int? OffSignerReplanContractLength { get; set; }
        public string OffSignerReplanContractLengthUnit { get; set; }
        public DateTime? OnSignerServiceNewEndDate { get; set; }
        public string PayId { get; set; }
        public int? OnSignerBerthLeavePeriod { get; set; }
        public string OnSignerBerthLeavePeriodUnit { get; set; }
        public string OffSignerServiceIdExternal { get; set; }
        public string OnSignerExistingVacationServiceId { get; set; }
        public string OffSignerExistingVacationServiceId { get; set; }
        public int? OnSignerLeavePeriod { get; set; }
        public string OnSignerLeavePeriodUnit { get; set; }
        public DateTime? OnSignerVacationEndDate { get; set; }
        public DateTime? OnSignerVacationStartDate { get; set; }
        public DateTime? OffSignerVacationEndDate { get; set; }
        public DateTime? OffSignerVacationStartDate { get; set; }
        public DateTime? OffSignerServiceStartDate { get; set; }
        /// <summary>
        /// These nullable Guid temp ids cover the vacation, replan and transit records of each
        /// signer. They sit beside the matching nullable start and end dates.
        /// </summary>
        public Guid? OffSignerVacationTempId { get; set; }
        public Guid? OnSignerVacationTempId { get; set; }
        public Guid? OffSignerReplanTempId { get; set; }
        public Guid? OffSignerTransitTempId { get; set; }
        public Guid? OnSignerTransitTempId { get; set; }
        public DateTime? OnSignerTransitEndDate { get; set; }
        public DateTime? OnSignerTransitStartDate { get; set; }
        public DateTime? OffSignerTransitEndDate { get; set; }
        public DateTime? OffSignerTransitStartDate { get; set; }
        /// <summary>
        /// External record ids are kept per side as strings, separate from the service ids above.
        /// </summary>
        public string OnSignerSetExternalRecordId { get; set; }
        public string OffSignerSetExternalRecordId { get; set; }
        /// <summary>
        /// This is non-nullable, so input that omits it deserializes as false.
        /// </summary>
        public bool IsRankConflict { get; set; }
    }
}
