/*
 * Asks for a crew member's service history, with nullable service status and flight type filters,
 * an on-board event flag, and flags to also fetch attachment and debriefing details.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServiceHistoryRequest
    {
        public string CrewId { get; set; }
        public CrewServiceStatusFilter? ServiceStatusType { get; set; }
        public bool IsOnBoardServiceEvent { get; set; }
        public CrewZENNOZAFlightType? FlightType { get; set; }
        public bool FetchAttachmentDetails { get; set; }
        public bool FetchDebriefingDetails { get; set; }
    }
}
