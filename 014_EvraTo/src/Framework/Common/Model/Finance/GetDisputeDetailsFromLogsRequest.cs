/*
 * Identifies a voucher by accounting company id and voucher number for a dispute log lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetDisputeDetailsFromLogsRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
