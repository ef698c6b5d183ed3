/*
 * Holds one appraisal question linked to a template and a result, with a nullable short AnswerId,
 * so no answer can be null rather than 0, plus comment and flag fields.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew {
    public class CrewAppraisalQuestionDetails {
        public string AppraisalQuestionId { get; set; }
        public string AppraisalQuestionDescription { get; set; }
        public string AppraisalTemplateId { get; set; }
        public short? AnswerId { get; set; }
        public string AppraisalResultId { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsTraining { get; set; }
        public string QuestionComments { get; set; }
        public string QuestionId { get; set; }
    }
}
