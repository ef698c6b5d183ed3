/*
 * Holds the detail area for one selected budget maintainer header as two tabs: the victualing
 * detail tab, which starts selected, and the logs tab. The detail tab receives RefreshTabs as a
 * callback, which re-runs this view model's Refresh with its current Parameter so both tabs reload
 * for the same header.
 */
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing
{
    public class VictualingStartItemViewModel : DetailViewModel<BudgetMaintainerHeaderViewModel>
    {
        public VictualingStartItemViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// The parameterless form builds on the design-time navigation context instead of a
        /// supplied one.
        /// </summary>
        public VictualingStartItemViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        private void RefreshTabs()
        {
            Refresh(Parameter);
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            return new TabCollectionViewModel(NavigationContext,
                new VictualingDetailTabViewModel(NavigationContext, RefreshTabs) { IsSelected = true },
                new VictualingLogsTabViewModel(NavigationContext)
            );
        }
    }
}
