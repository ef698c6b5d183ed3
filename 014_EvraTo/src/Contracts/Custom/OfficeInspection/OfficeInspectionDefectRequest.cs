/*
 * Request model of three string identifiers; each stays null until set, and nothing here validates
 * them.
 */
namespace EvraTo.Contracts.Custom.OfficeInspection
{
    public class OfficeInspectionDefectRequest
    {
        public string InspectionId { get; set; }       
        public string FindingId { get; set; }
        public string VesselId { get; set; }
    }
}
