/*
 * Sets up the Inventory Reason Code module as a list-detail screen keyed on accounting companies.
 * Its overrides supply an accounting-company start list as the side list and an
 * InventoryReasonStartItemViewModel as the detail pane, both sharing NavigationContext. Cleanup
 * only defers to the base.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InventoryReasonCode
{

    public class InventoryReasonMainViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public InventoryReasonMainViewModel() : base("Inventory Reason Code", "Inventory Reason Code", new ResourceIcon("InventoryManagerGeometry"))
        {
        }
        protected override INavigationChildCollection CreateSideList()
        {
            return new EntityAccountingCompanyStartItemsViewModel(NavigationContext, "Inventory Reason Code", "InventoryManagerGeometry");
        }

        protected override INavigationChild CreateDetail()
        {
            return new InventoryReasonStartItemViewModel(NavigationContext);
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
