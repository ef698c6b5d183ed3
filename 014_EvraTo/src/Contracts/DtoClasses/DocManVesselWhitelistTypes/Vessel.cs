/*
 * Carries only a vessel name.
 */
namespace EvraTo.Contracts.DtoClasses.DocManVesselWhitelistTypes
{
    public class Vessel
    {
        public string VesselName { get; set; }
    }
}
