/*
 * Acts as a navigation tile that offers four commands, each of which opens another
 * account-maintenance screen. Each command is built the first time it is read and is then cached,
 * so bindings always get the same instance. Every action only forwards to the module navigation
 * service, and that service creates and shows the target view.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    public class ChartOfAccountsVesselStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Gives the same caption for both text arguments and builds the icon from the
        /// "ChartOfAccountsGeometry" resource key.
        /// </summary>
        public ChartOfAccountsVesselStartViewModel()
            : base("Vessel Chart Of Accounts", "Vessel Chart Of Accounts", new ResourceIcon("ChartOfAccountsGeometry"))
        {
        }

        RelayCommand _openVesselCompanyAccount;

        public RelayCommand OpenVesselCompanyAccount
        {
            // Lazy creation: the null-coalescing assignment builds the command only on the first
            // read and returns the stored one afterwards.
            get { return _openVesselCompanyAccount ?? (_openVesselCompanyAccount = new RelayCommand(OpenVesselCompanyAccountStartView)); }
        }

        RelayCommand _openEntityCompanyAccount;

        public RelayCommand OpenEntityCompanyAccount
        {
            get { return _openEntityCompanyAccount ?? (_openEntityCompanyAccount = new RelayCommand(OpenEntityCompanyAccountStartView)); }
        }

        RelayCommand _openCurrencyMaintenance;

        public RelayCommand OpenCurrencyMaintenance
        {
            // Opens the currency maintenance screen, so its name does not follow the pattern of
            // the other commands.
            get { return _openCurrencyMaintenance ?? (_openCurrencyMaintenance = new RelayCommand(CurrencyMain)); }
        }

        RelayCommand _openChartOfAccountsVesselOperationalMaintenance;

        public RelayCommand OpenChartOfAccountsVesselOperationalMaintenance
        {
            get { return _openChartOfAccountsVesselOperationalMaintenance ?? (_openChartOfAccountsVesselOperationalMaintenance = new RelayCommand(ChartOfAccountsVesselOperational)); }
        }

        /// <summary>
        /// None of these handlers pass data; the navigation service decides what the new screen
        /// shows.
        /// </summary>
        void OpenEntityCompanyAccountStartView()
        {
            VMService.ModuleNavigationService.AccountMaintenance.EditEntityAccountCompany();
        }

        void OpenVesselCompanyAccountStartView()
        {
            VMService.ModuleNavigationService.AccountMaintenance.EditVesselAccountCompany();
        }

        void CurrencyMain()
        {
            VMService.ModuleNavigationService.AccountMaintenance.CreateCurrencyMaintenance();
        }

        void ChartOfAccountsVesselOperational()
        {
            VMService.ModuleNavigationService.AccountMaintenance.CreateChartOfAccountsVesselOperationalMaintenance();
        }
    }
}
