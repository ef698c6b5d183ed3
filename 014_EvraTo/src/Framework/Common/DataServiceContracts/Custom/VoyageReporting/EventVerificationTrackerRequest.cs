/*
 * Identifies a vessel by VesId, together with a PsfId and an SpaId, for an event verification
 * tracker.
 */
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class EventVerificationTrackerRequest
    {
        public string VesId { get; set; }
        public string PsfId { get; set; }
        public string SpaId { get; set; }
    }
}
