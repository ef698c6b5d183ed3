/*
 * Request payload pairing an AccountingCompanyId with a VoucherNumber, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class InfoByCoyAndVoucherRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
