/*
 * Data-only request pairing TypeId and CategoryId strings, with neither checked here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetMappedSystemAreaListRequest
	{
		public string TypeId { get; set; }
		public string CategoryId { get; set; }
	}
}
