/*
 * Plain request holding a CoyId, a voyage code, and a From and a To voucher string.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public  class PFARTransferBetweenInvoicesRequest
    {
        public string CoyId { get; set; }
        public string InhVoyageCode { get; set; }
        public string GLTOrderDLoyVoucherFrom { get; set; }
        public string GLTOrderDLoyVoucherTo { get; set; }
    }
}
