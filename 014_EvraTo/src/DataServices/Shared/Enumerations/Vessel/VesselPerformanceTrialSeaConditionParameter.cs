/*
 * Names the sea condition parameters of a performance trial, each tied through EnumValueData to a
 * display name and a GLAS key. Values are implicit, from zero for SeaConditions to four for
 * WindCondition.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselPerformanceTrialSeaConditionParameter
    {
        [EnumValueData(Name = "Sea Conditions", KeyValue = "GLAS00000002")]
        SeaConditions,
        [EnumValueData(Name = "Tidal/Swell", KeyValue = "GLAS00000003")]
        TidalOrSwell,
        [EnumValueData(Name = "Wave Direction", KeyValue = "GLAS00000004")]
        WaveDirection,
        [EnumValueData(Name = "Wave Height", KeyValue = "GLAS00000005")]
        WaveHeight,
        [EnumValueData(Name = "Wind Condition", KeyValue = "GLAS00000087")]
        WindCondition
    }
}
