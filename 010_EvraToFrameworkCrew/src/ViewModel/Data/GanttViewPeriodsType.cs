/*
 * Four Gantt period units numbered in order, Day 0, Week 1, Month 2 and Quarters 3; Name and
 * KeyValue carry the same label for each, such as "Week(s)".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum GanttViewPeriodsType
    {
        [EnumValueData(Name = "Day(s)", KeyValue = "Day(s)")]
        Day = 0,

        [EnumValueData(Name = "Week(s)", KeyValue = "Week(s)")]
        Week,

        [EnumValueData(Name = "Month(s)", KeyValue = "Month(s)")]
        Month,

        [EnumValueData(Name = "Quarter(s)", KeyValue = "Quarter(s)")]
        Quarters
    }
}
