/*
 * Asks about an activity event for a vessel, with a flag for whether it is a sea passage.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class CheckActivityEventRequest
    {
        public string VesselId { get; set; }

        public string ActivityId { get; set; }

        public bool IsSeaPassage { get; set; }
    }
}
