/*
 * Carries a vessel name plus three flags, each false unless set, as one filter input.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MyGroupVesselFilter
    {
        public string VesselName { get; set; }
        public bool IsAllVessels { get; set; }
        public bool IsExcludePlannedFleetVessel { get; set; }
        public bool IsExcludePlanningCellVessel { get; set; }
    }
}
