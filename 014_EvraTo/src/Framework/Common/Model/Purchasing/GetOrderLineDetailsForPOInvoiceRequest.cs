/*
 * Data-only request keyed by AccountingCompanyId and OrderNumber strings, with no checks.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOrderLineDetailsForPOInvoiceRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }
	}
}
