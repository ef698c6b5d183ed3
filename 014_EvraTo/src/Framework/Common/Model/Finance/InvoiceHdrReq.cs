/*
 * Request payload with an AccountingCompanyId, a VoucherNumber and an InhIndId, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoiceHdrReq
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
        public string InhIndId { get; set; }
    }
}
