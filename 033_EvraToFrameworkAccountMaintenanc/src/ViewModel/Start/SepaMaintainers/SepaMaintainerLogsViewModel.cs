/*
 * Defines a "LOGS" tab with no content of its own, which passes canChangeTabOnDirty false to its
 * base.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.SepaMaintainers
{
    public class SepaMaintainerLogsViewModel : TabItemViewModel
    {
        #region Consturctor & Destructor

        public SepaMaintainerLogsViewModel(INavigationContext navigationContext) 
            : base(navigationContext: navigationContext, header: "LOGS", canChangeTabOnDirty: false)
        {           
        }

        #endregion
    }
}
