/*
 * Defines the defects tab of the drydock detail screen: a tab view model over
 * DrydockDetailResponseViewModel, registered with the "DEFECTS" key, that adds no behaviour beyond
 * its base tab.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Drydock.ViewModel.ManageDrydock
{
    /// <summary>
    /// View Model for the Defect tab of the Drydock.
    /// </summary>
    public class DrydockDefectsTabViewModel : TabItemViewModel<DrydockDetailResponseViewModel>
    {
        #region Construction and Initialisation

        public DrydockDefectsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "DEFECTS", true, false)
        {
        }

        /// <summary>
        /// Designer constructor; it passes the same base arguments as the runtime one but uses a
        /// design-time navigation context.
        /// </summary>
        public DrydockDefectsTabViewModel()
            : base(NavigationContext.DesignContext(), "DEFECTS", true, false)
        {
        }

        #endregion

        #region Public

        public override void Refresh(DrydockDetailResponseViewModel parameter)
        {
            // The detail response goes straight to the base tab, and nothing defect-specific is
            // loaded here.
            base.Refresh(parameter);
        }

        #endregion
    }
}
