/*
 * One sub-status, Other, whose integer is 0 but whose KeyValue is "7".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum PlanningSubStatus
    {
        [EnumValueData(Name = "Other", KeyValue = "7")]
        Other = 0
    }
}
