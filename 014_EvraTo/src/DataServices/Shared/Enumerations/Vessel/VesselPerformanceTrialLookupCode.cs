/*
 * Lists the lookup code groups used by vessel performance trials. Each member carries an
 * EnumValueData display name and a KeyValue that repeats the member name letter for letter. No
 * values are assigned, so members number from zero in declaration order, CargoDetail being 0 and
 * Current 8.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselPerformanceTrialLookupCode
    {
        [EnumValueData(Name = "Cargo Detail", KeyValue = "CargoDetail")]
        CargoDetail,
        [EnumValueData(Name = "Engine Parameter", KeyValue = "EngineParameter")]
        EngineParameter,
        [EnumValueData(Name = "Sea Condition", KeyValue = "SeaCondition")]
        SeaCondition,
        /// <summary>
        /// SeaConditionParameters, value 3, is a member apart from SeaCondition, value 2, with its
        /// own key and display name.
        /// </summary>
        [EnumValueData(Name = "Sea Condition Parameters", KeyValue = "SeaConditionParameters")]
        SeaConditionParameters,
        [EnumValueData(Name = "Tidal Or Swell", KeyValue = "TidalOrSwell")]
        TidalOrSwell,
        [EnumValueData(Name = "Trial Type", KeyValue = "TrialType")]
        TrialType,
        [EnumValueData(Name = "Wave Direction", KeyValue = "WaveDirection")]
        WaveDirection,
        [EnumValueData(Name = "Wind Condition", KeyValue = "WindCondition")]
        WindCondition,
        /// <summary>
        /// Current sits last, so appending after it leaves the implicit values of every member
        /// above unchanged.
        /// </summary>
        [EnumValueData(Name = "Current", KeyValue = "Current")]
        Current
    }
}
