/*
 * Hosts the "PAID" tab of the post-fixture accounts area, which holds two sub-tabs: one by payee,
 * selected first, and one by pay run. Initialise builds the child tab collection before the base
 * initialisation runs. Refresh passes the vessel filter on to that collection, and Cleanup cleans
 * it up and drops it.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid {
    public class PostFixturePaidTabViewModel : TabItemViewModel<VesselFilterItem> {
        private INavigationChildCollection _items;
        public INavigationChildCollection Items {
            get {
                return _items;
            }
            set {
                Set(() => Items, ref _items, value);
            }
        }

        public PostFixturePaidTabViewModel(INavigationContext context)
            : base(context, "PAID", false) {
        }
        public PostFixturePaidTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "PAID", false) {
        }

        /// <summary>
        /// Items is null before Initialise and after Cleanup, so Refresh works only between those
        /// two calls.
        /// </summary>
        public override void Refresh(VesselFilterItem parameter) {
            Items.Refresh(parameter);
        }

        public override void Initialise() {
            Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { new PostFixByPayeeSubTabViewModel(NavigationContext) { IsSelected = true}, new PostFixByPayRunSubTabViewModel(NavigationContext) });
            base.Initialise();
        }

        public override void Cleanup() {
            if (Items != null) {
                Items.Cleanup();
                Items = null;
            }

            base.Cleanup();
        }
    }
}
