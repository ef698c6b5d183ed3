namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;


    /// <summary>
    /// RunningCostDrillDownCommentsAuditLogsDetails class.
    /// </summary>

    public class RunningCostDrillDownCommentsAuditLogsDetails
    {
        /// <summary>
        /// Gets or sets RalId.
        /// </summary>
        public string RalId { get; set; }

        /// <summary>
        /// Gets or sets RalEventMsg.
        /// </summary>
        public string RalEventMsg { get; set; }

        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets RdcId.
        /// </summary>
        public string RdcId { get; set; }

        /// <summary>
        /// Gets or sets RetEvent.
        /// </summary>
        public string RetEvent { get; set; }

        /// <summary>
        /// Gets or sets RalUpdatedOn.
        /// </summary>
        public DateTime? RalUpdatedOn { get; set; }

        /// <summary>
        /// Gets or sets RalUpdatedUtc.
        /// </summary>
        public DateTime? RalUpdatedUtc { get; set; }

        /// <summary>
        /// Gets or sets RalUpdatedBy.
        /// </summary>
        public string RalUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets RoleName.
        /// </summary>
        public string RoleName { get; set; }
    }
}
