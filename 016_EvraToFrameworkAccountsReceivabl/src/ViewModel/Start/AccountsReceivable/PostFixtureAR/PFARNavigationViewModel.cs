/*
 * Provides the post-fixture accounts receivable start screen as a list-and-detail view model over
 * accounting company preview items, with its title, header and icon passed to the
 * ListDetailViewModel base. Two factory overrides supply the parts: a PFARStartItemViewModel as
 * the detail and a vessel accounting company start list as the side list.
 */
#region Namespaces

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;

#endregion Namespaces


namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR
{
    public class PFARNavigationViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Constructor

        public PFARNavigationViewModel() : base("PF Accounts Receivable", "PF Accounts Receivable", new ResourceIcon("AccountsReceivableGeometry"))
        {
        }

        #endregion Constructor

        #region Methods

        protected override INavigationChild CreateDetail()
        {
            // The detail shares this view model's NavigationContext; the trailing true is
            // interpreted by PFARStartItemViewModel.
            return new PFARStartItemViewModel(NavigationContext, true);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list uses the same icon resource key as the base constructor, so the list
            // and the screen show the same accounts receivable icon.
            return new VesselAccountingCompanyStartItemsViewModel(NavigationContext, "Accounts Receivable", "AccountsReceivableGeometry", true, true);
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }

        #endregion Methods
    }
}
