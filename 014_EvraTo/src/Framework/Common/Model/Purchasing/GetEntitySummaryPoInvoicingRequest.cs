/*
 * Data-only request holding CoyId and OrderNo strings, with no validation or logic.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntitySummaryPoInvoicingRequest
	{
		public string CoyId { get; set; }
		public string OrderNo { get; set; }
	}
}
