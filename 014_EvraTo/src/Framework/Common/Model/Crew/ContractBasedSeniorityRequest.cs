/*
 * Bundles crew, set and rank identifiers as strings for a seniority request.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ContractBasedSeniorityRequest
    {
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string RankId { get; set; }
    }
}
