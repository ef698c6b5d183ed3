/*
 * Lists the seven tabs of a hazardous occurrence record with display Names and keys equal to the
 * member names; implicit values run from 0 for MainDetails to 6 for TreatmentTab.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Haz Occ Tabs.
    /// </summary>
    public enum HazOccTabs
    {
        /// <summary>
        /// MainDetails is value 0, so an unset HazOccTabs field selects it.
        /// </summary>
        [EnumValueData(Name = "Main Details", KeyValue = "MainDetails")]
        MainDetails,

        [EnumValueData(Name = "Investigate Analyses", KeyValue = "InvestigateAnalyses")]
        InvestigateAnalyses,

        [EnumValueData(Name = "Person", KeyValue = "Person")]
        Person,

        [EnumValueData(Name = "Occupational Injury And Illness", KeyValue = "OccupationalInjuryAndIllness")]
        OccupationalInjuryAndIllness,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "General Tab", KeyValue = "GeneralTab")]
        GeneralTab,

        [EnumValueData(Name = "Treatment Tab", KeyValue = "TreatmentTab")]
        TreatmentTab
    }
}
