/*
 * Carries coyId, OrderNo and CatId as three plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogProductIdRequest
    {
        public string coyId { get; set; }
        public string OrderNo { get; set; }
        public string CatId { get; set; }
    }
}
