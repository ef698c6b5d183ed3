/*
 * Sets up the "CBA Wage Scales" list-detail screen. The base class calls its factory methods to
 * build the side list and the detail pane, and both receive this screen's NavigationContext.
 */
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    public class CbaWageScaleStartViewModel : ListDetailViewModel<CbaWageGroupLookupWrapperViewModel>
    {
        public CbaWageScaleStartViewModel() : base("CBA Wage Scales", "CBA Wage Scales", new ResourceIcon("AllotmentsGeometry"))
        {
        }
        protected override INavigationChild CreateDetail()
        {
            // The detail shares this screen's context, so its ID is the one the detail matches
            // against incoming change messages.
            return new CbaWageScaleStartItemViewModel(NavigationContext);
        }
        protected override INavigationChildCollection CreateSideList()
        {
            return new CbaWageScaleStartItemsViewModel(NavigationContext);
        }
    }
}
