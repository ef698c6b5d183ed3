/*
 * Plain holder with a single string property, CatalogueId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntCatalogueMappedComponentsRequest
    {
        public string CatalogueId { get; set; }
    }
}
