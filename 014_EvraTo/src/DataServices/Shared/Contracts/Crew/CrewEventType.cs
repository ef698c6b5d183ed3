/*
 * Describes one crew event type by id, short code and description, with an IsLinkLastOnBoard flag.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew {
    public class CrewEventType {
        public string EventTypeId { get; set; }
        public string EventTypeShortCode { get; set; }
        public string EventTypeDescription { get; set; }
        public bool IsLinkLastOnBoard { get; set; }
    }
}
