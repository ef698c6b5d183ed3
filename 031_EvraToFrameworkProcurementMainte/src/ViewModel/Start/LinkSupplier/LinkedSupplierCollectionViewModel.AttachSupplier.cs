namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.LinkSupplier
{
    public partial class LinkedSupplierCollectionViewModel
    {
        /// <summary>
        /// Opens the attach-supplier dialog for the vessel and account in view; the list reloads
        /// when the dialog attaches a supplier.
        /// </summary>
        private void AttachSupplier()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceAttachSupplier(NavigationContext, _vesselId, _accountCode, Refresh);
        }
    }
}
