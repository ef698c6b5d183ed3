/*
 * Holds a date range and ClientId for an allotment summary query. Neither date is nullable, so an
 * unset bound reads as DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AllotmentSummaryRequest
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string ClientId { get; set; }
    }
}
