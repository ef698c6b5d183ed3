/*
 * Identifies which crew payroll detail to load, using vessel, pay period, crew, set, client and
 * other ids.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewDetailRequest
    {
        public string VesselId { get; set; }
        public string PayPeriodId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset start date arrives as DateTime.MinValue.
        /// </summary>
        public DateTime PayPeriodStartDate { get; set; }
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string PpcId { get; set; }
        public string ClientId { get; set; }
        public string PsnId { get; set; }
    }
}
