/*
 * Four counters, all non-nullable ints that default to zero; nothing here ties the sub-counts to
 * TotalRequiredSpares.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderRequiredSpareStatistic
    {
        public int TotalRequiredSpares { get; set; }
        public int CriticalSpareRequired { get; set; }
        public int SpareRobLessThanReqQuantity { get; set; }
        public int TotalAllocatedSpares { get; set; }

    }
}
