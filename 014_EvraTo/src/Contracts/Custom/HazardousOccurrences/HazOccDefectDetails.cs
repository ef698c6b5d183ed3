/*
 * Pairs a defect identifier with the identifier and name of a vessel.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class HazOccDefectDetails
    {
        public string DefectId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
    }
}
