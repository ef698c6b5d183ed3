/*
 * A navigation page for account maintenance whose bound commands forward to the
 * account-maintenance navigation service. Each command is created on its first read and kept, so
 * bindings always get the same instance. Running a command calls one navigation method with no
 * arguments and no state of its own.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    public class AccountMaintenanceStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The base receives the same text twice and an icon looked up by the resource key
        /// "AccountMaintenanceGeometry".
        /// </summary>
        public AccountMaintenanceStartViewModel()
            : base("Account Maintenance", "Account Maintenance", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        #region relay command
        RelayCommand _openVesselCompanyAccount;
        public RelayCommand OpenVesselCompanyAccount
        {
            get
            {
                // The `??` builds the command only when the field is still null and stores it, so
                // every later read returns that cached object.
                return _openVesselCompanyAccount ?? (_openVesselCompanyAccount = new RelayCommand(OpenVesselCompanyAccountStartView));
            }
        }
       
        RelayCommand _openCurrencyMaintenance;
        public RelayCommand OpenCurrencyMaintenance
        {
            get
            {
                // The handler is `CurrencyMain`, which asks the navigation service to create the
                // currency maintenance view.
                return _openCurrencyMaintenance ?? (_openCurrencyMaintenance = new RelayCommand(CurrencyMain));
            }
        }

        RelayCommand _openChartOfAccountsVesselMaintenance;
        public RelayCommand OpenChartOfAccountsVesselMaintenance
        {
            get
            {
                return _openChartOfAccountsVesselMaintenance ?? (_openChartOfAccountsVesselMaintenance = new RelayCommand(OpenChartOfAccountsVesselStartView));
            }
        }
        #endregion

        private void OpenEntityCompanyAccountStartView()
        {
            VMService.ModuleNavigationService.AccountMaintenance.EditEntityAccountCompany();
        }

        /// <summary>
        /// Opens the vessel accounting company editor; it is the handler behind
        /// `OpenVesselCompanyAccount`.
        /// </summary>
        private void OpenVesselCompanyAccountStartView()
        {
            VMService.ModuleNavigationService.AccountMaintenance.EditVesselAccountCompany();
        }

        private void CurrencyMain()
        {
            VMService.ModuleNavigationService.AccountMaintenance.CreateCurrencyMaintenance();
        }

        private void OpenChartOfAccountsVesselStartView()
        {
            VMService.ModuleNavigationService.AccountMaintenance.ChartOfAccountsVesselMaintenance();
        }
    }
}
