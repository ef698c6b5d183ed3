/*
 * Plain holder carrying CatalogId and SectionId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class DeleteCatalogSectionRequest
    {
        public string CatalogId { get; set; }
        public string SectionId { get; set; }
    }
}
