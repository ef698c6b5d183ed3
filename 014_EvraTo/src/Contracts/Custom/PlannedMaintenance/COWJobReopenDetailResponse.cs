using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Carries no PpwId or job number, so the caller has to keep the request's PpwId to know which
    /// job these details belong to.
    /// </summary>
    public class COWJobReopenDetailResponse
    {
        /// <summary>
        /// To bind values to ReopenByUserName
        /// </summary>
        public string ReopenByUserName { get; set; }

        /// <summary>
        /// To bind values to ReopenByUserRole
        /// </summary>
        public string ReopenByUserRole { get; set; }

        /// <summary>
        /// To bind values to ReopenDate
        /// </summary>
        public DateTime? ReopenDate { get; set; }

        /// <summary>
        /// To bind values to Remarks
        /// </summary>
        public string Remarks { get; set; }
    }
}
