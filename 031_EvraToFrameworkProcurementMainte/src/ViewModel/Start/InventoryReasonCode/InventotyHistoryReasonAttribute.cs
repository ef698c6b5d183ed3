using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InventoryReasonCode
{
    /// <summary>
    /// Attributes of an inventory history reason, by the bit value of the attribute row.
    /// </summary>
    public enum InventotyHistoryReasonAttribute
    {
        [EnumValueData(Name = "Inventory Recount Reason Code", KeyValue = "InventoryRecountReasonCode")]
        InventoryRecountReasonCode
    }
}
