/*
 * Request keyed by vessel, crew and SetId strings.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewPerformanceAppraisalDetailRequest
	{
		public string VesselId { get; set; }
		public string CrewId { get; set; }
		public string SetId { get; set; }
	}
}
