using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Starts at one, so zero is not a valid lube oil type. Labels carry the unit, cubic metres.
    /// </summary>
    public enum LubOilType
    {
        [EnumValueData(Name = "CLO (m3)", KeyValue = "GLAS00000027")]
        CLO = 1,

        [EnumValueData(Name = "Aux (m3)", KeyValue = "GLAS00000029")]
        Aux = 2,

        [EnumValueData(Name = "Crank Case (m3)", KeyValue = "GLAS00000028")]
        CrankCase = 3,

        [EnumValueData(Name = "General (m3)", KeyValue = "GLAS00000063")]
        General = 4
    }
}
