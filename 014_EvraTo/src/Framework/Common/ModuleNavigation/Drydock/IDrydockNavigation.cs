using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Drydock
{
    /// <summary>
    /// Opens the drydock screens: managing one drydock, and adding or editing its variance orders.
    /// </summary>
    public interface IDrydockNavigation
    {
        void NavigateToManageDrydock(DrydockNavigationParameter parameter);

        void NavigateToAddEditDrydockVariance(INavigationContext navigationContext, DrydockNavigationParameter parameter);
    }
}
