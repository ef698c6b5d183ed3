/*
 * Holds a single CatalogueId string and nothing else.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogueDetailByIdRequest
    {
        public string CatalogueId { get; set; }
    }
}
