/*
 * Request keyed by vessel id and CrwId strings.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class SeafarerAppraisalDetailRequest
	{
		public string VesselId { get; set; }
		public string CrwId { get; set; }
	}
}
