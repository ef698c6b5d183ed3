/*
 * Keeps the office name for an active-override details screen, set when navigation refreshes this
 * view model with a SentinelDashboardNavigationParameter. A null or other parameter type leaves
 * the current name unchanged.
 */
#region Namespace

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;

#endregion

namespace EvraTo.Framework.SentinelDashboard.ViewModel.Office
{
    public class ActiveOverrideDetailsViewModel : BaseNavigationViewModel
    {
        private string _officeName;
        public string OfficeName
        {
            get
            {
                return _officeName;
            }
            set
            {
                Set(() => OfficeName, ref _officeName, value);
            }
        }

        /// <summary>
        /// The same text is passed for both base strings, and no icon is given.
        /// </summary>
        public ActiveOverrideDetailsViewModel() : base("Active Override Details", "Active Override Details", (BaseIconViewModel)null)
        {
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                ExtractNavigationParameters(parameter);
            }
        }

        private void ExtractNavigationParameters(object parameter)
        {
            // The as cast yields null for any other type, so a mismatched parameter is ignored
            // rather than throwing.
            var navigationParameter = parameter as SentinelDashboardNavigationParameter;
            if (navigationParameter != null)
            {
                OfficeName = navigationParameter.OfficeName;
            }
        }

        /// <summary>
        /// Only calls the base cleanup, so OfficeName keeps its last value.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
