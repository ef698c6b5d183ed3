namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    using EvraTo.DataServices.Shared.Contracts;

    /// <summary>
    /// Paged request wrapper for listing alerts with optional filters.
    /// </summary>
    public class AlertMaintainerListPagedRequest
    {
        /// <summary>
        /// Gets or sets the request payload containing search filters for the alert list.
        /// </summary>
        public AlertMaintainerListRequest Request { get; set; }

        /// <summary>
        /// Gets or sets the paging configuration (e.g., page number and size).
        /// </summary>
        public PagedRequest PageRequest { get; set; }
    }
}
