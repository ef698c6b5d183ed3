using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Module.ViewModel.Dashboard
{
    /// <summary>
    /// The "Dashboards" drop-down of a dashboard page: one item for each dashboard module the
    /// user's module list holds (a module whose name ends in "Dashboard"), each opening that
    /// module's default view, as the dashboards open one another (NavigateToModule).
    /// </summary>
    public class AvailableDashboardsMenuViewModel : MenuItem
    {
        #region Constructors

        public AvailableDashboardsMenuViewModel()
            : base("Dashboards", "Dashboards")
        {
            if (!IsInDesignMode)
            {
                LoadDashboards();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the items from the user's module list; a failed or empty list leaves the menu
        /// empty.
        /// </summary>
        private async void LoadDashboards()
        {
            try
            {
                var modules = await VMService.ModuleService.GetModules();
                if (modules == null || Items == null)
                {
                    return;
                }

                foreach (var module in modules.Where(x => x != null
                    && !string.IsNullOrWhiteSpace(x.ModuleName)
                    && x.ModuleName.EndsWith("Dashboard", StringComparison.OrdinalIgnoreCase)
                    && !string.IsNullOrWhiteSpace(x.DefaultView)))
                {
                    var moduleName = module.ModuleName;
                    var viewName = module.DefaultView;
                    var label = !string.IsNullOrWhiteSpace(module.NavigatorText) ? module.NavigatorText : moduleName;
                    Items?.Add(new MenuItem(label, module.NavigatorTooltip, null, new RelayCommand(() => NavigateDashboard(moduleName, viewName))));
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                VMService.LoggerService.ErrorWithoutAlert("The available dashboards could not be loaded.", ex);
            }
        }

        private static void NavigateDashboard(string moduleName, string viewName)
        {
            ServiceLocator.Current.GetInstance<INavigationService>().NavigateExisting(moduleName, viewName);
        }

        #endregion
    }
}
