using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// PMS library audith log detail request data model.
    /// </summary>
    public class PmsLibraryAuditLogDetailRequest
    {
        /// <summary>
        /// Gets or sets the primary key.
        /// </summary>
        /// <value>The primary key.</value>
        public string PrimaryKey { get; set; }

        /// <summary>
        /// Gets or sets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public string TableName { get; set; }

        /// <summary>
        /// Gets or sets the page request.
        /// </summary>
        /// <value>The page request.</value>
        public PagedRequest PageRequest { get; set; }
    }
}
