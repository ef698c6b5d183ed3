/*
 * Each instance pairs one vessel's id and name with a technical office id and name.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    public class VesselTechnicalOfficeResponseV2
    {
        public string vesselId { get; set; }
        public string vesselName { get; set; }
        public string cmpIdTechnicalOffice { get; set; }
        public string cmpTechnicalOfficeName { get; set; }
    }
}
