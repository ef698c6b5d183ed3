/*
 * Request naming a vessel, and a crew member by CrwIdTp.
 */
namespace EvraTo.Contracts.Custom.Request
{
    public class GetCurrentlyOnboardCrewDetailRequest
    {
        public string VesselId { get; set; }
        public string CrwIdTp { get; set; }
    }
}
