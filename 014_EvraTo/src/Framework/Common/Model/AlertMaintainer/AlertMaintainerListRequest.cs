namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    /// <summary>
    /// Filter criteria used when retrieving the alerts list.
    /// </summary>
    public class AlertMaintainerListRequest
    {
        /// <summary>
        /// Gets or sets the alert title filter.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the priority identifier filter.
        /// </summary>
        public string PrtId { get; set; }

        /// <summary>
        /// Gets or sets the alert category (cnt_id) filter.
        /// </summary>
        public string CntId { get; set; }

        /// <summary>
        /// Gets or sets the status identifier filter.
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// Gets or sets the priority identifier filter.
        /// </summary>
        public string PriorityId { get; set; }
    }
}
