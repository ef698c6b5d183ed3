/*
 * Supplies the "PMS WORK BASKET" tab of the manage-drydock screen by passing that title and two
 * flags to the shared tab base. It also offers a design-time constructor with a design navigation
 * context, and its Refresh simply forwards the drydock detail to the base.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Drydock.ViewModel.ManageDrydock
{
    public class DrydockWorkBasketTabViewModel : TabItemViewModel<DrydockDetailResponseViewModel>
    {
        public DrydockWorkBasketTabViewModel(INavigationContext navigationContext) : base(navigationContext, "PMS WORK BASKET", true, false)
        { }
        public DrydockWorkBasketTabViewModel() : base(NavigationContext.DesignContext(), "PMS WORK BASKET", true, false)
        {
            if (IsInDesignMode)
            { }
        }

        public override void Refresh(DrydockDetailResponseViewModel parameter)
        {
            base.Refresh(parameter);
        }
    }
}
