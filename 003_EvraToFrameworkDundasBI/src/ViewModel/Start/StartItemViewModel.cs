/*
 * Detail view model for a start list item, built with either a design-time or a supplied
 * navigation context.
 */
using System.Configuration;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.DundasBI.ViewModel.Start
{
    /// <summary>
    /// StartItemViewModel class.
    /// </summary>
    public class StartItemViewModel : DetailViewModel
    {
        private string _dundasBIServer;

        /// <summary>
        /// The design-time constructor skips the configuration read, leaving _dundasBIServer null.
        /// </summary>
        public StartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        public StartItemViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            // Reads the DundasBIServer app setting, which is null if the key is missing.
            _dundasBIServer = ConfigurationManager.AppSettings["DundasBIServer"];
        }
    }
}
