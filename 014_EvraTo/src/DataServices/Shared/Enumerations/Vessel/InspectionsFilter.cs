/*
 * Lists ten filters for inspection lists, each with a spaced display Name and a KeyValue equal to
 * the member name; implicit values run from 0 for OutstandingFindingsOnly to 9 for OverDuesAll.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Inspections Filter.
    /// </summary>
    public enum InspectionsFilter
    {
        [EnumValueData(Name = "Outstanding Findings Only", KeyValue = "OutstandingFindingsOnly")]
        OutstandingFindingsOnly,

        [EnumValueData(Name = "Over Due With Findings Only", KeyValue = "OverDueWithFindingsOnly")]
        OverDueWithFindingsOnly,

        [EnumValueData(Name = "New Actions Only", KeyValue = "NewActionsOnly")]
        NewActionsOnly,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        /// <summary>
        /// All is value 4, not 0, so an unset InspectionsFilter reads as OutstandingFindingsOnly
        /// rather than All.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Rise Deficiency", KeyValue = "RiseDeficiency")]
        RiseDeficiency,

        [EnumValueData(Name = "Total", KeyValue = "Total")]
        Total,

        [EnumValueData(Name = "Overdue Findings", KeyValue = "OverdueFindings")]
        OverdueFindings,

        [EnumValueData(Name = "Open Findings", KeyValue = "OpenFindings")]
        OpenFindings,

        /// <summary>
        /// OverDuesAll (9) is a separate member from OverdueFindings (7), with its own key.
        /// </summary>
        [EnumValueData(Name = "Over Dues All", KeyValue = "OverDuesAll")]
        OverDuesAll
    }
}
