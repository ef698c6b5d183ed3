using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    /// <summary>
    /// Name holds the spelled-out indicator while the key holds its abbreviation.
    /// </summary>
    public enum VesselRating
    {
        [EnumValueData(Name = "Vessel Operational Index", KeyValue = "VOI")]
        VOI,
        [EnumValueData(Name = "Carbon Intensity Indicator", KeyValue = "CII")]
        CII,
        [EnumValueData(Name = "Green House Gas", KeyValue = "GHG")]
        GHG
    }
}
