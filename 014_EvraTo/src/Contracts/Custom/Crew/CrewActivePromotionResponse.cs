/*
 * Says whether a crew member has an active promotion and to which rank.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewActivePromotionResponse
    {
        public bool IsActivePromotion { get; set; }

        public string ActivePromotionRank { get; set; }
        
    }
}
