/*
 * Describes one allotment line to post: Pta_ID, account code, reference and text, nullable
 * WageAmount and BnfAmount, and a non-nullable TransactionDate that defaults to DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AllotmentsDetailsToPost
    {
        public string Pta_ID { get; set; }
        public string AccountCode { get; set; }
        public string Reference { get; set; }
        public string Text { get; set; }
        public decimal? WageAmount { get; set; }
        public decimal? BnfAmount { get; set; }
        public DateTime TransactionDate { get; set; }

    }
}
