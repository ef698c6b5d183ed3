/*
 * Data-only request keyed by AccountingCompanyId and OrderNumber, with no validation or logic.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOrderLineListRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }
	}
}
