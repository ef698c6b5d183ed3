namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselResponsibility
{
    public partial class VesselResponsibilityCollectionViewModel
    {
        /// <summary>
        /// Opens the change-responsibility dialog for the selected vessel; the list reloads when
        /// the dialog saves.
        /// </summary>
        private void ChangeResponsibility()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationChangeVesselResponsibility(NavigationContext, SelectedItem.VesselManagementIdentifier, Refresh);
        }
    }
}
