namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObSectionDetail
    {
        public string Common { get; set; }
    }
}
