/*
 * Flags that can apply to an inspection subsection, each tagged with a KeyValue and a Name through
 * EnumValueData. The first six members count up implicitly from 0 to 5. The last six set the
 * values 1 to 6 explicitly, so each number from 1 to 5 belongs to two members.
 */
using System.ComponentModel;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InspectionSubSectionAttribute
    {
        [EnumValueData(KeyValue = "GLAS00000025", Name = "Performance Index Applicable")]
        PerformanceIndexApplicable=0,

        [EnumValueData(KeyValue = "GLAS00000026", Name = "Non Safe Area")]
        NonSafeArea,

        [EnumValueData(KeyValue = "GLAS00000038", Name = "Explosive atmosphere may be present")]
        ExplosivesMayBePresent,

        [EnumValueData(KeyValue = "GLAS00000039", Name = "Component Mapping Expected")]
        ComponentMappingExpected,

        [EnumValueData(KeyValue = "GLAS00000040", Name = "Can be excluded by Vessel")]
        CanBeExcludedByVessel,

        [EnumValueData(KeyValue = "GLAS00000075", Name = "Risk Rating Applicable")]
        RiskRatingApplicable,
        /// <summary>
        /// Value 1 equals NonSafeArea's, so the two compare equal and cannot both be case labels in
        /// one switch. The same pairing holds down to PI = 5, which equals RiskRatingApplicable.
        /// </summary>
        [EnumValueData(Name = "Performance Indicator", KeyValue = "PerformanceIndicator")]
        PerformanceIndicator = 1,
        [EnumValueData(Name = "Risk Rating", KeyValue = "RiskRating")]
        RiskRating = 2,
        [EnumValueData(Name = "Performance Index", KeyValue = "PerformanceIndex")]
        PerformanceIndex = 3,
        [EnumValueData(Name = "KPI", KeyValue = "KPI")]
        KPI = 4,
        [EnumValueData(Name = "PI", KeyValue = "PI")]
        PI = 5,
        [EnumValueData(Name = "Hide Grading Scale", KeyValue = "HideGradingScale")]
        HideGradingScale = 6


    }
}
