using System;

namespace EvraTo.Contracts.Custom.Insurance
{
    /// <summary>
    /// Insurance Claim Logs Object
    /// </summary>
    public class InsuranceClaimLogs
    {
        /// <summary>
        /// Log Date
        /// </summary>
        public DateTime? Date { get; set; }
        /// <summary>
        /// Log Event
        /// </summary>
        public string Event { get; set; }
        /// <summary>
        /// Log By
        /// </summary>
        public string By { get; set; }
    }
}
