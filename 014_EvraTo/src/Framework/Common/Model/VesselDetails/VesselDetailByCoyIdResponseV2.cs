/*
 * Four camel-case strings, vesselId, vesselName, coyId and welnerenVesselName, each null until
 * assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailByCoyIdResponseV2
    {
        public string vesselId { get; set; }
        public string vesselName { get; set; }
        public string coyId { get; set; }
        public string welnerenVesselName { get; set; }
    }
}
