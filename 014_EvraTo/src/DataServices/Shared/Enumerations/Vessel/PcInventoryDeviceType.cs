/*
 * Gives three inventory device types, Phone 0, Tablet 1 and Desktop 2, each with a display name
 * and a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PcInventoryDeviceType
    {
        [EnumValueData(Name = "Phone", KeyValue = "GLAS00000222")]
        Phone,
        [EnumValueData(Name = "Tablet", KeyValue = "GLAS00000223")]
        Tablet,
        [EnumValueData(Name = "Desktop", KeyValue = "GLAS00000224")]
        Desktop,
    }
}
