/*
 * Lists three checklist states whose Name and KeyValue are the same word. A field that is never
 * set reads as Open, the member with underlying value 0.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum ChecklistStatus
    {
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,
        [EnumValueData(Name = "Close", KeyValue = "Close")]
        Close,
        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled
    }
}
