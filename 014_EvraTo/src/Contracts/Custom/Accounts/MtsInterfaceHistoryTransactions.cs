/*
 * One transaction line for an invoice voucher: company, account, currency, AmountOrigin and
 * AmountBaseUsd, type, reference, ApCoy and record number. The two amounts are separate decimals,
 * and nothing here converts one into the other.
 */
#nullable disable
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceHistoryTransactions
    {
        public string CoyId { get; set; }
        public string TimeMasterInv { get; set; }
        public string InhVoucher { get; set; }
        public string Account { get; set; }
        public string Currency { get; set; } = default!;
        public decimal? AmountOrigin { get; set; } = default!;
        public decimal? AmountBaseUsd { get; set; } = default!;
        public string Type { get; set; } = default!;
        public string Reference { get; set; } = default!;
        public string ApCoy { get; set; } = default!;
        public int? RecordNo { get; set; } = default!;
    }
}
