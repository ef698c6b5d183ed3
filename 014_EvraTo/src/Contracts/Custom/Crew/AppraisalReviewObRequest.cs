/*
 * Request keyed by vessel and CahId. The three Is flags default to false when they are omitted.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObRequest
    {
        public string VesselId { get; set; }
        public string CahId { get; set; }
        public bool IsTrainingNeeds { get; set; }
        public bool IsReviewObjectives { get; set; }
        public bool IsJoiningBriefing { get; set; }
    }
}
