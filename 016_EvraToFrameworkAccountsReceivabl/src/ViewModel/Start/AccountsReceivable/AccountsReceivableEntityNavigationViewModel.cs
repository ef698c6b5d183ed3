/*
 * Drives the Accounts Receivable screen as a list-detail view, with the entity accounting company
 * start items as the side list and an AccountsReceivableStartItemViewModel as the detail.
 * CreateDetail keeps the detail in a field so that Refresh can later reach its
 * outstanding-invoices tab. When bank statement transaction details marked as coming from a bank
 * arrive, Refresh asks the user to confirm before passing the transaction on. Other transactions
 * and a null parameter refresh the base with null.
 */
#region Using Directives

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityARInvoiceDetails;
using EvraTo.Framework.Common.Model;

#endregion Using Directives
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable
{
    /// <summary>
    /// AccountsReceivable Navigation View Model.
    /// </summary>
    public class AccountsReceivableEntityNavigationViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Variables

        /// <summary>
        /// Set by CreateDetail and read inside Refresh's dialog callback, so the bank flow relies
        /// on the detail having been created first.
        /// </summary>
        AccountsReceivableStartItemViewModel _accountsReceivableStartItemViewModel;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsReceivableEntityNavigationViewModel"/> class.
        /// </summary>
        public AccountsReceivableEntityNavigationViewModel()
            : base("Accounts Receivable", "Accounts Receivable", new ResourceIcon("AccountsReceivableGeometry"))
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Creates the <see cref="AccountsReceivableStartItemViewModel"/>.
        /// </summary>
        /// <returns>The <see cref="INavigationChild"/>.</returns>
        protected override INavigationChild CreateDetail()
        {
            // Kept in the field as well as returned, so the bank flow in Refresh hands the
            // transaction to this same instance.
            _accountsReceivableStartItemViewModel = new AccountsReceivableStartItemViewModel(NavigationContext,false);
            return _accountsReceivableStartItemViewModel;
        }

        /// <summary>
        /// Creates the side list.
        /// </summary>
        /// <returns>The <see cref="INavigationChildCollection"/>.</returns>
        protected override INavigationChildCollection CreateSideList()
        {
            return new EntityAccountingCompanyStartItemsViewModel(this.NavigationContext, "Entity Account Receivable", "AccountsReceivableGeometry");
        }

        /// <summary>
        /// Holds the IsFromBank flag of the last bank transaction parameter and changes only when
        /// such a parameter arrives.
        /// </summary>
        bool _isFromBank = false;
        protected override void Refresh(object parameter)
        {

            // A non-null parameter of any other type matches no branch, so the base refresh is not
            // called at all.
            if (parameter != null)
            {
                if (parameter is BankStatementTransactionDetails)
                {
                    var obj = (BankStatementTransactionDetails)parameter;
                    _isFromBank = obj.IsFromBank;

                    if (_isFromBank)
                    {
                        // The base refresh runs inside Closed, only after the user answers.
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            Content = $"You have navigated to reconcile a bank transactions. Do you want to continue?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async (response) =>
                            {
                                // On a true result the tab receives the transaction first, so it
                                // already holds it when the base refreshes with the original
                                // parameter.
                                if (response.HasValue && response.Value)
                                {
                                    if (obj != null)
                                    {
                                        _accountsReceivableStartItemViewModel.EntityOutstandingInvoicesTabViewModel.BankTransactionOut = obj;
                                        base.Refresh(parameter);
                                    }

                                }
                                else
                                {
                                    // On No or a null result, the start item's bank flag and the
                                    // tab's transaction are cleared so no reconciliation state
                                    // carries over.
                                    if (obj != null)
                                    {
                                        obj = null;
                                        _accountsReceivableStartItemViewModel.IsFromBank = false;
                                        _accountsReceivableStartItemViewModel.EntityOutstandingInvoicesTabViewModel.BankTransactionOut = null;
                                    }
                                    base.Refresh(null);
                                }
                            }
                        });
                    }
                    else
                    {
                        base.Refresh(null);
                    }
                }
            }
            else
            {
                base.Refresh(null);
            }
        }
        #endregion Methods
    }
}
