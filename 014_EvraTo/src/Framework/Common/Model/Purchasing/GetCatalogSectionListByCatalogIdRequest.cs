/*
 * Plain holder with a single string property, catalogId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogSectionListByCatalogIdRequest
    {
        public string catalogId { get; set; }
    }
}
