/*
 * Contract for opening the CMP dashboard start view within a navigation context.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.CMPDashboard
{
    public interface ICMPDashboardNavigation
    {
        void CMPDashboardStartView(Services.INavigationContext navigationContext);
    }
}
