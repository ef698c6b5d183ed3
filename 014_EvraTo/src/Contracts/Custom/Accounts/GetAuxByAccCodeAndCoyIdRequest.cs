namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Requerst class for get aux by account code and coy id
    /// </summary>
    public class GetAuxByAccCodeAndCoyIdRequest
    {
        /// <summary>
        /// Accounting Id
        /// </summary>
        public string AccountingId { get; set; }
        /// <summary>
        /// Accounting Company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }
    }
}
