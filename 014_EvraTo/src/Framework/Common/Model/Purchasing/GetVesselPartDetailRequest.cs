/*
 * Single-field request carrying one VesselPartId string, which stays null unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetVesselPartDetailRequest
	{
		public string VesselPartId { get; set; }
	}
}
