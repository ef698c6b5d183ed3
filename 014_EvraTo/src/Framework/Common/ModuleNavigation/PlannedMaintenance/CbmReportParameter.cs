/*
 * Holds the vessel and work-order history ids for a CBM report.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    public class CbmReportParameter
    {
        public string VesselId { get; set; }
        public string WorkOrderHistoryId { get; set; }
    }
}
