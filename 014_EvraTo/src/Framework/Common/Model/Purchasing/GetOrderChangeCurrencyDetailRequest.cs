/*
 * Request carrying AccountingCompanyId, OrderNumber and a NewCurrency string, none of them
 * validated here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOrderChangeCurrencyDetailRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }
		public string NewCurrency { get; set; }
	}
}
