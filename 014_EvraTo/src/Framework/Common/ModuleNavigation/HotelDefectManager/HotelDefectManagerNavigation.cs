/*
 * Passes the navigation service to the base class and adds no navigation methods of its own.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.HotelDefectManager
{
    public class HotelDefectManagerNavigation : BaseModuleNavigationService, IHotelDefectManagerNavigation
    {
        public HotelDefectManagerNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
