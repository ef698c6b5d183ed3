/*
 * Defines the Crew Search screen as a list-detail view titled "Crew Search" with its resource
 * icon. Its side list is the crew working list and its detail pane is the crew search, and both
 * are built on the screen's navigation context.
 */
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;

namespace EvraTo.Framework.Crew.ViewModel
{
    public class StartViewModel : ListDetailViewModel<CrewSearchViewModelWrapper>
    {
        #region Constructor
        public StartViewModel()
            : base("Crew Search", "Crew Search", new ResourceIcon("CrewSearchGeometry"))
        {
            // Only in design mode does the constructor run Initialise itself.
            if (IsInDesignMode)
            {
                this.Initialise();
            }
        }
        #endregion

        #region Initialise
        protected override void Initialise()
        {
            // Initialise
            base.Initialise();
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new CrewWorkingListItemsViewModel(this.NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new CrewSearchViewModel(this.NavigationContext);
        }
        #endregion
    }
}
