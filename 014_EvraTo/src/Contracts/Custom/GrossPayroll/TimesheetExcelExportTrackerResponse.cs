/*
 * Pairs PayId and VesselId with an IsExistsInTracker flag.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class TimesheetExcelExportTrackerResponse
    {
        public string PayId { get; set; }
        public string VesselId { get; set; }
        public bool IsExistsInTracker { get; set; }       
    }
}
