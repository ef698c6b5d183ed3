/*
 * UI sources for the landing basket, numbered 0 to 2 explicitly. The Spare and Component codes
 * differ from those in LandingBasketSource.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LandingBasketUISource
    {
        [EnumValueData(KeyValue = "SYST00000220", Name = "Spare")]
        Spare = 0,

        [EnumValueData(KeyValue = "SYST00000232", Name = "Landing Basket")]
        LandingBasket = 1,

        [EnumValueData(KeyValue = "SYST00000252", Name = "Component")]
        Component = 2
    }
}
