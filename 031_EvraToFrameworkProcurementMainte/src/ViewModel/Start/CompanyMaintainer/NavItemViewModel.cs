using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.NavigationDetailView;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// Tab hosting one company's details. It refreshes or closes itself when a
    /// "RefreshCompanyMaintainer" message arrives.
    /// </summary>
    public class NavItemViewModel : NavigationDetailViewModel
    {
        #region Fields
        private object _parameter;

        /// <summary>
        /// command to be used for refreshing data in active nav item
        /// </summary>
        private RelayCommand _refreshCommand;
        #endregion

        #region Properties
        /// <summary>
        /// Command to refresh the active nav item
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand
                    ?? (_refreshCommand = new RelayCommand(RefreshData));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initialises a new instance of the <see cref="NavItemViewModel"/> class
        /// </summary>
        public NavItemViewModel()
            : base("Company", "A specific company", new ResourceIcon("CompanyMaintainer"))
        {
            // Register for company details change event
            Messenger.Default.Register<EntityChangedMessage<string>>(this, "RefreshCompanyMaintainer", CompanyDetailsChanged);
        }
        #endregion

        #region Methods
        /// <summary>
        /// company details changed command handler
        /// </summary>
        /// <param name="companyMaintainer">details of the company</param>
        private void CompanyDetailsChanged(EntityChangedMessage<string> companyMaintainer)
        {
            // A tab with no company parameter is the add-company tab, so any change message closes
            // it after saving. Otherwise the tab refreshes only when the message names its own
            // company, ignoring case.
            if (string.IsNullOrWhiteSpace(Convert.ToString(_parameter)))
            {
                CloseAfterSave();
            }
            else if (companyMaintainer != null && !string.IsNullOrWhiteSpace(companyMaintainer.Entity)
              && _parameter != null
              && string.Equals(Convert.ToString(_parameter), companyMaintainer.Entity, StringComparison.OrdinalIgnoreCase))
            {
                RefreshDetail(companyMaintainer.Entity);
            }
        }

        /// <summary>
        /// Refresh the nav item 
        /// </summary>
        /// <param name="parameter"></param>
        protected override void RefreshDetail(object parameter)
        {
            // The parameter is kept so later messages and RefreshCommand can match or reload the
            // same company.
            _parameter = parameter;
            base.RefreshDetail(_parameter);
        }

        /// <summary>
        /// create the detail view for procurement maintenace tab item
        /// </summary>
        /// <returns></returns>
        protected override INavigationChild CreateDetail()
        {
            return new CompanyMaintainerStartItemViewModel(NavigationContext);
        }

        /// <summary>
        /// refresh the nav items
        /// </summary>
        private void RefreshData()
        {
            // Refresh does nothing until a company has been loaded. Otherwise it re-navigates to
            // the same company.
            if (_parameter != null)
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceCompanyNavigationNavItem(_parameter);
            }
        }
        #endregion

        #region Abstract

        public override void Cleanup()
        {
            _parameter = null;
            _refreshCommand = null;
            Messenger.Default.Unregister<EntityChangedMessage<string>>(this, "RefreshCompanyMaintainer", CompanyDetailsChanged);
            base.Cleanup();
        }

        #endregion
    }
}
