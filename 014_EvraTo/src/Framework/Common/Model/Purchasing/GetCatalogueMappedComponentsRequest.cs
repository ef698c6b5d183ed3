/*
 * Holds one CatalogueId string and no other data.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogueMappedComponentsRequest
    {
        public string CatalogueId { get; set; }
    }
}
