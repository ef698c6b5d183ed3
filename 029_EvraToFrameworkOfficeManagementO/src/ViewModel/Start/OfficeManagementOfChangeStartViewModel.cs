/*
 * Start page of the office management of change module. The base class gets a title, a description
 * and an icon resource key. Each Refresh replaces the bound Detail with a new dashboard view model
 * built on the current navigation context. In design mode the constructor builds the dashboard on
 * a design context, so the designer has something to render. CopyCommand is created lazily, and
 * Cleanup drops the start parameter and the command before running the base cleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeManagementOfChangeStartViewModel : BaseNavigationViewModel
    {
        #region DataMember

        private OfficeManagementOfChangeStartParameters _startParameter;
        private OfficeManagementOfChangeDashboardViewModel _detail;

        #endregion

        #region Properties

        public OfficeManagementOfChangeDashboardViewModel Detail
        {
            get { return _detail; }
            // Set raises change notification, so the view rebinds to the new dashboard whenever
            // Refresh replaces it.
            set { Set(() => Detail, ref _detail, value); }
        }

        private RelayCommand _copyCommand;
        public RelayCommand CopyCommand
        {
            // The command is created on first read and cached. Cleanup nulls the field, so a read
            // after cleanup builds a new command.
            get { return _copyCommand ?? (_copyCommand = new RelayCommand(CopyMOC)); }
        }

        #endregion

        #region Constructor

        public OfficeManagementOfChangeStartViewModel()
            : base("Office Management Of Change", "Office Management Of Change", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            if (IsInDesignMode)
            {
                Detail = new OfficeManagementOfChangeDashboardViewModel(NavigationContext.DesignContext());
            }
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A new dashboard is built on every refresh instead of updating the existing one, so
            // it always starts from the current NavigationContext.
            Detail = new OfficeManagementOfChangeDashboardViewModel(NavigationContext);
        }

        private void CopyMOC() 
        {
        }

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
            // Local references are released first, and the base cleanup runs last.
            base.Cleanup();
        }
        #endregion
    }
}
