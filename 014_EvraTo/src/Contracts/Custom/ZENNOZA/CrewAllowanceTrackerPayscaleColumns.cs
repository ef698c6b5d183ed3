/*
 * One payscale column for the allowance tracker, carrying its value and per-day cost with their
 * header texts, plus a Day_ payscale given by id, code and name; CrewAllowanceTrackingDetails
 * holds a list of these.
 */
namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class CrewAllowanceTrackerPayscaleColumns
	{
		public string PCP_ID { get; set; }
		public string PCD_ID { get; set; }
		public string PSN_ID { get; set; }
		public string PSN_Name { get; set; }
		public decimal? PCP_Value { get; set; }
		public string PCP_Value_Header { get; set; }
		public string TotalHeaderId { get; set; }
		public decimal? PerDayCost { get; set; }
		public string PerDayCost_Header { get; set; }
		public int PSN_PayAttribute { get; set; }
		public string PSNCode { get; set; }
		public string Day_PSN_ID { get; set; }
		public string Day_PSNCode { get; set; }
		public string Day_PSNName { get; set; }
	}
}
