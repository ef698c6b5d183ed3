/*
 * Two inventory history kinds, receipts and issues, each tagged with an identical display Name and
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    public enum InventoryHistoryAttribute
    {
        [EnumValueData(Name = "Receipts", KeyValue = "Receipts")]
        Receipts,

        [EnumValueData(Name = "Issues", KeyValue = "Issues")]
        Issues
    }
}
