/*
 * Lists eight severity codes for hazardous occurrence reports, with implicit values from 0 for
 * Level4L to 7 for EOIPreliminary; Level4L, as value 0, is the default of an unset field.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The severity of a hazardous occurrence report; the key is its code.
    /// </summary>
    public enum HazOccReportSeverity
    {
        [EnumValueData(Name = "Level 4 L", KeyValue = "Level4L")]
        Level4L,

        [EnumValueData(Name = "Investigation Required", KeyValue = "InvestigationRequired")]
        InvestigationRequired,

        [EnumValueData(Name = "Minor", KeyValue = "Minor")]
        Minor,

        [EnumValueData(Name = "Negligible", KeyValue = "Negligible")]
        Negligible,

        /// <summary>
        /// NotApplicable (4) and NA (5) are separate members with separate keys, so code matching
        /// one does not match the other.
        /// </summary>
        [EnumValueData(Name = "Not Applicable", KeyValue = "NotApplicable")]
        NotApplicable,

        [EnumValueData(Name = "NA", KeyValue = "NA")]
        NA,

        [EnumValueData(Name = "No Investigation", KeyValue = "NoInvestigation")]
        NoInvestigation,

        [EnumValueData(Name = "EOI Preliminary", KeyValue = "EOIPreliminary")]
        EOIPreliminary
    }
}
