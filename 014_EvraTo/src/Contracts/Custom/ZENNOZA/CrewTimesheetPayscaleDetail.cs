/*
 * One payscale value on a timesheet, with flags for cancellation and for whether it is a day
 * payscale, both defaulting to false.
 */
namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class CrewTimesheetPayscaleDetail
	{
		public string PspId { get; set; }
		public string PtsId { get; set; }
		public string PsnId { get; set; }
		public string PayscaleName { get; set; }
		public decimal? PayscaleValue { get; set; }
		public bool PspCancelled { get; set; }
		public bool IsDayPayscale { get; set; }
	}
}
