/*
 * Carries the filters for fetching payroll column headers: a vessel, a list of account type ids,
 * and pay and vessel flags.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollColumnHeaderRequest
    {
        public string VesselId { get; set; }
        public List<string> AccountTypeIds { get; set; }
        public bool IsAddAvailableAllotments { get; set; }

        public string PayId { get; set; }
        /// <summary>
        /// Nullable, so a request may leave out the pay date.
        /// </summary>
        public DateTime? PayDate { get; set; }
        public bool IsOpenPayRollStatus { get; set; }
        public bool IsVesselOnboard { get; set; }

    }
}
