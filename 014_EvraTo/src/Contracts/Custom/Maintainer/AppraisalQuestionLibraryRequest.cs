/*
 * Three string properties, each left null when not supplied, with no logic.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class AppraisalQuestionLibraryRequest
    {
        public string QuestionName { get; set; }
        public string QalId { get; set; }
        public string AfmId { get; set; }
    }
}
