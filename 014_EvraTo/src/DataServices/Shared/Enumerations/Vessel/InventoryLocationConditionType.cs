using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The condition of stock at an inventory location; the key is its code.
    /// </summary>
    public enum InventoryLocationConditionType
    {
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Good", KeyValue = "Good")]
        Good,

        [EnumValueData(Name = "Reconditioned", KeyValue = "Reconditioned")]
        Reconditioned,

        [EnumValueData(Name = "Recon", KeyValue = "Recon")]
        Recon
    }
}
