/*
 * Gives derived module navigation services access to the shared INavigationService, which is
 * passed in through an internal constructor and cannot be changed afterwards.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation
{
    public abstract class BaseModuleNavigationService
    {
        private readonly INavigationService _navigationService;

        public INavigationService NavigationService { get { return _navigationService; } }

        internal BaseModuleNavigationService(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }
    }
}
