/*
 * Single-field request carrying one EpiId string, with no validation of any kind.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetInventoryMovementDetailsByProductRequest
	{
		public string EpiId { get; set; }
	}
}
