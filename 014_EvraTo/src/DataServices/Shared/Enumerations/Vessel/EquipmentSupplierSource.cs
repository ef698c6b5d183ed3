using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Where the default supplier of equipment comes from; the key is its code.
    /// </summary>
    public enum EquipmentSupplierSource
    {
        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing,

        [EnumValueData(Name = "Service", KeyValue = "Service")]
        Service,

        [EnumValueData(Name = "Spare", KeyValue = "Spare")]
        Spare,

        [EnumValueData(Name = "Services", KeyValue = "Services")]
        Services
    }
}
