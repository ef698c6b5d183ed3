/*
 * Four string fields for one comment entry. AppraisalReviewObDetail holds a list of these in
 * Comments.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObCommentDetail
    {
        public string ActId { get; set; }
        public string ActName { get; set; }
        public string ActDesc { get; set; }
        public string CadDescription { get; set; }
    }
}
