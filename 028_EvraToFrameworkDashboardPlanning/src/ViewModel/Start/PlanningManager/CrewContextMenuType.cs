namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// The grid column a crew context menu opens on; the planning status column offers the status
    /// steps, any other column the general crew actions.
    /// </summary>
    public enum CrewContextMenuType
    {
        PlanningStatus
    }
}
