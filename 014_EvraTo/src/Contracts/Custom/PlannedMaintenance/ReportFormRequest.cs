/*
 * Holds a form name, a vessel id and a system area id as strings.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ReportFormRequest
    {
        public string FormName { get; set; }
        public string VesselId { get; set; }
        public string SystemAreaId { get; set; }
    }
}
