using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Resource.Enum
{
    /// <summary>
    /// Module names used as security module keys; the key is the one the module's other security
    /// checks pass ("MarineMaintenance").
    /// </summary>
    public enum Module
    {
        [EnumValueData(Name = "Marine Maintenance", KeyValue = "MarineMaintenance")]
        MarineMaintenance
    }
}
