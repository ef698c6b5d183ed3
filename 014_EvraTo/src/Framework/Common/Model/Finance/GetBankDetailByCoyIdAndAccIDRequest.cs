/*
 * Selects bank details by accounting company id and account id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBankDetailByCoyIdAndAccIDRequest
    {
        public string AccountingCompanyId { get; set; }
        public string AccountId { get; set; }
    }
}
