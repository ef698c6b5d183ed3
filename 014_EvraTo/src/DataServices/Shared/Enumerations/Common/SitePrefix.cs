using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Where a vessel setting is kept or worked (ship or office); the key is the value a vessel
    /// specific attribute holds.
    /// </summary>
    public enum SitePrefix
    {
        [EnumValueData(Name = "SHIPType", KeyValue = "SHIPType")]
        SHIPType,

        [EnumValueData(Name = "VESLGEAR", KeyValue = "VESLGEAR")]
        VESLGEAR
    }
}
