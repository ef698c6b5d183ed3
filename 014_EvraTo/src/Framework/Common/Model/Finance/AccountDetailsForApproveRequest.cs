namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Account details of one invoice for approval; the flag tells whether the accounting company
    /// rate applies.
    /// </summary>
    public class AccountDetailsForApproveRequest
    {
        /// <summary>
        /// Only invoices of this company are fetched
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Invoice id
        /// </summary>
        public string InvoiceId { get; set; }
        
        /// <summary>
        /// Whether accounting company rate is applicable or not
        /// </summary>
        public bool IsAccountingCompanyRateApplicable { get; set; }
    }
}
