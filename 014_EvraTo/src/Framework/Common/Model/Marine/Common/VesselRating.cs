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
        GHG,
        // The ownership ratings the drill and certificate dashboards filter by; no file gives
        // their keys, so the key is the name.
        [EnumValueData(Name = "Own", KeyValue = "Own")]
        Own,
        [EnumValueData(Name = "Demise", KeyValue = "Demise")]
        Demise,
        [EnumValueData(Name = "Bareboat", KeyValue = "Bareboat")]
        Bareboat,
        [EnumValueData(Name = "G1", KeyValue = "G1")]
        G1,
        [EnumValueData(Name = "G2", KeyValue = "G2")]
        G2,
        [EnumValueData(Name = "G3", KeyValue = "G3")]
        G3,
        [EnumValueData(Name = "Operational", KeyValue = "Operational")]
        Operational,
        [EnumValueData(Name = "Laid Up", KeyValue = "Laid_Up")]
        Laid_Up,
        [EnumValueData(Name = "New Build", KeyValue = "New_Build")]
        New_Build,
        // The rating colours the management of change dashboard asks for; no file gives their
        // keys, so the key is the name.
        [EnumValueData(Name = "Red", KeyValue = "Red")]
        Red,
        [EnumValueData(Name = "Yellow", KeyValue = "Yellow")]
        Yellow,
        [EnumValueData(Name = "Green", KeyValue = "Green")]
        Green,
        // The crew ratings the onboard crewing fleet overview asks for; no file gives their keys,
        // so the key is the name.
        [EnumValueData(Name = "Master", KeyValue = "Master")]
        Master,
        [EnumValueData(Name = "Officer", KeyValue = "Officer")]
        Officer,
        [EnumValueData(Name = "Rating", KeyValue = "Rating")]
        Rating,
        // The ratings the voyage landing page asks for; no file gives their keys, so the key is
        // the name.
        [EnumValueData(Name = "Technical", KeyValue = "Technical")]
        Technical,
        [EnumValueData(Name = "Voyage1", KeyValue = "Voyage1")]
        Voyage1,
        [EnumValueData(Name = "Voyage2", KeyValue = "Voyage2")]
        Voyage2
    }
}
