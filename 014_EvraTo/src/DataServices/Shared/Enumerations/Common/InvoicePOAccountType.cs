/*
 * Defines three account types, Item 0, No_Distribution 1 and SUPPLIER 2; only No_Distribution has
 * a Name, with a space, that differs from its KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Invoice PO Account Type.
    /// </summary>
    public enum InvoicePOAccountType
    {
        [EnumValueData(Name = "Item", KeyValue = "Item")]
        Item,

        [EnumValueData(Name = "No Distribution", KeyValue = "No_Distribution")]
        No_Distribution,

        [EnumValueData(Name = "SUPPLIER", KeyValue = "SUPPLIER")]
        SUPPLIER
    }
}
