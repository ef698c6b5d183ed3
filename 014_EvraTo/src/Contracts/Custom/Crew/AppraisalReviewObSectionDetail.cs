namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObSectionDetail
    {
        public string Ad { get; set; }
        public string Common { get; set; }
    }
}
