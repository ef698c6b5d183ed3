/*
 * Carries only the accounting company id for an accounts payable lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAccountsPayableAccCompanyRequest
    {
        public string AccountingCompanyId { get; set; }
    }
}
