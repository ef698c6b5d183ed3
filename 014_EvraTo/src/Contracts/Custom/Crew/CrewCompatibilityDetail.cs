/*
 * Describes one compatibility entry for a crew member. It gives the entry type, the party it is
 * with (id, description, rank and PCN), the notes, cancellation state and created and updated
 * audit fields.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewCompatibilityDetail
    {
        public string CompatibilityId { get; set; }
        public string CompatibilityTypeId { get; set; }
        public string CompatibilityTypeDesc { get; set; }
        public string CompatibilityWithId { get; set; }
        public string CompatibilityWithDesc { get; set; }
        /// <summary>
        /// CreatedOn is nullable but UpdatedOn below is not, so an unset UpdatedOn reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public string CompatibilityNotes { get; set; }
        public string CrewId { get; set; }
        public string OptimizerResponseBerthId { get; set; }
        public string SitId { get; set; }
        /// <summary>
        /// IsCancelled is nullable while IsLinkedRecocord is a plain bool, so only IsCancelled can
        /// be absent rather than false.
        /// </summary>
        public bool? IsCancelled { get; set; }
        public string CompatibilityWithRankId { get; set; }
        public string CompatibilityWithRank { get; set; }
        public string CompatibilityWithRankDesc { get; set; }
        public string CompatibilityWithPCN { get; set; }
        public bool IsLinkedRecocord { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
    }
}
