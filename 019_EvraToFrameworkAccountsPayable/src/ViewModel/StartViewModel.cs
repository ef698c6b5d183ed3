/*
 * Start-screen view model that exposes two commands, each forwarding to a navigation call on the
 * accounts payable part of the module navigation service reached through the inherited VMService.
 * It keeps no state besides the cached commands.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel
{
    /// <summary>
    ///     ViewModel for start.
    /// </summary>
    public class StartViewModel : BaseNavigationViewModel
    {
        #region Command

        /// <summary>
        /// Backing fields stay null until the matching command property is first read.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _accountsPayableCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _paymentEnquiriesCommand;

        /// <summary>
        /// Created on first read and then reused, so every binding sees one instance; with no
        /// can-execute delegate the MvvmLight command is always enabled.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand AccountsPayableCommand => _accountsPayableCommand ?? (_accountsPayableCommand = new GalaSoft.MvvmLight.Command.RelayCommand(NavigatePayableAccounts));
        public GalaSoft.MvvmLight.Command.RelayCommand PaymentEnquiriesCommand => _paymentEnquiriesCommand ?? (_paymentEnquiriesCommand = new GalaSoft.MvvmLight.Command.RelayCommand(NavigatePaymentEnquiry));

        /// <summary>
        ///     Navigates to payable accounts view
        /// </summary>
        public void NavigatePayableAccounts()
        {
            // Delegates entirely to the navigation service; nothing is checked or returned here.
            this.VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts();
        }

        /// <summary>
        ///     Navigates to payment enquiries view
        /// </summary>
        public void NavigatePaymentEnquiry()
        {
            this.VMService.ModuleNavigationService.AccountsPayable.CreatePaymentEnquiries();
        }

        #endregion Command

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the start view model.
        /// </summary>
        public StartViewModel() : base("Accounts Payable", "Accounts Payable", new ResourceIcon("InvoiceGeometry"))
        {
        }

        #endregion Constructor
    }
}
