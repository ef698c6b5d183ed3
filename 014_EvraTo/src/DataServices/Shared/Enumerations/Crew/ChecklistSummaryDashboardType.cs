using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Checklist Summary Dashboard Type.
    /// </summary>
    public enum ChecklistSummaryDashboardType
    {
        [EnumValueData(Name = "Planning Manager", KeyValue = "PlanningManager")]
        PlanningManager
    }
}
