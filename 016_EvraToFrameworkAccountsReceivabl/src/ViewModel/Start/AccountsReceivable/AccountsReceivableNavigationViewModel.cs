/*
 * Defines the Accounts Receivable list-detail screen and its icon. Its two factory overrides build
 * a vessel accounting company side list and an AccountsReceivableStartItemViewModel detail pane.
 * Both are created from this view model's NavigationContext, so they share its navigation state.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable
{
    public class AccountsReceivableNavigationViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public AccountsReceivableNavigationViewModel() : base("Accounts Receivable", "Accounts Receivable", new ResourceIcon("AccountsReceivableGeometry"))
        {
        }
        protected override INavigationChild CreateDetail()
        {
            // The second argument, true, is passed straight to the detail view model's
            // constructor.
            return new AccountsReceivableStartItemViewModel(NavigationContext, true);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list reuses the shared vessel accounting company list, given this screen's
            // title and the same icon resource name as the constructor.
            return new VesselAccountingCompanyStartItemsViewModel(NavigationContext, "Accounts Receivable", "AccountsReceivableGeometry", true);
        }
        /// <summary>
        /// Only the base cleanup runs; there are no extra resources here.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
