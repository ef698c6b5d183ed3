/*
 * Defines six change-source values, numbered implicitly from 0 (Table) to 5 (Plan). EnumValueData
 * gives each one a display name and a key that spells the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Service Details Changed Source.
    /// </summary>
    public enum CrewServiceDetailsChangedSource
    {
        [EnumValueData(Name = "Table", KeyValue = "Table")]
        Table,

        [EnumValueData(Name = "Crew Planning", KeyValue = "CrewPlanning")]
        CrewPlanning,

        [EnumValueData(Name = "Crewing Manager Gantt", KeyValue = "CrewingManagerGantt")]
        CrewingManagerGantt,

        [EnumValueData(Name = "TBA", KeyValue = "TBA")]
        TBA,

        [EnumValueData(Name = "NA", KeyValue = "NA")]
        NA,

        [EnumValueData(Name = "Plan", KeyValue = "Plan")]
        Plan
    }
}
