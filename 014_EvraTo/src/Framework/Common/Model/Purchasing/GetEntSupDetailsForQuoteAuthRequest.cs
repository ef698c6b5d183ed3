/*
 * Data-only request carrying SupplierOrderId and AccountId strings, neither of which is checked
 * here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntSupDetailsForQuoteAuthRequest
	{
		public string SupplierOrderId { get; set; }
		public string AccountId { get; set; }
	}
}
