/*
 * Pairs a contact value with its communication type, taken from the crew enumerations through the
 * Enums alias.
 */
using Enums = EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewContactDetailResponse
    {
        public string Value { get; set; }
        public Enums.CrewContactCommunicationType Type { get; set; }
    }
}
