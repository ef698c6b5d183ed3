namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.DataServices.Shared.Contracts;

    /// <summary>
    /// GetHOBGroupAuditLogsPagedRequest class.
    /// </summary>
    public class GetHOBGroupAuditLogsPagedRequest
    {
        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets CustomerCoyId.
        /// </summary>
        public string CustomerCoyId { get; set; }

        /// <summary>
        /// Gets or sets CustomerCmpId.
        /// </summary>
        public string CustomerCmpId { get; set; }

        /// <summary>
        /// Gets or sets PageRequest.
        /// </summary>
        public PagedRequest PageRequest { get; set; }
    }
}
