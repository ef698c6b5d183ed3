/*
 * Defines the recruitment assessment types, numbered implicitly from 0 (ASK) to 7
 * (PredictiveIndexWJ). EnumValueData gives each one a display name and a key that spells the
 * member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Reruitment Assessment Type.
    /// </summary>
    public enum CrewReruitmentAssessmentType
    {
        [EnumValueData(Name = "ASK", KeyValue = "ASK")]
        ASK,

        [EnumValueData(Name = "Seagull", KeyValue = "Seagull")]
        Seagull,

        [EnumValueData(Name = "Mand Q", KeyValue = "MandQ")]
        MandQ,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        /// <summary>
        /// Ask (4) is a separate member from ASK (0); their names and keys differ only in letter
        /// case.
        /// </summary>
        [EnumValueData(Name = "Ask", KeyValue = "Ask")]
        Ask,

        [EnumValueData(Name = "Predictive Index", KeyValue = "PredictiveIndex")]
        PredictiveIndex,

        [EnumValueData(Name = "Affirmative", KeyValue = "Affirmative")]
        Affirmative,

        [EnumValueData(Name = "Predictive Index WJ", KeyValue = "PredictiveIndexWJ")]
        PredictiveIndexWJ
    }
}
