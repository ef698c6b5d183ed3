namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// The kind of crew pool a request names by number (CPLType); crew planning is the planning
    /// cell, 0 as in CrewPoolType.
    /// </summary>
    public enum CPLType
    {
        CrewPlanning = 0
    }
}
