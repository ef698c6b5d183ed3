/*
 * Three result shapes for a travel interface upload: per-line batch details with vouchers,
 * invoice, currency, account and amounts; per-account batch totals; and voucher lines with status
 * and a debit or credit marker.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class TravelInterfaceBatchDetails
    {
        public string TravelVoucher { get; set; }
        public string InhVoucher { get; set; }
        public string InvoiceNo { get; set; }
        public string GltId { get; set; }
        public string Currency { get; set; }
        public string Account { get; set; }
        public decimal? Amount { get; set; }
        public decimal? BaseAmountUsd { get; set; }
    }

    public class TravelInterfaceBatchTotal
    {
        public string Account { get; set; }
        /// <summary>
        /// A nullable decimal; nothing in this type ties it to the Amount values of the detail
        /// lines.
        /// </summary>
        public decimal? AmountTotal { get; set; }
    }

    public class TravelInterfaceVoucherDetails
    {
        public string RowId { get; set; }
        public int? Status { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// A free string; this type fixes no allowed values.
        /// </summary>
        public string DebitOrCredit { get; set; }
        public decimal? Amount { get; set; }

    }
}
