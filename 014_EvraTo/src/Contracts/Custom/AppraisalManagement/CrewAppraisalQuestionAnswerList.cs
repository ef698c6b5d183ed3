/*
 * One answer option for a question; CrewAppraisalQuestionAnswerResponse holds a list of these, and
 * IsSelectedAnswer records whether this option is selected.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewAppraisalQuestionAnswerList
	{
		public string AqaId { get; set; }
		public string VesId { get; set; }
		public string QadId { get; set; }
		public string QalId { get; set; }
		public string AnswerName { get; set; }
		public bool IsDeleted { get; set; }
		public bool IsSelectedAnswer { get; set; }
		public string QalIdParent { get; set; }
	}
}
