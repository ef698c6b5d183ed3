/*
 * Start screen for PF Accounts Payable, built as a list-detail view. The side list is vessel
 * filter items and the detail is a post-fixture invoice item, both created on this screen's
 * navigation context. Two private helpers route to the post bunker usage and agent payment balance
 * screens through the module navigation service.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureInvoices
{
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModel.Filters;
    using EvraTo.Framework.Common.Module.ViewModel.PostFixtureSidelist;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;

    public class PostFixtureInvStartViewModel : ListDetailViewModel<VesselFilterItem>
    {
        public PostFixtureInvStartViewModel()
            : base("PF Accounts Payable", "PF Accounts Payable", new ResourceIcon("AccountsPayableGeometry"))
        {
        }

        private void ShowPostBunkerUsage()
        {
            this.VMService.ModuleNavigationService.AccountsPayable.NavigatePFPostBunkerUsage(this.NavigationContext);
        }
        #region PostFixtureAgentPaymentBalance
        private void ViewAgentPaymentBalance()
        {
            this.VMService.ModuleNavigationService.AccountsPayable.NavigatePFAgentPaymentBalance(this.NavigationContext);
        }
        #endregion

        /// <summary>
        /// A new side list is built on each call, sharing this screen's navigation context with the
        /// detail.
        /// </summary>
        protected override INavigationChildCollection CreateSideList()
        {
            return new PostFixtureSideListOfVesselFilterItemsViewModel(this.NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new PostFixtureInvItemViewModel(this.NavigationContext);
        }

        /// <summary>
        /// Only defers to the base cleanup; nothing here holds state of its own.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
