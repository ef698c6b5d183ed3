/*
 * Links an order line and an inventory item to a catalog source id, with a requested quantity that
 * may be null.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class OrdLineInventoryExtraInfoResponse
    {
        public string VivId { get; set; }
        public string RodId { get; set; }
        public string CatalogItemSourceId { get; set; }
        public int? QuantityRequested { get; set; }
    }
}
