/*
 * Single-field request carrying one VesselId string, with no checks made here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetPendingCertOrderLineRequest
	{
		public string VesselId { get; set; }
	}
}
