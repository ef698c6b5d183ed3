/*
 * Request carrying ExtId, a service id, the mobilised-by id and an optional crew-ready date.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class SaveCrewAwaitingAcceptanceRequest
    {
        public string ExtId { get; set; }

        public string ServiceId { get; set; }

        public string MobilisedById { get; set; }

        public DateTime? CrewReadyOn { get; set; }
    }

}
