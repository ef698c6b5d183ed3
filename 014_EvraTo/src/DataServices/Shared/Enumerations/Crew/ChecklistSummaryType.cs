/*
 * Categories for a checklist summary, from missing through active and signed off to rejected, each
 * with a display name and a text key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Checklist Summary Type.
    /// </summary>
    public enum ChecklistSummaryType
    {
        /// <summary>
        /// Value 0, the default when no category is set.
        /// </summary>
        [EnumValueData(Name = "Missing Checklist", KeyValue = "MissingChecklist")]
        MissingChecklist,

        [EnumValueData(Name = "Active Checklist", KeyValue = "ActiveChecklist")]
        ActiveChecklist,

        [EnumValueData(Name = "Signed Off Checklist", KeyValue = "SignedOffChecklist")]
        SignedOffChecklist,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected
    }
}
