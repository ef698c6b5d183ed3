namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    /// <summary>
    /// The tab a maximised dashboard view opens on when the overview passes no index; the tab
    /// indices start at 0, the first tab of each view.
    /// </summary>
    public enum HazardDashboardType
    {
        Open = 0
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
        Overdue = 0
    }

    public enum ControlOfWorksTabType
    {
        VesselAlert = 0
    }
}
