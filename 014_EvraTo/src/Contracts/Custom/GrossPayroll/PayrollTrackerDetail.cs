/*
 * Records one payroll tracker step: its status id, optional date, completion flag and sort order.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollTrackerDetail
    {
        public string PalIdStatus { get; set; }
        public DateTime? PalTrackerDate { get; set; }
        public bool IsCompleted { get; set; }
        public int SortOrderNumber { get; set; }
    }
}
