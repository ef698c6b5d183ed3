/*
 * Carries an accounting company id and an intercompany flag.
 */
namespace EvraTo.Framework.Common.Model
{
    public class GetSalesUnpaidCustomersByCoyRequest
    {
        public string AccountingCompanyId { get; set; }
        public bool IsInterCompany { get; set; }
    }
}
