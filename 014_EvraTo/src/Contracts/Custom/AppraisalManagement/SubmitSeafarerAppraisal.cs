/*
 * Seafarer's response to one appraisal, an agreement flag and a comment, keyed by CahId, vessel,
 * CrwId and SetId.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class SubmitSeafarerAppraisal
	{
		public string CahId { get; set; }
		public string VesselId { get; set; }
		public string CrwId { get; set; }
		public string SetId { get; set; }
		public bool IsAgreedBySeafarer { get; set; }
		public string AppraiseeComment { get; set; }
	}
}
