/*
 * Holds one appraisal comment with its author's crew and rank fields; CrewAppraisalHeader and
 * SeafarerPerformanceDetailResponse each carry lists of it.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewAppraisalComment
	{
		public string CadId { get; set; }
		public string CahId { get; set; }
		public string ActId { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Non-nullable, so an unset value reads as false.
		/// </summary>
		public bool IsDeleted { get; set; }
		public int? SequenceNumber { get; set; }
		public string CommentHeader { get; set; }
		public string CrewId { get; set; }
		public string CrewIdTemp { get; set; }
		public string CrewFirstName { get; set; }
		public string CrewLastName { get; set; }
		public string RnkId { get; set; }
		public string RankShortCode { get; set; }
		public string RankDescription { get; set; }
	}
}
