/*
 * Records a payscale's day count by id, code and name; CrewAllowanceTrackingDetails holds a list
 * of these.
 */
namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class CrewAllowanceTrackerPayscaleDays
	{
		public string PAD_ID { get; set; }
		public string PCD_ID { get; set; }
		public string PSN_ID { get; set; }
		public string PSN_Name { get; set; }
		public decimal? PCD_Days { get; set; }
		public string PSNCode { get; set; }
	}
}
