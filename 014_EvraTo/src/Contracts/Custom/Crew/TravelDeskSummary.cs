/*
 * Three nullable counts, where null means no value and is distinct from a count of zero.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class TravelDeskSummary
    {
        public int? NoRequest { get; set; }
        public int? AwaitingAcceptance { get; set; }
        public int? Accepted { get; set; }
    }
}
