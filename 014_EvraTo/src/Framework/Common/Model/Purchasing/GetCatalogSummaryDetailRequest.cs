/*
 * Plain holder with a single string property, CatalogId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogSummaryDetailRequest
    {
        public string CatalogId { get; set; }
    }
}
