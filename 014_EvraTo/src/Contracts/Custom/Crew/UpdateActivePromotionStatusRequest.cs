/*
 * Request naming a crew member together with a berth rank id and a personal rank id.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class UpdateActivePromotionStatusRequest
    {
        public string CrewId { get; set; }

        public string BerthRankId { get; set; }

        public string PersonalRankId { get; set; }
    }
}
