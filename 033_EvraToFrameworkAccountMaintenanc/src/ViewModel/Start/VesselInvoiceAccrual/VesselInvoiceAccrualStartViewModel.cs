#region

using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselInvoiceAccrual;

/// <summary>
/// Start page for other accruals: the side list shows vessel accounting companies and the detail
/// pane shows the accrual item for the selected one.
/// </summary>
public class VesselInvoiceAccrualStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
{
    /// <summary>
    ///     Constructor.
    /// </summary>
    public VesselInvoiceAccrualStartViewModel() : base("Other Accruals",
        "Other Accruals", new ResourceIcon("InvoiceAccrualGeometry"))
    {
    }

    /// <summary>
    ///     Create invoice accrual detail view model.
    /// </summary>
    /// <returns>Instance of invoice accrual start item view model.</returns>
    protected override INavigationChild CreateDetail()
    {
        // The detail is always built for the Vessel entity type, so this page never shows other
        // entity kinds.
        return new VesselInvoiceAccrualStartItemViewModel(NavigationContext, VesselEntityType.Vessel);
    }

    /// <summary>
    ///     Create list items collection.
    /// </summary>
    /// <returns>Instance of a new collection.</returns>
    protected override INavigationChildCollection CreateSideList()
    {
        // Reuses the page title and icon key so the side list matches the page header.
        return new VesselAccountingCompanyStartItemsViewModel(NavigationContext,
            Title, "InvoiceAccrualGeometry", true);
    }
}
