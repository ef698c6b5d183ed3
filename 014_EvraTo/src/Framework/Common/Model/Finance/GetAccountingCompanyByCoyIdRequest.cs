/*
 * Request payload with an AccountingCompanyId and an IsCalledFromAP flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAccountingCompanyByCoyIdRequest
    {
        public string AccountingCompanyId { get; set; }
        public bool IsCalledFromAP { get; set; }
    }
}
