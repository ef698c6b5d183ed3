/*
 * Asks for a crew count for one pay id over a list of vessels, with an optional period start and
 * end; VesselId is a list, so several vessels can be given.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewCountRequest
    {
        public string PayId {get; set;}
        public List<string> VesselId { get; set; }
        public DateTime? PeriodStartDate { get; set; }
        public DateTime? PeriodEndDate { get; set; }
    }
}
