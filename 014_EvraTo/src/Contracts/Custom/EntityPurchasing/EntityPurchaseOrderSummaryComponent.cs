/*
 * Summarises a purchase order component: id, name, maker, serial, type, designer and whether it is
 * marked critical.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPurchaseOrderSummaryComponent
    {
        public string ComponenId { get; set; }
        public string ComponentName { get; set; }
        public string Maker { get; set; }
        public string Serial { get; set; }
        public string Type { get; set; }
        public string Designer { get; set; }
        public bool CriticalComponent { get; set; }
    }
}
