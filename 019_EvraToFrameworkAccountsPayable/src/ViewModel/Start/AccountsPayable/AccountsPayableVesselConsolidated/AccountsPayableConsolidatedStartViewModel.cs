/*
 * Defines the consolidated accounts payable start screen as a list-detail pair. A side list of
 * consolidated accounting company wrappers drives one detail view model that shows the selected
 * entry. Both parts get this screen's NavigationContext, and the title and icon resource name are
 * passed to the base and the side list.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesAccComConsolidatedList;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVesselConsolidated
{
    public class AccountsPayableConsolidatedStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public AccountsPayableConsolidatedStartViewModel()
                    : base("Accounts Payable Consolidated", "Accounts Payable Consolidated", new ResourceIcon("AccountsPayableGeometry"))
        {
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new VesAccComConsolidatedStartItemsViewModel(NavigationContext, "Accounts Payable Consolidated", "AccountsPayableGeometry");
        }

        protected override INavigationChild CreateDetail()
        {
            // A single detail instance is created here; it registers for invoice action messages
            // in its constructor.
            return new AccountsPayableConsolidatedStartItemViewModel(NavigationContext);
        }
    }
}
