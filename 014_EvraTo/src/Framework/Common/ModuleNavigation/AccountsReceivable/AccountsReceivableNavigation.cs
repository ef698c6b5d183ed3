/*
 * Maps each accounts receivable navigation call onto a named view of the "AccountsReceivable"
 * module through the navigation service held by the base class. Screens open through
 * NavigateExisting or NavigateNew with one parameter value or none. Dialogs open through
 * NavigateDialog with the caller's INavigationContext and a dictionary. Some dictionaries are
 * passed on as the caller built them. Others are assembled here from typed arguments, so their key
 * names are the contract with each dialog.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
using StringNames = EvraTo.Framework.Common.ModuleNavigation.Ledger.Constants;

namespace EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable
{
    /// <summary>
    /// Opens the views registered under "AccountsReceivable". Several values go to a dialog in a
    /// dictionary under the keys its view model reads.
    /// </summary>
    public class AccountsReceivableNavigation : BaseModuleNavigationService, IAccountsReceivableNavigation
    {
        /// <summary>
        /// The service goes to the base class; every method here reaches it through the
        /// NavigationService member.
        /// </summary>
        public AccountsReceivableNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void CreateVesselReceivableAccounts(object parameter)
        {
            // The caller's object is passed on unchanged as the view's only navigation parameter.
            NavigationService.NavigateExisting(Constants.ModuleName, "AccountsReceivableNavigationView", parameter);
        }

        public void CreateEntityReceivableAccounts()
        {
            // Opens the same view as CreateEntAccReceivable, but with no parameter.
            NavigationService.NavigateExisting(Constants.ModuleName, "AccountsReceivableEntityNavigationView");
        }

        /// <summary>
        /// Opens the entity receivables on a bank statement transaction to match.
        /// </summary>
        public void CreateEntAccReceivable(object bankStatementTransactionDetails)
        {
            NavigationService.NavigateExisting(Constants.ModuleName, "AccountsReceivableEntityNavigationView", bankStatementTransactionDetails);
        }

        public void CreateEntitySalesInvoice(Dictionary<string, object> parameters)
        {
            // The only method here that uses NavigateNew rather than NavigateExisting; the
            // caller's dictionary is passed through as is.
            NavigationService.NavigateNew(Constants.ModuleName, "AddEditEntitySalesInvoiceView", parameters);
        }

        public void NavigateAccountsReceivableConsolidatedStart(string accountingCompanyId = null)
        {
            // With the default, null is passed as the view's parameter.
            NavigationService.NavigateExisting(Constants.ModuleName, "AccountsReceivableConsolidatedStartView", accountingCompanyId);
        }

        public void EntityAlternativeRatesView(INavigationContext navigationContext, object items, object alternatives, Action alternateRateApplied)
        {
            // Keys come from the Ledger Constants through the StringNames alias, not from this
            // module's Constants, so they change whenever those ledger names change.
            var parameters = new Dictionary<string, object>
            {
                { StringNames.Items, items },
                { StringNames.alternatives, alternatives },
                { StringNames.alternateRateSuccessfulAction, alternateRateApplied }
            };
            // Constants here resolves to the AccountsReceivable class in this namespace; the alias
            // does not shadow it.
            NavigationService.NavigateDialog(Constants.ModuleName, "EntityAlternativeRatesView", navigationContext, parameters);
        }

        public void EntitySalesInvoicingAddDocumentDialogView(INavigationContext navigationContext, object documentList, Action<object> documentAction, bool isViewMode, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails)
        {
            // isViewMode is boxed into the dictionary, and the extension details list goes under
            // the singular key "CloudEntityExtensionDetail".
            var parameters = new Dictionary<string, object>
            {
                { "DocumentList", documentList },
                { "DocumentAction", documentAction },
                { "IsViewMode", isViewMode },
                { "CloudEntityExtensionDetail", cloudEntityExtensionDetails }
            };
            NavigationService.NavigateDialog(Constants.ModuleName, "EntitySalesInvoicingAddDocumentDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The invoices are either the selected invoice list or one invoice group; the dialog reads
        /// both shapes from "Invoices".
        /// </summary>
        public void FinaliseReceivablePaymentDialog(INavigationContext navigationContext, object invoices, string accountingCompanyId, string functionalCurrency, DateTime? salesLedgerCutoffDate, bool isPaid = false)
        {
            // salesLedgerCutoffDate may be null and is stored as null; isPaid is false unless the
            // caller sets it.
            var parameters = new Dictionary<string, object>
            {
                { "Invoices", invoices },
                { "AccountingCompanyId", accountingCompanyId },
                { "FunctionalCurrency", functionalCurrency },
                { "SalesLedgerCutoffDate", salesLedgerCutoffDate },
                { "IsPaid", isPaid }
            };
            NavigationService.NavigateDialog(Constants.ModuleName, "FinaliseReceivablePaymentDialogView", navigationContext, parameters);
        }

        public void FinaliseReceivablePaymentEntityDialog(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // Passes the caller's dictionary through unchanged, as the match and unallocated cash
            // methods below also do, so the caller must supply the keys the dialog expects.
            NavigationService.NavigateDialog(Constants.ModuleName, "FinaliseReceivablePaymentEntityDialogView", navigationContext, parameters);
        }

        public void NavigateFinPayVoucherErrDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // Names the view through Constants, as NavigateToUpdateLedgerDialog does; the other
            // dialogs use string literals.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.FinPayVoucherErrDialogView, navigationContext, parameters);
        }

        public void NavigateMatchARPaymentConsolidated(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, "MatchARPaymentConsolidatedDialogView", navigationContext, parameters);
        }

        public void NavigateMatchEntityARPayment(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, "EntityMatchARPaymentDialogView", navigationContext, parameters);
        }

        public void NavigateUnallocateCashDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, "EntityUnallocatedCashDialogView", navigationContext, parameters);
        }

        public void NavigateToUpdateLedgerDialog(INavigationContext navigationContext, string accountingCompanyId, string functionalCurrency, object chartHeaderId, object accountingCompany, object selectedReceipt, Action refreshOnChange)
        {
            // Keys do not follow the argument names: accountingCompanyId is stored under "CoyId",
            // accountingCompany under "dateValues" and selectedReceipt under
            // "ListOfSelectedInvoice".
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", accountingCompanyId },
                { "FunctionalCurrency", functionalCurrency },
                { "ChartHeaderId", chartHeaderId },
                { "dateValues", accountingCompany },
                { "ListOfSelectedInvoice", selectedReceipt },
                { "RefreshOnChange", refreshOnChange }
            };
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.UpdateLedgerDialogView, navigationContext, parameters);
        }

        public void PFARPostInvDialog(INavigationContext navigationContext, object selectedInvoice, Action refreshOnChange, object accountingCompany)
        {
            // The default dictionary compares keys case-sensitively, so "selectedvalues" in lower
            // case is the exact key the company is stored under.
            var parameters = new Dictionary<string, object>
            {
                { "SelectedItem", selectedInvoice },
                { "RefreshOnChange", refreshOnChange },
                { "selectedvalues", accountingCompany }
            };
            // The view name "PFARPostInvoiceView" differs from the method name.
            NavigationService.NavigateDialog(Constants.ModuleName, "PFARPostInvoiceView", navigationContext, parameters);
        }
    }
}
