/*
 * Two Gantt display choices, VesselView as 0 and RankView as 1, whose Name and KeyValue are both
 * "Vessel" or "Rank".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum GanttViewDisplayType
    {
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        VesselView = 0,

        [EnumValueData(Name = "Rank", KeyValue = "Rank")]
        RankView
    }
}
