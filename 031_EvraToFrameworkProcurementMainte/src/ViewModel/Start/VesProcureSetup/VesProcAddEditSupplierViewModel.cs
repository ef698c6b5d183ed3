namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesProcureSetup
{
    /// <summary>
    /// The add/edit supplier dialog of vessel procurement set-up, reached under the key
    /// "VesProcAddEditSupplierView" with the parameters ParentId, IsAddSupplier and
    /// IsDefaultSpareSelected: it searches and picks a supplier as AddDefaultSupplierViewModel does.
    /// </summary>
    public class VesProcAddEditSupplierViewModel : AddDefaultSupplierViewModel
    {
    }
}
