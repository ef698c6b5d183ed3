/*
 * Pairs a crew id with a rank string and a SetId.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CurrentCrewServiceDetail
	{
		public string CrewId { get; set; }
		public string CrewRank { get; set; }
		public string SetId { get; set; }
	}
}
