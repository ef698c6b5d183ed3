/*
 * Gives a TotalCount for one vessel and report type pair, along with the report type's name.
 */
namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class HazoccEnvironmentalIncidentDetails
    {
        public string VesselId { get; set; }
        public string ReportTypeId { get; set; }
        public string ReportType { get; set; }
        public int TotalCount { get; set; }
    }
}
