using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations
{
    /// <summary>
    /// The state of a module project; the key is its code.
    /// </summary>
    public enum ModuleProjectStatus
    {
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Deactive", KeyValue = "Deactive")]
        Deactive
    }
}
