/*
 * Pairs a Coy id with a voucher for an invoice header lookup.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetInvoiceHeaderByCoyVoucherRequest
    {
        public string CoyId { get; set; }
        public string Voucher { get; set; }
    }
}
