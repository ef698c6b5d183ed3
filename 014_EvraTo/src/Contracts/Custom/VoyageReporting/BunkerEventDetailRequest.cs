/*
 * Identifies a bunker event lookup by position id and vessel id.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class BunkerEventDetailRequest
    {
        public string PosId { get; set; }
        public string VesselId { get; set; }
    }
}
