/*
 * Carries CatalogId and SectionId as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class DeleteEntityCatalogSectionRequest
    {
        public string CatalogId { get; set; }
        public string SectionId { get; set; }
    }
}
