/*
 * Carries a CoyId and a voucher number for a linked advances lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetLinkedAdvancesForAgentInvoicesRequest
    {
        public string CoyId { get; set; }
        public string VoucherNo { get; set; }
    }
}
