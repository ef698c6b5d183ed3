/*
 * One appraisal question's result, with the chosen answer, comments, and cancellation and training
 * flags.
 */
namespace EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes
{
    public class CrewAppraisalResult
    { 
        public string QuestionDescription { get; set; }
        /// <summary>
        /// A nullable short, so an unset answer holds null and a set one must fit -32768 to 32767.
        /// </summary>
        public short? AnswerId { get; set; }
        public string AppraisalId { get; set; }
        public string AppraisalResultId { get; set; }
        public string AppraisalTemplateId { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsTraining { get; set; }
        public string QuestionComments { get; set; }
        public string QuestionId { get; set; }
    }
}
