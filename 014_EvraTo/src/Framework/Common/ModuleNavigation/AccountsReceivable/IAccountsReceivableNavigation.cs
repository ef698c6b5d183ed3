/*
 * Declares the accounts receivable navigation contract that AccountsReceivableNavigation
 * implements and screens call by method. Screens take one parameter or none; dialogs take an
 * INavigationContext plus typed arguments or a dictionary.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable
{
    /// <summary>
    /// Opens the accounts receivable screens: vessel and entity receivables, entity sales
    /// invoices, the consolidated start page and the payment, ledger and posting dialogs.
    /// </summary>
    public interface IAccountsReceivableNavigation
    {
        void CreateVesselReceivableAccounts(object parameter);
        /// <summary>
        /// Opens the same view as CreateEntAccReceivable but passes no parameter.
        /// </summary>
        void CreateEntityReceivableAccounts();
        void CreateEntAccReceivable(object bankStatementTransactionDetails);
        void CreateEntitySalesInvoice(Dictionary<string, object> parameters);
        /// <summary>
        /// accountingCompanyId defaults to null.
        /// </summary>
        void NavigateAccountsReceivableConsolidatedStart(string accountingCompanyId = null);
        void EntityAlternativeRatesView(INavigationContext navigationContext, object items, object alternatives, Action alternateRateApplied);
        /// <summary>
        /// The extension details are a typed list; the documents and the callback's argument stay
        /// object.
        /// </summary>
        void EntitySalesInvoicingAddDocumentDialogView(INavigationContext navigationContext, object documentList, Action<object> documentAction, bool isViewMode, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails);
        /// <summary>
        /// isPaid defaults to false, and the cutoff date may be null.
        /// </summary>
        void FinaliseReceivablePaymentDialog(INavigationContext navigationContext, object invoices, string accountingCompanyId, string functionalCurrency, DateTime? salesLedgerCutoffDate, bool isPaid = false);
        void FinaliseReceivablePaymentEntityDialog(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateFinPayVoucherErrDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateMatchARPaymentConsolidated(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateMatchEntityARPayment(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateUnallocateCashDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        /// <summary>
        /// Callers pass the company id and functional currency as strings, and a callback for the
        /// dialog.
        /// </summary>
        void NavigateToUpdateLedgerDialog(INavigationContext navigationContext, string accountingCompanyId, string functionalCurrency, object chartHeaderId, object accountingCompany, object selectedReceipt, Action refreshOnChange);
        void PFARPostInvDialog(INavigationContext navigationContext, object selectedInvoice, Action refreshOnChange, object accountingCompany);
    }
}
