/*
 * Single-field request carrying one CatalogueId string, with no validation or logic.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetMappedSupplierByCatalogueIdRequest
	{
		public string CatalogueId { get; set; }
	}
}
