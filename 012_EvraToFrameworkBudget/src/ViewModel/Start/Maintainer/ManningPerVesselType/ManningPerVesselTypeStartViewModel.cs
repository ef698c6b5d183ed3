/*
 * Sets up the Minimum Safe Manning start screen as a list-detail view. It supplies a side list of
 * manning items and a detail item view, and both are built on the same NavigationContext. The
 * title text and icon resource key go to the base constructor.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    public class ManningPerVesselTypeStartViewModel : ListDetailViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        public ManningPerVesselTypeStartViewModel()
            : base(
                "Minimum Safe Manning",
                "Minimum Safe Manning",
                new ResourceIcon("RankMaintainerGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new ManningPerVesselTypeItemViewModel(NavigationContext);
        }

        /// <summary>
        /// The list of manning years beside the detail, with its rank filters and year actions.
        /// </summary>
        protected override INavigationChildCollection CreateSideList()
        {
            // The second constructor argument is passed as null here.
            return new ManningPerVesselTypeItemsViewModel(NavigationContext, null);
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }

    }
}
