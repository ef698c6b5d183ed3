/*
 * Two Gantt modes, FullView as 0 and MinimalView as 1; Name holds the short label, such as "Full",
 * and KeyValue the longer one, "Full View".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum GanttViewModeType
    {
        [EnumValueData(Name = "Full", KeyValue = "Full View")]
        FullView = 0,

        [EnumValueData(Name = "Minimal", KeyValue = "Minimal View")]
        MinimalView
    }
}
