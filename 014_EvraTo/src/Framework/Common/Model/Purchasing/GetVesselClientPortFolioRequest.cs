/*
 * Data-only request pairing CoyId with VesId strings, with no checks made here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetVesselClientPortFolioRequest
	{
		public string CoyId { get; set; }
		public string VesId { get; set; }
	}
}
