/*
 * Plain holder with one string property, CatalogueId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogueAuditLogDetailRequest
    {
        public string CatalogueId { get; set; }
    }
}
