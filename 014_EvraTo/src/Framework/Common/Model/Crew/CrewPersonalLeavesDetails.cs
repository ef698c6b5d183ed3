using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Describes one personal leave record: its leave type and status with their descriptions, the
    /// crew member, vessel and rank, a date span, day counts, notes and update data.
    /// </summary>
    public class CrewPersonalLeavesDetails
    {
        public string PrlId { get; set; }

        public string LeaveTypeId { get; set; }

        public string StatusId { get; set; }

        public string StatusDesc { get; set; }

        public string SubStatusId { get; set; }

        public string SubStatusDesc { get; set; }

        public string LeaveTypeName { get; set; }

        /// <summary>
        /// This is nullable, unlike BalanceDays, so a missing day count stays null instead of
        /// reading zero.
        /// </summary>
        public decimal? Days { get; set; }

        public string CrewId { get; set; }

        public DateTime? EffectiveDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string VesselId { get; set; }

        public decimal? LeaveRatio { get; set; }

        public int? ServiceDays { get; set; }

        public string VesselName { get; set; }

        /// <summary>
        /// This is a non-nullable decimal, so it defaults to 0 when the value is not set.
        /// </summary>
        public decimal BalanceDays { get; set; }

        public string Notes { get; set; }

        public string RankDescription { get; set; }

        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// This flag has three states: null means no value was supplied, which is distinct from
        /// false.
        /// </summary>
        public bool? IsAllowNegative { get; set; }

        public bool IsCancelled { get; set; }
    }
}
