/*
 * Top-level Management Of Change navigation entry with its title and icon. Each Refresh replaces
 * Detail with a new dashboard view model bound to the current navigation context, and design mode
 * builds one from a design context. Cleanup releases the start parameter and the copy command
 * before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System.Windows;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class ManagementOfChangeStartViewModel : BaseNavigationViewModel
    {

        private ManagementOfChangeStartParameter _startParameter;
        private ManagementOfChangeDashboardViewModel _detail;

        public ManagementOfChangeDashboardViewModel Detail { get => _detail; set => Set(() => Detail, ref _detail, value); }

        public ManagementOfChangeStartViewModel() : base("Management Of Change", "Management Of Change", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            if (IsInDesignMode)
            {
                Detail = new ManagementOfChangeDashboardViewModel(Common.Services.Default.NavigationContext.DesignContext());
            }
        }


        /// <summary>
        /// The parameter is not used; every call builds a new dashboard and the Detail setter
        /// raises the property change.
        /// </summary>
        protected override void Refresh(object parameter)
        {
                Detail = new ManagementOfChangeDashboardViewModel(NavigationContext);
        }

        private RelayCommand _copyCommand;

        public RelayCommand CopyCommand => _copyCommand ?? (_copyCommand = new RelayCommand(CopyMOC));

        private void CopyMOC()
        {
        }

        /// <summary>
        /// Both fields are nulled after release, so a repeated Cleanup skips them.
        /// </summary>
        public override void Cleanup()
        {
            if (_startParameter != null)
            {
                _startParameter.Cleanup();
                _startParameter = null;
            }
            if (_copyCommand != null)
            {
                _copyCommand = null;
            }
            base.Cleanup();
        }

    }
}
