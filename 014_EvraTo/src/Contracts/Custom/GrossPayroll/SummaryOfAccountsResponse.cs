/*
 * One account amount within a pay scale: account code and description plus their combined text,
 * pay scale id and name, a decimal Amount, period text and end date.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class SummaryOfAccountsResponse
    {
        public string AccountCode { get; set; }
        public string AccountDescription { get; set; }
        public string AccountCodeAndDescription { get; set; }
        public string PayScaleId { get; set; }
        public string PayScaleName { get; set; }
        public decimal Amount { get; set; }
        public string PayScaleMonthYearText { get; set; }
        public string PayReferenceText { get; set; }
        public DateTime? PeriodEndDate { get; set; }
        public string ChartDetailId { get; set; }
        public int IndRecordNumber { get; set; }
    }
}
