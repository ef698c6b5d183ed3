/*
 * Declares two enums whose members carry an EnumValueData display name and a string key. The keys
 * count up from "1" in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    public static class Enumerations
    {
        /// <summary>
        /// Each key equals the member's ordinal plus one, for example Severe is ordinal 2 with key
        /// "3". Inserting a member in the middle would break that match unless the later keys are
        /// renumbered.
        /// </summary>
        public enum LikelihoodData
        {
            [EnumValueData(Name = "Minor", KeyValue = "1")]
            Minor,
            [EnumValueData(Name = "Moderate", KeyValue = "2")]
            Moderate,
            [EnumValueData(Name = "Severe", KeyValue = "3")]
            Severe,
            [EnumValueData(Name = "Major", KeyValue = "4")]
            Major,
            [EnumValueData(Name = "Critical", KeyValue = "5")]
            Critical,
            [EnumValueData(Name = "Disaster", KeyValue = "6")]
            Disaster,
        }

        public enum RiskAssessmentSummary
        {
            [EnumValueData(Name = "Max (Residual) Risk", KeyValue = "1")]
            MaxResidualRisk,
            [EnumValueData(Name = "Hazards", KeyValue = "2")]
            Hazards,
            [EnumValueData(Name = "No Controls", KeyValue = "3")]
            NoControls,
            [EnumValueData(Name = "Average Risk", KeyValue = "4")]
            AverageRisk
        }
    }
}
