/*
 * Asks for one crew member's banking details on a vessel.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewBankingDetailRequest
    {
        public string CrewId { get; set; }
        public string VesselId { get; set; }
    }
}
