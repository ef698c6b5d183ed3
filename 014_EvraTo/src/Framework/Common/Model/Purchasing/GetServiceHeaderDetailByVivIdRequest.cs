/*
 * Data-only request pairing VesselInventoryId with ComponentId, with no checks made here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetServiceHeaderDetailByVivIdRequest
	{
		public string VesselInventoryId { get; set; }
		public string ComponentId { get; set; }
	}
}
