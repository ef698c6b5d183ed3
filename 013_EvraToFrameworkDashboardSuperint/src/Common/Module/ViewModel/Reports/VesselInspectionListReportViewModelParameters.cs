namespace EvraTo.Framework.Common.Module.ViewModel.Reports
{
    /// <summary>
    /// What the vessel inspection list report opens for: the fleet selected on the dashboard.
    /// </summary>
    public class VesselInspectionListReportViewModelParameters
    {
        public string FleetId { get; set; }
    }
}
