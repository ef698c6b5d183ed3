/*
 * Pay period state for one crew service: payable days, paid-up date, employment range and last
 * closed period, each nullable where a value may be absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayPeriodDetails
    {
        public string CrewServiceId { get; set; }
        public string PayId { get; set; }
        public bool IsServicePaiUpFully { get; set; }
        public string PayPeriodDuration { get; set; }
        /// <summary>
        /// Nullable decimal, so payable days that are not known stay null rather than 0.
        /// </summary>
        public decimal? DaysPayable { get; set; }
        public string PayPeriodStatusId { get; set; }
        public DateTime? PaidUptoDate { get; set; }
        public bool IsPermanentEmployee { get; set; }
        public DateTime? EmploymentStartDate { get; set; }
        public DateTime? EmploymentEndDate { get; set; }
        public DateTime? LastClosedPeriod { get; set; }
        /// <summary>
        /// The pay period status as the service history shows it.
        /// </summary>
        public string PayPeriodStatus { get; set; }
    }

}
