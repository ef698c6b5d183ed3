/*
 * Carries a vessel, a port, a cargo description and the total cargo on the vessel as a
 * single-precision float.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class LoadDisPortOperation
    {
        public string VesselId { get; set; }
        public string PortId { get; set; }
        public float TotalCargoOnVessel { get; set; }
        public string CargoDescription { get; set; }
    }
}
