/*
 * Sets up the Entity Invoice Accrual screen as a list-detail view. The side list shows accounting
 * companies under this screen's title and icon. The detail pane is an
 * EntityInvoiceAccrualStartItemViewModel, which gets the selected company through Refresh.
 */
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    public class EntityInvoiceAccrualStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public EntityInvoiceAccrualStartViewModel() : base("Entity Invoice Accrual", "Entity Invoice Accrual", new ResourceIcon("InvoiceAccrualGeometry"))
        {

        }

        protected override INavigationChild CreateDetail()
        {
            // Shares this view's NavigationContext with the detail pane.
            return new EntityInvoiceAccrualStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The title and icon name match those passed to the base constructor above.
            return new EntityAccountingCompanyStartItemsViewModel(NavigationContext, "Entity Invoice Accrual", "InvoiceAccrualGeometry");
        }
    }
}
