/*
 * Each instance pairs one vessel's id and name with a client owner id and name.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    public class VesselClientOwnerResponse
    {
        public string clientOwnerId { get; set; }
        public string clientOwnerName { get; set; }
        public string vesselName { get; set; }
        public string vesselId { get; set; }
    }
}
