/*
 * Request naming one appraisal by CahId, along with vessel, CrwId and SetId.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class SeafarerPerformanceDetailRequest
	{
		public string VesselId { get; set; }
		public string CahId { get; set; }
		public string CrwId { get; set; }
		public string SetId { get; set; }
	}
}
