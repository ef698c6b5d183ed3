/*
 * Describes a payroll period header: its ids, name, year, start and end dates, status id, day
 * count and an edit flag.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollPeriodHeader
    {
        public string PayId { get; set; }
        public string PayName { get; set; }
        public int PayCurrentYear { get; set; }
        /// <summary>
        /// These DateTimes are not nullable, so they default to DateTime.MinValue when unset.
        /// </summary>
        public DateTime PayPeriodStartDate { get; set; }
        public DateTime PayPeriodEndDate { get; set; }
        public string PalIdStatus { get; set; }
        public int PayDays { get; set; }
        public bool IsEditInitialBalance { get; set; }
        public string Avp_Id { get; set; }
        public string APSPeriodEttId { get; set; }

    }
}
