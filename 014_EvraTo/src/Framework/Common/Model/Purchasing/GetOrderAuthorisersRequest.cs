/*
 * Data-only request keyed by AccountingCompanyId and OrderNumber, with no checks made here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOrderAuthorisersRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }
	}
}
