/*
 * Single-field request carrying one VesselId string, with no validation or logic.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetPendingFreightOrderCountRequest
	{
		public string VesselId { get; set; }
	}
}
