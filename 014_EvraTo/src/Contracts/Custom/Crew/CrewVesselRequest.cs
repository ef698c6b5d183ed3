/*
 * Vessel lookup options made up of an optional name, a mobilisation cell site id and flags naming
 * the vessel groupings to query. Each flag is false unless set.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewVesselRequest
    {
        public string VesselName { get; set; }
        public bool IsAllVessels { get; set; }
        public bool IsPlanningCell { get; set; }
        public bool IsMobilisationCell { get; set; }
        public bool IsPlanningFleet { get; set; }
        public string MobilisationCellSiteId { get; set; }
        public bool IsHOBGroups { get; set; }
        public bool IsCmpCell { get; set; }
    }
}
