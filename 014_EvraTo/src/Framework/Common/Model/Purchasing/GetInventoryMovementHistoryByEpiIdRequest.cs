/*
 * Single-field request carrying one EpiId string, which stays null unless it is set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetInventoryMovementHistoryByEpiIdRequest
	{
		public string EpiId { get; set; }
	}
}
