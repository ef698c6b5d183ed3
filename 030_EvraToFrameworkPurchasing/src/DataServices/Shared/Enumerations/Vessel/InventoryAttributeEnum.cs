using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The inventory attributes an order line's part reads its numbers from.
    /// </summary>
    public enum InventoryAttributeEnum
    {
        [EnumValueData(Name = "EAN Number", KeyValue = "EANNumber")]
        EANNumber,
        [EnumValueData(Name = "Bar Code", KeyValue = "BarCode")]
        BarCode
    }
}
