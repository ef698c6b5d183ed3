/*
 * Holds three independent counts for contracts, travel and recent sign-offs.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOMobilisationCount
    {
        public int ContractCount { get; set; }
        public int TravelCount { get; set; }
        public int RecentSignOffCount { get; set; }
    }
}
