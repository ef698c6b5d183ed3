using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Module.ViewModel.Dashboard
{
    /// <summary>
    /// The "Actions" drop-down of a dashboard page; its Refresh item reloads the dashboard.
    /// </summary>
    public class DashboardActionsMenuItemViewModel : MenuItem
    {
        #region Constructors

        public DashboardActionsMenuItemViewModel(Action refresh)
            : base("Actions", "Actions", null, null,
                new MenuItem("Refresh", "Refresh the dashboard", null, new RelayCommand(() => refresh?.Invoke())))
        {
        }

        #endregion
    }
}
