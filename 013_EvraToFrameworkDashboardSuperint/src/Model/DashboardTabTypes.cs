namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    /// <summary>
    /// The tab a maximised dashboard view opens on when the overview passes no index; the tab
    /// indices start at 0, the first tab of each view.
    /// </summary>
    public enum HazardDashboardType
    {
        // The maximised HazOcc view reads tab 0 as new, 1 open, 2 closed, 3 mobile observations.
        Open = 1
    }

    public enum CriticalSparesDashboardTabType
    {
        Overdue = 0
    }

    public enum DefectDashboardType
    {
        Open = 0
    }

    public enum PlannedMaintenanceTabIndex
    {
        // PlannedMaintenanceMaxViewModel.SetSelectedTabItem's order.
        Overdue = 0, Reschedule, Approval, Due, PlannedFor
    }

    public enum ControlOfWorksTabType
    {
        VesselAlert = 0
    }
}
