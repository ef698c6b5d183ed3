/*
 * Sets up the consolidated receivables screen as a list-detail layout with a fixed title and icon.
 * The side list is a consolidated company list built with the same title and icon name, and each
 * detail is an AccReceivableConsolidatedStartItemViewModel.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.VesAccComConsolidatedList;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Resource.Icons.SVGs;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated
{
    public class AccountsReceivableConsolidatedStartViewModel:ListDetailViewModel<EvraTo.Framework.Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel>
    {
        public AccountsReceivableConsolidatedStartViewModel() : base("Accounts Receivable Consolidated","Accounts Receivable Consolidated",new ResourceIcon(nameof(AccountsReceivableGeometry)))
        {
        }
        protected override INavigationChild CreateDetail()
        {
            // The detail shares this screen's navigation context, so items chosen in the side list
            // can reach its Refresh as the parameter.
            return new AccReceivableConsolidatedStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new VesAccComConsolidatedStartItemsViewModel(NavigationContext, "Accounts Receivable Consolidated", nameof(AccountsReceivableGeometry), true);
        }
    }
}
