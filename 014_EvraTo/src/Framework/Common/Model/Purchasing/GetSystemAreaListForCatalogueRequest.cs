/*
 * Carries the master system area, system area and catalogue ids for a system area list request.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetSystemAreaListForCatalogueRequest
    {
        public string MasterSystemAreaId { get; set; }
        public string SystemAreaId { get; set; }
        public string CatalogueId { get; set; }
    }
}
