/*
 * Returns PwoId and the vessel id together with the vessel name, the ids PstId, PtrId and PgrId,
 * and a work order indication type string.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WONavigationParameterResponse
    {
        public string PwoId { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string PstId { get; set; }

        public string PtrId { get; set; }

        public string PgrId { get; set; }

        public string WorkOrderIndicationType { get; set; }
    }
}
