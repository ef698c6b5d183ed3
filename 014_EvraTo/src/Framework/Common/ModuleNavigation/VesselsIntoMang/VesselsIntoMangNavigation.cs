namespace EvraTo.Framework.Common.ModuleNavigation.VesselsIntoMang
{
    using EvraTo.Framework.Common.ModuleNavigation.Certificates;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Opens and closes screens for vessels entering management, using the names in Constants.
    /// </summary>
    public class VesselsIntoMangNavigation : BaseModuleNavigationService, IVesselsIntoMangNavigation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VesselsIntoMangNavigation" /> class.
        /// </summary>
        /// <param name="navigationService">The navigation service.</param>
        public VesselsIntoMangNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public void VesselsIntoMangNavigateStart()
        {
            // Navigates with no parameter, so the start view loads its own initial state.
            this.NavigationService.Navigate(Constants.ModuleName, Constants.StartView);
        }

        /// <summary>
        /// Navigates Close to active view.
        /// </summary>
        public void NavigateCloseActiveView()
        {
            // ActiveContext is read when the call is made, so this closes whatever view is active
            // at that moment, not necessarily the one that called it.
            var context = this.NavigationService.ActiveContext;
            // Throws a NullReferenceException if no context is active, because the code does not
            // check for null.
            context.Close();
        }
    }
}
