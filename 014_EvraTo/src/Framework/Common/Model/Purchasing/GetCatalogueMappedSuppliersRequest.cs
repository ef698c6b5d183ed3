/*
 * Carries a CatalogueId string and an ExcludeExpiredSuppliers flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogueMappedSuppliersRequest
    {
        public string CatalogueId { get; set; }
        public bool ExcludeExpiredSuppliers { get; set; }
    }
}
