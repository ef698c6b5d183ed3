using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Single-letter codes for the load condition, L and B.
    /// </summary>
    public enum PosType
    {
        [EnumValueData(Name = "Loaded", KeyValue = "L")]
        Loaded,

        [EnumValueData(Name = "Ballast", KeyValue = "B")]
        Ballast
    }
    /// <summary>
    /// Member names are the stored codes; Name holds the longer display text.
    /// </summary>
    public enum PositionActivityType
    {
        [EnumValueData(Name = "SEA PASSAGE", KeyValue = "SP")]
        SP,
        [EnumValueData(Name = "F.A.O.P.", KeyValue = "FAP")]
        FAP
    }
}
