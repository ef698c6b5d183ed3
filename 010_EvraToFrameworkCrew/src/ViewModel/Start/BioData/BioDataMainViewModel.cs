/*
 * Builds the crew working list screen as a list-and-detail pair: BioDataItemsViewModel supplies
 * the side list and CrewBioDataItemViewModel the detail pane. Both are created with this view
 * model's NavigationContext, so they act within the same navigation context. In design mode it
 * navigates to a design context instead.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public class BioDataMainViewModel : ListDetailViewModel<BaseScrollItem<CrewWorkingList>>
    {
        public BioDataMainViewModel()
            : base("Working List", "Crew Working List", new ResourceIcon("ClientsGeometry"))
        {
            if (IsInDesignMode)
            {
                base.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new BioDataItemsViewModel(this.NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            // The detail here is created with true, while the navigation item view creates its own
            // with false, and personal detail navigation is turned on for it.
            return new CrewBioDataItemViewModel(this.NavigationContext, true) { ShowPersonalDetailNavigation = true };
        }
    }
}
