/*
 * Search criteria for the question library; IsRiskRatingApplicableOnly is false when omitted.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class QuestionLibraryRequest
    {
        public string QuestionDescription { get; set; }
        public bool IsRiskRatingApplicableOnly { get; set; }
        public string QuestionReferenceNumber { get; set; }
        public string VlkSourceId { get; set; }
    }
}
