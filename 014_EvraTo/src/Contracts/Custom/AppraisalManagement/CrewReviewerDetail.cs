/*
 * Describes a reviewer by crew id, name parts and rank, plus a separate UserId and display name.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewReviewerDetail
	{
		public string CrewId { get; set; }
		public string FirstName { get; set; }
		public string MiddleName { get; set; }
		public string LastName { get; set; }
		public string RankId { get; set; }
		public string RankShortCode { get; set; }
		public string RankDescription { get; set; }
		public string UserId { get; set; }
		public string UserDisplayName { get; set; }
	}
}
