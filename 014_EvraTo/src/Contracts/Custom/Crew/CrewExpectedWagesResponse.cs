/*
 * Returns one expected wage figure, as a double, for a rank and nationality.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewExpectedWagesResponse
    {
        public string CEWId { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string NatId { get; set; }
        public double ExpectedWages { get; set; }
    }
}
