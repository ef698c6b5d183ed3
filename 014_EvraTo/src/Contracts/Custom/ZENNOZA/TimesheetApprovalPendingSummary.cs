/*
 * A vessel with a count of crew; CrewCount defaults to zero.
 */
namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class TimesheetApprovalPendingSummary
	{
		public string VesselId { get; set; }
		public string VesselName { get; set; }
		public int CrewCount { get; set; }
	}
}
