/*
 * Request carrying AfmId, CahId and VlkIdSource as nullable strings.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewAppraisalQuestionAnswerRequest
	{
		public string AfmId { get; set; }
		public string CahId { get; set; }
		public string VlkIdSource { get; set; }
	}
}
