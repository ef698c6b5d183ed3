/*
 * Holds one fuel operation code, Bunkering, whose key is the single letter "H".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum BunkeringOfFuelCode
    {
        [EnumValueData(Name = "Bunkering", KeyValue = "H")]
        Bunkering,
    }
}
