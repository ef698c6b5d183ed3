/*
 * Two sulphur levels for a fuel changeover, each with a coded key; HighSulphur is 0 and therefore
 * the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum FuelChangeOverSulphurType
    {
        [EnumValueData(Name = "High Sulphur", KeyValue = "GLAS00000299")]
        HighSulphur=0,

        [EnumValueData(Name = "Low Sulphur", KeyValue = "GLAS00000300")]
        LowSulphur=1,
    }
}
