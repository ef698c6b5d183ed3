namespace EvraTo.Framework.Common.Model.Accounts
{
    /// <summary>
    /// SalesOrderInvoiceDetailsRequest class.
    /// </summary>
    public class SalesOrderInvoiceDetailsRequest
    {
        /// <summary>
        /// Gets or sets CompanyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets SalesOrderNo.
        /// </summary>
        public string SalesOrderNo { get; set; }
    }
}
