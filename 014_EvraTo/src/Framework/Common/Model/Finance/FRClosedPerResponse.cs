/*
 * Response giving a decimal FRClosedPercentage for each MgmtOffId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
	public class FRClosedPerResponse
	{
		public string MgmtOffId { get; set; }
		public decimal FRClosedPercentage { get; set; }
	}
}
