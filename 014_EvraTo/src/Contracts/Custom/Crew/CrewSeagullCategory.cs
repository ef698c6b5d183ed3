/*
 * Maps one category to a decimal score range running from SccScoreFrom to SccScoreTo.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewSeagullCategory
    {
        public string SccId { get; set; }

        public string SccCategory { get; set; }

        public decimal SccScoreFrom { get; set; }

        public decimal SccScoreTo { get; set; }
    }
}
