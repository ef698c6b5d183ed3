/*
 * Four priorities numbered by position: UrgentOrder 0, ServicesSuppliesImmediate 1, Normal 2 and
 * Urgent 3. The numbers do not rank urgency, so comparing values with < or > gives no priority
 * order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Entity Purchase Order Priority.
    /// </summary>
    public enum EntityPurchaseOrderPriority
    {
        [EnumValueData(Name = "Urgent Order", KeyValue = "UrgentOrder")]
        UrgentOrder,

        [EnumValueData(Name = "Services Supplies Immediate", KeyValue = "ServicesSuppliesImmediate")]
        ServicesSuppliesImmediate,

        [EnumValueData(Name = "Normal", KeyValue = "Normal")]
        Normal,

        [EnumValueData(Name = "Urgent", KeyValue = "Urgent")]
        Urgent
    }
}
