/*
 * Tab item titled "CII CORRECTION" that keeps the VoyageListParameter passed at construction. The
 * navigation context and the two false flags are passed to the TabItemViewModel base constructor.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public class SeaPassageCIICorrectionTabViewModel : TabItemViewModel
    {
        #region Private variables

        /// <summary>
        /// The parameter
        /// </summary>
        private VoyageListParameter _parameter;

        #endregion
        public SeaPassageCIICorrectionTabViewModel(INavigationContext navigationContext, VoyageListParameter parameter) : base(navigationContext, "CII CORRECTION", false, false)
        {
            _parameter = parameter;
        }     
    }
}
