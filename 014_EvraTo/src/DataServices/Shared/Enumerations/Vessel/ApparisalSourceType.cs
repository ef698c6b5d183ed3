using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Who supplied an appraisal. The key is always the ordinal plus one.
    /// </summary>
    public enum ApparisalSourceType
    {
        [EnumValueData(Name = "Superintendent", KeyValue ="1")]
        Superintendent,

        [EnumValueData(Name = "Vessel", KeyValue = "2")]
        Vessel
    }
}
