/*
 * Single-field request carrying one VesselId string, with no checks of any kind.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetPendingFreightOrderDetailRequest
	{
		public string VesselId { get; set; }
	}
}
