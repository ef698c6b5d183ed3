/*
 * Holds the Accounts Receivable start screen view model and a static locator that serves view
 * models from the Unity container. The start view model exposes two commands that forward to the
 * module navigation service to open entity or vessel receivable accounts, and Cleanup releases
 * both. The locator fetches the container once through the service locator and calls Resolve on
 * every property read, so bindings receive whatever the container's registrations produce.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel
{
    /// <summary>
    /// Standard Start Screen ViewModel. (Shortcuts)
    /// </summary>
    public class AccountsReceivableStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Passes the display strings and an icon looked up by resource key to the base navigation
        /// view model.
        /// </summary>
        public AccountsReceivableStartViewModel()
            : base("Accounts Receivable", "Accounts Receivable", new ResourceIcon("AccountsReceivableGeometry"))
        {

        }
        #region Commands

        private RelayCommand _entityAccountsReceivableCommand;
        public RelayCommand EntityAccountsReceivableCommand
        {
            // Built on the first read and then cached, so every binding shares one command until
            // Cleanup clears the field.
            get { return _entityAccountsReceivableCommand ?? (_entityAccountsReceivableCommand = new RelayCommand(NavigateEntityReceivableAccounts)); }
        }
        private RelayCommand _vesselAccountsReceivableCommand;
        public RelayCommand VesselAccountsReceivableCommand
        {
            get { return _vesselAccountsReceivableCommand ?? (_vesselAccountsReceivableCommand = new RelayCommand(NavigateVesselReceivableAccounts)); }
        }

        #endregion

        #region Command Method

        private void NavigateEntityReceivableAccounts()
        {
            VMService.ModuleNavigationService.AccountsReceivable.CreateEntityReceivableAccounts();
        }
        private void NavigateVesselReceivableAccounts()
        {
            // Passes null to the navigation call, whereas the entity path takes no argument.
            VMService.ModuleNavigationService.AccountsReceivable.CreateVesselReceivableAccounts(null);
        }
        #endregion

        #region Clean up

        /// <summary>
        /// Nulls the cached commands before base cleanup, so a later read of either property builds
        /// a fresh command.
        /// </summary>
        public override void Cleanup()
        {
            _entityAccountsReceivableCommand = null;
            _vesselAccountsReceivableCommand = null;
            base.Cleanup();
        }
        #endregion
    }
    public static class ViewModelLocator
    {
        /// <summary>
        /// Cached container, which stays null until Container is first read.
        /// </summary>
        static Microsoft.Practices.Unity.IUnityContainer _container;

        private static Microsoft.Practices.Unity.IUnityContainer Container
        {
            // Queries the service locator only on first use, so ServiceLocator.Current must be set
            // before any locator property is read.
            get { return _container ?? (_container = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Microsoft.Practices.Unity.IUnityContainer>()); }
        }

        /// <summary>
        /// Each read resolves again, and whether the same instance comes back depends on how the
        /// container registers the type.
        /// </summary>
        public static AccountsReceivableStartViewModel Start => Container.Resolve<AccountsReceivableStartViewModel>();

        public static Start.AccountsReceivable.AccountsReceivableNavigationViewModel AccountsReceivableStart => Container.Resolve<Start.AccountsReceivable.AccountsReceivableNavigationViewModel>();

        public static Start.AccountsReceivable.PostFixtureAR.PFARNavigationViewModel PFARNavigationViewModel => Container.Resolve<Start.AccountsReceivable.PostFixtureAR.PFARNavigationViewModel>();

        public static Start.AccountsReceivable.AccountsReceivableEntityNavigationViewModel AccountsReceivableEnityStart => Container.Resolve<Start.AccountsReceivable.AccountsReceivableEntityNavigationViewModel>();

		public static Start.Overview.AccountsReceivableOverviewStartViewModel AccountsReceivableOverviewStart => Container.Resolve<Start.Overview.AccountsReceivableOverviewStartViewModel>();

		public static Start.AccountReceivableConsolidated.AccountsReceivableConsolidatedStartViewModel AccountsReceivableConsolidatedStart => Container.Resolve<Start.AccountReceivableConsolidated.AccountsReceivableConsolidatedStartViewModel>();

		public static Start.AccountsReceivable.PaymentsReceipts.EntityPaymentsReceiptsStartViewModel EntityPaymentsReceiptsStart => Container.Resolve<Start.AccountsReceivable.PaymentsReceipts.EntityPaymentsReceiptsStartViewModel>();
	}
}
