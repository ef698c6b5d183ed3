/*
 * Lists the vessels mapped to the fleet given by FleetId.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetMappedVesselsForFRFleetRequest
    {
        public string FleetId { get; set; }
    }
}
