/*
 * Contract for opening the Sentinel dashboard's start view, which gets a typed parameter, and two
 * active-override views, which get an untyped object the implementation must cast.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public interface ISentinelDashboardNavigation
    {
        void NavigateSentinelDashboardStartView(INavigationContext navigationContext, SentinelDashboardNavigationParameter navigationParameter);
        void NavigateActiveOverrideDetails(INavigationContext navigationContext, object navigationParameter);
        void NavigateVesselWithActiveOverridesView(INavigationContext navigation, object navigationParameter);
    }
}
