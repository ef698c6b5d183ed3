/*
 * Opens the engine log book detail view under "EngineLogBook" through NavigateExisting, and hands
 * the caller's parameter on unchanged.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.EngineLogBook
{
    public class EngineLogBookNavigation : BaseModuleNavigationService, IEngineLogBookNavigation
    {
        /// <summary>
        /// Passed with the view name, so it has to match the name the engine log book module
        /// registers its views under.
        /// </summary>
        private const string ModuleName = "EngineLogBook";

        public EngineLogBookNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Opens the vessel's engine log book on the selected date.
        /// </summary>
        public void NavigateToEngineLogbookDetailPage(EngineLogbookNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "EngineLogbookDetailView", parameter);
        }
    }
}
