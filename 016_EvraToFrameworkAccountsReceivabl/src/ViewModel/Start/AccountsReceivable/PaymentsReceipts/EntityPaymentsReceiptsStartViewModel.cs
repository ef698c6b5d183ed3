/*
 * Builds the payments-and-receipts start screen as a list/detail view model. The constructor hands
 * the base two identical captions and an icon resource. The base then asks two overrides for the
 * side list of accounting companies and for the detail pane, and both are created on this screen's
 * NavigationContext.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PaymentsReceipts
{
    using global::EvraTo.Framework.Common.Module.Patterns;
    using global::EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using global::EvraTo.Framework.Common.Module.ViewModel;
    using global::EvraTo.Framework.Common.Module.ViewModel.Data;
    using global::EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
    using global::EvraTo.Framework.Common.Model.Icons;

    public class EntityPaymentsReceiptsStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public EntityPaymentsReceiptsStartViewModel()
            : base("Entity Payments Receipts", "Entity Payments Receipts", new ResourceIcon("AccountsReceivableGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new EntityPaymentsReceiptsStartItemViewModel(this.NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list repeats the caption and the icon key, here as a plain string, so a
            // rename must be made both here and in the constructor for the two to stay matched.
            return new EntityAccountingCompanyStartItemsViewModel(this.NavigationContext, "Entity Payments Receipts", "AccountsReceivableGeometry" );
        }
    }
}
