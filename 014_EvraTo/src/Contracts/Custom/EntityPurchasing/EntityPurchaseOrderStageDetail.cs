/*
 * Describes one order stage identified by EosId, with description, short code, geometry, active
 * flag and a nullable decimal sort order.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPurchaseOrderStageDetail
    {
        public string EosId { get; set; }
        public string StageDescription { get; set; }
        public string StageShortCode { get; set; }
        public string StageGeometry { get; set; }
        public bool IsActive { get; set; }
        public decimal? SortOrder { get; set; }
    }
}
