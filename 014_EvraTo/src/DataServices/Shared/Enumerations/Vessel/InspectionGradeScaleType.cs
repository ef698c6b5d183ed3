/*
 * Six grading-scale types with explicit values 0 to 5.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum InspectionGradeScaleType : int
    {
        [EnumValueData(Name = "Grading", KeyValue = "GLAS00000027")]
        Grading = 0,
        /// <summary>
        /// Shares the display name "Grading" with member 0; only the key, GLAS00000028 against
        /// GLAS00000027, tells them apart.
        /// </summary>
        [EnumValueData(Name = "Grading", KeyValue = "GLAS00000028")]
        PerformanceIndex = 1,

        [EnumValueData(Name = "Risk Rating", KeyValue = "GLAS00000076")]
        RiskRating = 2,
        [EnumValueData(Name = "Scale", KeyValue = "Scale")]
        Scale = 3,
        /// <summary>
        /// Performance_Index (4) and Risk_Rating (5) are separate from PerformanceIndex (1) and
        /// RiskRating (2), with plain-text keys.
        /// </summary>
        [EnumValueData(Name = "Performance Index", KeyValue = "Performance_Index")]
        Performance_Index = 4,
        [EnumValueData(Name = "Risk Rating", KeyValue = "Risk_Rating")]
        Risk_Rating = 5
    }
}
