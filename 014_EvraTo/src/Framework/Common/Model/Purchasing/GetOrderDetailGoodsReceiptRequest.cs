/*
 * Data-only request keyed by AccountingCompanyId and OrderNumber strings, with no validation.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOrderDetailGoodsReceiptRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }
	}
}
