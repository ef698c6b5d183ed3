/*
 * Counts incompatibilities for one CitId together with its description.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class IncompatibilityHeaderDetails
    {
        public string CitId { get; set; }
        public string CitDescription { get; set; }
        public int IncompatibilityCount { get; set; }
    }
}
