/*
 * One search result row for a vessel in a fleet: ids, name, flag, IMO number and an Onboard int.
 * With no DataContract attribute, every public property serializes.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselFleetSearchResponse
    {
        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string VesName { get; set; }
        public string VesselFlag { get; set; }
        public string ImoNumber { get; set; }
        public int Onboard { get; set; }
    }
}
