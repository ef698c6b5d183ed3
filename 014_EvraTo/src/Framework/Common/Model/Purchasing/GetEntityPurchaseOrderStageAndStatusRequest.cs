/*
 * Data-only request carrying CoyId and OrderNo strings, with no null or empty checks.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntityPurchaseOrderStageAndStatusRequest
	{
		public string CoyId { get; set; }
		public string OrderNo { get; set; }
	}
}
