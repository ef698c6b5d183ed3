/*
 * Holds payroll header values for Excel output: pay, vessel and client ids and names, pay period
 * month and year, currency, master contact, period dates and status, and template details.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollExcelHeaderResponse
    {
        public string PayId { get; set; }
        public string PayName { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// Month and year are plain ints stored next to the nullable period dates; nothing here
        /// keeps them in step.
        /// </summary>
        public int PayPeriodMonth { get; set; }
        public int PayPeriodYear { get; set; }
        public string CurId { get; set; }
        public string MasterName { get; set; }
        public string MasterEmailId { get; set; }
        public DateTime? PayPeriodStartDate { get; set; }
        public DateTime? PayPeriodEndDate { get; set; }
        public String PrlPeriodStatus {get;set;}

        public bool? IsPortageSplitByCategory { get; set; }

        public decimal? PdtVersion { get; set; }
        public string PdtConfiguration { get; set; }
        public string PdtTemplateName { get; set; }
    }
}
