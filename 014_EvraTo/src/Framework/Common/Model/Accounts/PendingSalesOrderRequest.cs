namespace EvraTo.Framework.Common.Model.Accounts
{
    /// <summary>
    /// PendingSalesOrderRequest class.
    /// </summary>
    public class PendingSalesOrderRequest
    {
        /// <summary>
        /// Gets or sets AccountingCompany.
        /// </summary>
        public string AccountingCompany { get; set; }

        /// <summary>
        /// Gets or sets EpiId.
        /// </summary>
        public string EpiId { get; set; }
    }
}
