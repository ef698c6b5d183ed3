/*
 * Invoice header row with its ID, company, voucher, currency, the Inh-prefixed type, company,
 * voucher and debtor fields, and an integer status; only InhVoucher is declared nullable.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class InvoiceHeadersResponse
    {
        public string InhId { get; set; }
        public string CoyId { get; set; }
        public string? InhVoucher { get; set; }
        public string CurId { get; set; }
        public string InhAptype { get; set; }
        public string InhApcoy { get; set; }
        public string InhApvoucher { get; set; }
        public string InhDebtorCode { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 when unset.
        /// </summary>
        public int InhStatus { get; set; }
    }
}
