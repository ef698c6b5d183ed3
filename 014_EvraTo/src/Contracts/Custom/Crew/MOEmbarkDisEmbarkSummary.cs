/*
 * Holds embark and disembark dashboard counts; every count is a nullable int, so a missing count
 * stays null instead of reading as zero.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOEmbarkDisEmbarkSummary
    {
        public int? ContractSignedCount { get; set; }

        public int? ContractPendingCount { get; set; }

        public int? NewHireCount { get; set; }

        public int? PromotionCount { get; set; }

        public int? SignedOnCount { get; set; }

        public int? SignedOffCount { get; set; }

        public int? MissingTravelCount { get; set; }

        public int? AvailabilityCount { get; set; }
    }
}
