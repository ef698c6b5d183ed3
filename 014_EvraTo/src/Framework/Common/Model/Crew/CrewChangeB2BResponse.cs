/*
 * Describes one crew change on a berth as a pair of records: the person signing off and the person
 * signing on, with berth, vessel and berth rank shared between them. Most fields are OnSigner and
 * OffSigner twins covering service, rank, name, contract length with unit, travel days and dates,
 * plus off-signer replan, leave and vacation data. Lengths are nullable ints with a separate unit
 * string, so a length is only meaningful with its unit.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewChangeB2BResponse
    {
        public string BerthId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads false when the berth state was never set.
        /// </summary>
        public bool IsBerthExpired { get; set; }

        public string OnSignerServiceId { get; set; }
        public string OffSignerServiceId { get; set; }
        public string BerthRankId { get; set; }
        public string BerthRankShortCode { get; set; }
        public string BerthRankDesc { get; set; }
        public string OnSignerPersonalRankId { get; set; }
        public string OffSignerPersonalRankId { get; set; }
        public string OnSignerCrewFirstName { get; set; }
        public string OnSignerCrewLastName { get; set; }
        public string OffSignerCrewId { get; set; }
        public string OnSignerCrewId { get; set; }
        public string OffSignerCrewFirstName { get; set; }
        public string OffSignerCrewLastName { get; set; }
        /// <summary>
        /// Count and unit are separate properties that can each be null independently, so consumers
        /// must check both before using a length.
        /// </summary>
        public int? OnSignerContractLength { get; set; }
        public string OnSignerContractLengthUnit { get; set; }
        public int? OffSignerContractLength { get; set; }
        public string OffSignerContractLengthUnit { get; set; }
        public int? OffSignerReplanContractLength { get; set; }
        public string OffSignerReplanContractLengthUnit { get; set; }
        /// <summary>
        /// Leave period follows the same count-plus-unit pairing as contract length.
        /// </summary>
        public int? OffSignerLeavePeriod { get; set; }
        public string OffSignerLeavePeriodUnit { get; set; }
        public bool IsOnSignerOnBoard { get; set; }
        /// <summary>
        /// Plain int, so zero when unset and indistinguishable from a real zero count.
        /// </summary>
        public int OnsignersCountExceptReliever { get; set; }
        public DateTime? OnSignerServiceEndDate { get; set; }
        public DateTime? OnSignerServiceStartDate { get; set; }
        public DateTime? OffSignerServiceEndDate { get; set; }
        public DateTime? OffSignerServiceStartDate { get; set; }
        /// <summary>
        /// Sign-off, sign-on and replan are independent bools; nothing here stops more than one
        /// from being true.
        /// </summary>
        public bool IsSignOff { get; set; }
        public bool IsSignOn { get; set; }
        public bool IsRePlan { get; set; }
        public bool OffSignerIsOverlapping { get; set; }
        public bool IsRankTemporary { get; set; }
        /// <summary>
        /// Plain bools that read false when not assigned.
        /// </summary>
        public bool IsUpdateOnSignerRank { get; set; }
        public DateTime? OnSignerContractEndDate { get; set; }
        public DateTime? OffSignerContractStartDate { get; set; }
        /// <summary>
        /// Overlap days is a non-nullable int defaulting to zero, whereas the related overlap start
        /// date is nullable.
        /// </summary>
        public int OnSignerOverlapDays { get; set; }
        public DateTime? OffSignerOverlapStartDate { get; set; }
        public DateTime? OffSignerVacationEndDate { get; set; }
        public DateTime? OffSignerVacationStartDate { get; set; }
        /// <summary>
        /// Three-state flag: null leaves the choice unset, separate from true and false.
        /// </summary>
        public bool? OverwriteOverlappingRecords { get; set; }
        /// <summary>
        /// Travel days are nullable per signer, so missing data stays distinct from zero days.
        /// </summary>
        public int? OffSignerTravelDays { get; set; }
        public int? OnSignerTravelDays { get; set; }
        /// <summary>
        /// These unprefixed dates are separate from the signer-prefixed service and contract dates;
        /// nothing here ties them together.
        /// </summary>
        public DateTime? SignOffDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? ContractStartDate { get; set; }
        /// <summary>
        /// Sits beside OnSignerServiceEndDate, so the existing and the new end date can be carried
        /// at once.
        /// </summary>
        public DateTime? OnSignerServiceNewEndDate { get; set; }
        public string PayId { get; set; }
        public int? OnSignerBerthLeavePeriod { get; set; }
        public string OnSignerBerthLeavePeriodUnit { get; set; }
        /// <summary>
        /// External record identifiers are plain strings with no link enforced to the internal
        /// service identifiers.
        /// </summary>
        public string OffSignerServiceIdExternal { get; set; }
        public string OnSignerSetExternalRecordId { get; set; }
        public string OffSignerSetExternalRecordId { get; set; }
    }
}
