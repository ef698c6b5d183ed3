/*
 * View model for the LOGS tab of a drydock; it does no loading of its own and defers refresh to
 * the base tab.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Drydock.ViewModel.ManageDrydock
{
    internal class DrydockLogsTabViewModel : TabItemViewModel<DrydockDetailResponseViewModel>
    {
        public DrydockLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", true, false)
        { }
        public DrydockLogsTabViewModel() : base(NavigationContext.DesignContext(), "LOGS", true, false)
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
