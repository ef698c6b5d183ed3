/*
 * Request carrying an array of SupplierOrderIds, which is not checked for null or emptiness.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetRFQSupplierListRequest
	{
		public string[] SupplierOrderIds { get; set; }
	}
}
