/*
 * Data-only request holding MasterSystemAreaId and SystemAreaId strings, with no checks made here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetSystemAreaListForTreeRequest
	{
		public string MasterSystemAreaId { get; set; }
		public string SystemAreaId { get; set; }
	}
}
