/*
 * Carries a vessel id, two lists of event-related ids and one verification status value.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class EventVerificationStatusRequest
    {
        public string VesId { get; set; }
        public List<string> PsfIds { get; set; }
        public List<string> SpaIds { get; set; }
        public string PlkIdVerificationStatus { get; set; }
    }
}
