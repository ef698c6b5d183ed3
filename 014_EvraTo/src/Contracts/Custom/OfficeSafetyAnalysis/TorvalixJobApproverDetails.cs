/*
 * Describes one approver step for a job: approver record ids, the vessel job role, status,
 * cancellation, remarks, who approved and when, and an error message.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class TorvalixJobApproverDetails
    {
        /// <summary>
        /// Job Approver Details
        /// </summary>
        public string JjpId { get; set; }
        public string JjdId { get; set; }
        public string VjrId { get; set; }
        /// <summary>
        /// Vessel Job Role Detail
        /// </summary>
        public string RoleIdentifier { get; set; }
        public string RoleName { get; set; }
        /// <summary>
        /// Status Detail
        /// </summary>
        public string TorvalixJobStatusId { get; set; }
        public string TorvalixJobStatusDescription { get; set; }
        public bool IsCancelled { get; set; }
        public string Remarks { get; set; }
        public string ApprovedBy { get; set; }
        /// <summary>
        /// Nullable, so the step can exist with no approval time recorded.
        /// </summary>
        public DateTime? ApprovedOn { get; set; }
        public string ErrorMessage { get; set; }
    }
}
