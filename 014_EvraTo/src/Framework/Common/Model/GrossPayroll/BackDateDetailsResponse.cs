/*
 * Response holding one payroll month, its currency and closed-till date as strings, with a list of
 * per-crew back-date rows.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class BackDateDetailsResponse
    {
        public string PayrollMonth { get; set; }
        public string Currency { get; set; }
        public string PayrollClosedTillDate { get; set; }
        public List<CrewBackDateDetails> CrewBackDateDetails { get; set; }
    }
}
