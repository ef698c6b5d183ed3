/*
 * Identifies one crew record by vessel, CrwId, CrwIdTp and SetId, all plain strings.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class SyncUnsyncCrewDetailRequest
    {
        public string VesselId { get; set; }
        public string CrwId { get; set; }
        public string CrwIdTp { get; set; }
        public string SetId { get; set; }
    }
}
