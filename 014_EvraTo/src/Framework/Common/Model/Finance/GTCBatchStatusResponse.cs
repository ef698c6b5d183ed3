/*
 * Describes one GTC batch row with company, ATC code, supplier and tax number, net, gross and
 * withheld amounts, dates, period, payment run and status.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GTCBatchStatusResponse
    {
        public string WTCId { get; set; }
        public string CoyId { get; set; }
        public string ATCCode { get; set; }
        public decimal? NetValue { get; set; }
        public string SupplierName { get; set; }
        public string TaxNo { get; set; }
        public decimal? Amount { get; set; }
        public decimal? TaxWithHeld { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// BatchStatus is a nullable bool, while TaxStatusGenOrPen below is a free string; they are
        /// set separately.
        /// </summary>
        public bool? BatchStatus { get; set; }
        public string TaxStatusGenOrPen { get; set; }
        /// <summary>
        /// PeriodFrom and PeriodTo are both nullable and not checked against each other.
        /// </summary>
        public DateTime? PeriodFrom { get; set; }
        public DateTime? PeriodTo { get; set; }
        public string EttId { get; set; }
        public string PayRunNo { get; set; }
        public DateTime? PaymentDate { get; set; }
    }
}
