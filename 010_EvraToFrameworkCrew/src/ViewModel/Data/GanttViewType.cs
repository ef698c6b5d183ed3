/*
 * Two Gantt kinds, Berth as 0 and Crew as 1, with Name and KeyValue text the same.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum GanttViewType
    {
        [EnumValueData(Name = "Berth", KeyValue = "Berth")]
        Berth = 0,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew
    }
}
