using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// To bind Job report
    /// </summary>
    public class COWJobToolboxTalkDetailRes
    {
        /// <summary>
        /// To bind PpwId value
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// To bind JobNumber value
        /// </summary>
        public string JobNumber { get; set; }

        /// <summary>
        /// To bind SubmittedByUserName value
        /// </summary>
        public string SubmittedByUserName { get; set; }

        /// <summary>
        /// To bind SubmittedByUserRole value
        /// </summary>
        public string SubmittedByUserRole { get; set; }

        /// <summary>
        /// To bind SubmittedOnDate value
        /// </summary>
        public DateTime? SubmittedOnDate { get; set; }
    }
}
