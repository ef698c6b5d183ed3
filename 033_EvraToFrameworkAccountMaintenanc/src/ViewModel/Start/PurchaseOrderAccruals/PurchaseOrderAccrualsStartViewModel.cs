/*
 * Sets up a list-detail screen for purchase order and invoice accruals. It gives the base
 * list-detail view model its titles and icon, and supplies a detail view model and a side list of
 * accounting companies, both built from this object's NavigationContext.
 */
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PurchaseOrderAccruals
{
    public class PurchaseOrderAccrualsStartViewModel : EvraTo.Framework.Common.Module.Patterns.ListDetailView.ListDetailViewModel<EvraTo.Framework.Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// The same caption goes to both title arguments.
        /// </summary>
        public PurchaseOrderAccrualsStartViewModel()
            : base("Purchase - Order & Invoice Accruals", "Purchase - Order & Invoice Accruals", new EvraTo.Framework.Common.Model.Icons.ResourceIcon("POAccrualGeometry"))
        {
        }

        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChild CreateDetail()
        {
            return new PurchaseOrderAccrualsStartItemViewModel(this.NavigationContext);
        }

        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            // Passes this screen's Title and the icon key used in the constructor, so the side
            // list matches the screen.
            return new EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList.VesselAccountingCompanyStartItemsViewModel(this.NavigationContext, Title, "POAccrualGeometry", false);
        }
    }
}
