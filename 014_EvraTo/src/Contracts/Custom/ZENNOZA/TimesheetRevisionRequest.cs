/*
 * Pairs a Ptk_Id and a Pts_Id with free-text remarks.
 */
namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class TimesheetRevisionRequest
	{
		public string Ptk_Id { get; set; }
		public string Pts_Id { get; set; }
		public string Remarks { get; set; }
	}
}
