/*
 * Describes one crew payroll transaction line: ids, name, cost, date range, center, letter flag,
 * column, pay attribute, formula, comments, unit and value, fund request status, currency and
 * invoice flag.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewTransactionDetail
    {
        public string TransactionId { get; set; }
        public string AllotmentId { get; set; }
        public string PayscaleId { get; set; }
        public string TransactionName { get; set; }
        /// <summary>
        /// A nullable float, while Unit and Value below are plain decimals that default to 0.
        /// </summary>
        public float? Cost { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Center { get; set; }
        public bool RequestedForLetter { get; set; }
        public int? ColID { get; set; }
        public int PayScaleItemPayAttribute { get; set; }
        public string PsnCode { get; set; }
        public string Formula { get; set; }
        /// <summary>
        /// Formula and FormulaValue are both strings; nothing here evaluates the formula.
        /// </summary>
        public string FormulaValue { get; set; }
        public string Comments { get; set; }

        public decimal Unit { get; set; }
        public decimal Value { get; set; }

        public string FundRequestStatusId { get; set; }
        public string CurId { get; set; }
        public bool IsInvoiceCreated { get; set; }
    }
}
