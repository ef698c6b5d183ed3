/*
 * Describes one restriction mapping by crew, fleet and vessel ids and flags, with nested Fleet and
 * Vessel objects carrying only display text.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewRestrictedFleetMappingDetails
    {
        public string CrwId { get; set; }
        public string FltId { get; set; }
        public bool RfmCancelled { get; set; }
        public string RfmId { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null instead of reading as false.
        /// </summary>
        public bool? RfmIsLastRestriction { get; set; }
        public string VesId { get; set; }

        public FleetDetails Fleet { get; set; }
        public CrewRestrictedVesselDetails Vessel { get; set; }
    }
    public class FleetDetails
    {
        public string FltDesc { get; set; }
    }

    public class CrewRestrictedVesselDetails
    {
        public string VesName { get; set; }
    }
}
