using System;

namespace EvraTo.Contracts.Custom.Performance
{
    /// <summary>
    /// My Ship Job detail
    /// </summary>
    public class OverhaulJobDetail
    {
        /// <summary>
        /// Gets or sets LastCompletedDate
        /// </summary>
        public DateTime LastCompletedDate { get; set; }

        /// <summary>
        /// Gets or sets LastRunningHours
        /// </summary>
        public int? LastRunningHours { get; set; }

        /// <summary>
        /// Gets or sets NextDueDate
        /// </summary>
        public DateTime? NextDueDate { get; set; }
    }
}
