/*
 * Location for a safety moment, typed by LocationTypeEnum, with a vessel id and description.
 */
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Contracts
{
    public class SafetyMomentLocation
    {
        public LocationTypeEnum LocationType { get; set; }
        public string VesselId { get; set; }
        public string Description { get; set; }
    }
}
