/*
 * Identifies an appraisal by CahId, vessel and SetId, with a comment for reopening it.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class ReopenAppraisalDetail
	{
		public string CahId { get; set; }
		public string VesselId { get; set; }
		public string SetId { get; set; }
		public string ReopenComment { get; set; }
	}
}
