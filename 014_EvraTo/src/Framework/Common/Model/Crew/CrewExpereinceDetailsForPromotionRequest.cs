/*
 * Request naming a crew member, their current rank and a promotion rank. All three ids may be
 * null.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewExpereinceDetailsForPromotionRequest
    {
        public string? CrewId { get; set; }

        public string? CrewRankId { get; set; }

        public string? PromotionRankId { get; set; }
    }
}
