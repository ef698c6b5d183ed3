/*
 * Where a landing basket entry came from, numbered 0 to 3 explicitly. Spare and Component carry
 * different codes than in LandingBasketUISource, and Component also has a different number (3
 * here, 2 there).
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LandingBasketSource
    {
        [EnumValueData(KeyValue = "SYST00000221", Name = "Spare")]
        Spare = 0,

        [EnumValueData(KeyValue = "SYST00000222", Name = "Serial Number")]
        SerialNumber = 1,

        [EnumValueData(KeyValue = "SYST00000233", Name = "New Item")]
        NewItem = 2,

        [EnumValueData(KeyValue = "SYST00000251", Name = "Component")]
        Component = 3
    }
}
