namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The report the planning overview's generate report command is given; no caller names a report yet.
    /// </summary>
    public enum CrewPlanningManagerReports
    {
    }
}
