/*
 * View model for the ORDERS tab of a drydock; it does no loading of its own and defers refresh to
 * the base tab.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Drydock.ViewModel.ManageDrydock
{
    internal class DrydockOrdersTabViewModel : TabItemViewModel<DrydockDetailResponseViewModel>
    {
        public DrydockOrdersTabViewModel(INavigationContext navigationContext) : base(navigationContext, "ORDERS", true, false)
        { }
        public DrydockOrdersTabViewModel() : base(NavigationContext.DesignContext(), "ORDERS", true, false)
        {
            if (IsInDesignMode)
            { }
        }
        /// <summary>
        /// Hands the drydock record unchanged to the base implementation.
        /// </summary>
        public override void Refresh(DrydockDetailResponseViewModel parameter)
        {
            base.Refresh(parameter);
        }
    }
}
