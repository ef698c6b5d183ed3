/*
 * Builds a NavigationContext for the Crew module from services resolved through the global
 * ServiceLocator.
 */
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public static class CrewNavigationHelper
    {
        /// <summary>
        /// Resolves IModuleService, ILoggerService and IDialogManager on every call, so they must
        /// be registered first; true gives ContextType.Dialog and false gives ContextType.Page.
        /// </summary>
        public static INavigationContext GetNavigationContext(bool isDailog)
        {
            var moduleService = ServiceLocator.Current.GetInstance<IModuleService>();
            var moduleName = "Crew";
            var loggerService = ServiceLocator.Current.GetInstance<ILoggerService>();
            var dialogManager = ServiceLocator.Current.GetInstance<IDialogManager>();

            return new NavigationContext(moduleService, moduleName, loggerService, dialogManager, isDailog ? ContextType.Dialog : ContextType.Page);
        }
    }
}
