/*
 * Single-field request carrying one VesselId string, which stays null unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetPendingCertServiceOrderLineRequest
	{
		public string VesselId { get; set; }
	}
}
