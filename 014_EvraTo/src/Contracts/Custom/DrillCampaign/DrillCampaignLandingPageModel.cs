/*
 * A landing-page request filtered by VesId, CategoryId and StatusId, and a per-vessel response
 * made of six integer counts, each of which is zero when not set.
 */
namespace EvraTo.Contracts.Custom.DrillCampaign
{
	public class DrillCampaingLandingPageDetailRequest
	{
        public string? VesId { get; set; }
        public string? CategoryId { get; set; }
        public string? StatusId { get; set; }
    }
	public class DrillAndCampaignLandingPageDetail
	{
        public string? VesselId { get; set; }
        public int DrillCount { get; set; }
        public int CampaignCount { get; set; }
        public int TestCount { get; set; }
        public int TrainingCount { get; set; }
        public int RescheduleCount { get; set; }
        public int AwaitingApprovalCount { get; set; }
    }
}
