using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The equipment category of a vessel particular; the key is the category's id.
    /// </summary>
    public enum EquipmentCategory
    {
        [EnumValueData(Name = "Other", KeyValue = "SYST00000285")]
        Other
    }
}
