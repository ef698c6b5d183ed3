/*
 * Selects crew detail by three string ids, with two bool switches that default to false.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
	public class PayrollMultiserviceCrewDetailRequest
	{
		public string PayID { get; set; }
		public string PPCID { get; set; }
		public string CrewID { get; set; }
        public bool isForSummary { get; set; }
		public bool IsDirectEmploymentClient { get; set; }
	}
}
