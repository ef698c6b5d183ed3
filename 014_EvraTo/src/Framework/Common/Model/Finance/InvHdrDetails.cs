/*
 * Invoice header data: company, invoice number and date, amounts in the invoice currency and the
 * functional currency, voucher and PO references, ledger and actual dates for recording, posting
 * and payment, status, counterpart contact details, the line items, and voyage, vessel, charterer
 * and balance information.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvHdrDetails
    {
        public string? CoyId { get; set; }
        public string? InvNum { get; set; }
        public DateTime? InvDate { get; set; }
        public decimal? Amt { get; set; }
        /// <summary>
        /// FuncAmt is the amount in FuncCur, while Amt is in Cur.
        /// </summary>
        public decimal? FuncAmt { get; set; }
        public decimal? FuncAmUSD { get; set; }
        public string? Cur { get; set; }
        public string? FuncCur { get; set; }
        public string? Voucher { get; set; }
        public string? PONum { get; set; }
        /// <summary>
        /// Each stage has a ledger date and an actual date, and any of them can be null when unset.
        /// </summary>
        public DateTime? GLTDateRec { get; set; }
        public DateTime? GLTDateRecAct { get; set; }
        public DateTime? DatePostedLedger { get; set; }
        public DateTime? DatePostAct { get; set; }
        public DateTime? DatePaidLedger { get; set; }
        public DateTime? DatePaidAct { get; set; }
        public DateTime? DateCreated { get; set; }
        public string? JrnType { get; set; }
        public string? VoucherOrigin { get; set; }
        public string? CoyName { get; set; }
        public string? ChartHeaderId { get; set; }
        /// <summary>
        /// Status is a nullable string, and StatusNo is a separate non-nullable int, so StatusNo
        /// reads 0 when never set.
        /// </summary>
        public string? Status { get; set; }
        public string? CreatedByUserName { get; set; }
        /// <summary>
        /// The Cmp members carry the counterpart's identity and contact details as free text.
        /// </summary>
        public string? CmpId { get; set; }
        public string? CmpName { get; set; }
        public string? CmpAddress { get; set; }
        public string? CmpTown { get; set; }
        public string? CmpState { get; set; }
        public string? CmpCountry { get; set; }
        public string? CmpPostCode { get; set; }
        public string? CmpTelephone { get; set; }
        public string? CmpFax { get; set; }
        public string? CmpEMail { get; set; }
        /// <summary>
        /// The line items; a null list and an empty list are distinct, so callers must check for
        /// null before looping.
        /// </summary>
        public List<InvDetail>? Details { get; set; }
        public string? InhId { get; set; }
        public string? DocId { get; set; }
        public string? Ref { get; set; }
        public string? JrnTypeDes { get; set; }
        public string? PayRun { get; set; }
        /// <summary>
        /// Nullable, so a missing credit term reads null rather than 0 days.
        /// </summary>
        public int? CreditDays { get; set; }
        public int StatusNo { get; set; }
        public string? PortId { get; set; }
        public string? Voyage { get; set; }
        public string? DLoyVoucher { get; set; }
        public string? InhAgentAcc { get; set; }
        public string? Charterer { get; set; }
        public string? VessName { get; set; }
        /// <summary>
        /// The remaining balance, the payment received and the receipt date are all nullable.
        /// </summary>
        public decimal? InvBalance { get; set; }
        public decimal? PymtRecd { get; set; }
        public DateTime? DateReceipt { get; set; }
    }
}
