/*
 * Declares the accounts payable navigation contract that screens call to open payable account
 * views and the dialogs of invoice posting, payment selection, confirmation and finalising.
 * Methods that take an INavigationContext open a dialog against that context. The rest take only
 * identifiers or a parameter dictionary and open a screen. Most arguments are typed as object, so
 * the compiler checks little beyond count and order. Callbacks (Action delegates) are passed in so
 * that the opened view can call back into the caller.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.AccountsPayable
{
    /// <summary>
    /// Opens the accounts payable screens: payable accounts, deferred and prepayment invoices, payments and their confirmation, and the dialogs of the payables workflow.
    /// </summary>
    public interface IAccountsPayableNavigation
    {
        void AccountsPayableNavigateProgress(INavigationContext navigationContext, object sourcePaths, string folderPath);
        void AddNewAgentAdvanceDialog(INavigationContext navigationContext, object firstOrDefault, Action refreshOnChange);
        /// <summary>
        /// Bank details and SEPA countries come as typed lists and the company kind as a
        /// VesselEntityType, while the invoices and electronic flag stay object.
        /// </summary>
        void CreateConfirmPaymentDailog(INavigationContext navigationContext, object invoices, object supplierInvoiceList, VesselEntityType coyType, object electronic, List<AccountingCompanyBankDetail> bankDetailList, List<SepaCountryResponse> originalSepaCountryList);
        /// <summary>
        /// The NS variant takes the company id, bank list, SEPA list and company title as object,
        /// so no typed lists are enforced here.
        /// </summary>
        void CreateConfirmPaymentNSDailog(INavigationContext navigationContext, object invoices, object supplierInvoiceList, object accountingCompanyId, object electronic, object bankList, object sepaList, object accountingCompanyTitle);
        /// <summary>
        /// Mirrors CreateConfirmPaymentDailog for crew, with bnfInvoiceList and crew in place of
        /// the supplier list, and the company type as object rather than VesselEntityType.
        /// </summary>
        void CreateCrewConfirmPaymentDailog(INavigationContext navigationContext, object invoices, object bnfInvoiceList, object crew, object accountingCompanyType, List<AccountingCompanyBankDetail> bankDetailList, List<SepaCountryResponse> originalSepaCountryList);
        /// <summary>
        /// Takes the same two arguments as NavigateCrewFuturePostedNavigationView and has no
        /// navigation context.
        /// </summary>
        void CreateCrewFuturePostedNavigation(object accountingCompanyId, object voucherNumber);
        /// <summary>
        /// voucherNumber and amount default to null, so callers may pass only the employee vessels.
        /// </summary>
        void CreateCrewPayableAccounts(object employeeVessels, object voucherNumber = null, object amount = null);
        /// <summary>
        /// Both flags default to false; the NS variant below requires isMultiSelect and has no
        /// voucher number.
        /// </summary>
        void CreateDeferredInvoicePayments(object accountingCompanyId, object voucherNumber = null, bool isCallFromEntity = false, bool isMultiSelect = false);
        void CreateDeferredInvoicePaymentsNS(object accountingCompanyId, bool isMultiSelect);
        /// <summary>
        /// Differs from CreateInvoicesAndCreditNotesManagement only in taking a company id instead
        /// of a ManagementVesselDetail.
        /// </summary>
        void CreateEntityInvoicesAndCreditNotesManagement(object parameter0, object accountingCompanyId);
        void CreateEntityPayableAccounts(object vesselDetails, object voucherNumber = null, object amount = null);
        /// <summary>
        /// The AccountsPaymentMethod enum value picks the payment method; the invoice and parameter
        /// stay untyped.
        /// </summary>
        void CreateFinalisePaymentDialog(INavigationContext navigationContext, object selectedInvoice, object parameter, AccountsPaymentMethod accountsPaymentMethod);
        void CreateFinalisePaymentNSDialog(INavigationContext navigationContext, object selectedItems, object parameter, AccountsPaymentMethod accountsPaymentMethod);
        void CreateInvoiceMemoDialog(INavigationContext navigationContext, object invoiceHeader);
        void CreateInvoicesAndCreditNotesManagement(object parameter0, ManagementVesselDetail param);
        /// <summary>
        /// A call with four arguments ending in a bool binds to the overload below, because bool
        /// matches bool exactly while object needs boxing; three arguments match neither overload.
        /// </summary>
        void CreateLinkInvoiceAndCreditNoteDialog(INavigationContext navigationContext, ManagementVesselDetail vesselDetails, object accountingCompanyTitle, object accountInvoice, bool isCalledFromEntity = false);
        void CreateLinkInvoiceAndCreditNoteDialog(INavigationContext navigationContext, ManagementVesselDetail vesselDetails, object accountingCompanyTitle, bool isCalledFromEntity);
        void CreatePFConfirmPaymentDailog(INavigationContext navigationContext, object invoices, object supplierInvoiceList, object manual);
        /// <summary>
        /// Every parameter defaults to null, so CreatePayableAccounts() with no arguments is a
        /// valid call.
        /// </summary>
        void CreatePayableAccounts(object vesselDetails = null, object voucherNumber = null, object amount = null);
        /// <summary>
        /// item defaults to null when no menu entry is given.
        /// </summary>
        void CreatePaymentEnquiries(UserMenuItem item = null);
        /// <summary>
        /// Unlike CreateDeferredInvoicePayments, voucherNumber has no default here and must be
        /// passed.
        /// </summary>
        void CreatePrePaymentInvoices(object accountingCompanyId, object voucherNumber, bool isCallFromEntity = false);
        void CreatePrePaymentInvoicesNS(object accountingCompanyId);
        void CrewFinalisePaymentDialogView(INavigationContext navigationContext, object selectedItems, object parameter, AccountsPaymentMethod accountsPaymentMethod);
        /// <summary>
        /// Same arguments as NavigateCrewPaymentOnHoldNavigationView.
        /// </summary>
        void CrewPaymentOnHoldNavigation(object accountingCompanyId, object voucherNumber);
        /// <summary>
        /// The invoice number is a string here, but object in PostInvoiceDialog; the date callback
        /// takes a nullable date, so the dialog can report no date.
        /// </summary>
        void CrewPostInvoiceDialog(INavigationContext navigationContext, object parameter, string invoiceNumber, object selectedItems, Action<DateTime?> postInvoiceDateVMSave, Action<object> selectInvalidInvoices);
        /// <summary>
        /// The selected count is an int while the success count and failed list are object.
        /// </summary>
        void CrewPostInvoiceSummaryDialogView(INavigationContext navigationContext, int selectedInvoicesCount, object successInvoiceCount, object failedInvoiceList);
        void ElectronicPaymentsBatchStatusDialogView(INavigationContext navigationContext, bool parameter1);
        /// <summary>
        /// Dictionary parameters carry whatever keys the caller builds; this contract fixes no key
        /// names.
        /// </summary>
        void ElectronicPaymentsCoySummaryDialogView(INavigationContext navigationContext, Dictionary<string, object> parameterDictionary);
        void EntElectronicConfirmPaymentDialogView(INavigationContext navigationContext, Dictionary<string, object> confirmInvoicePaymentList);
        void EntManualConfirmPaymentDialogView(INavigationContext navigationContext, Dictionary<string, object> confirmInvoicePaymentList);
        void FinalizeAdvanceDialog(INavigationContext navigationContext, object selectedItem, Action refreshOnChange);
        void InvoiceCommentNSDialogView(INavigationContext navigationContext, Dictionary<string, object> param);
        void NavigateAPOverviewSummaryDialog(INavigationContext navigationContext, object accountingCompanyId);
        void NavigateAccountsPayableCosnolidated(object accountingCompanyId = null, string selectedVessel = null, string selectedVoucher = null);
        void NavigateBeneficiaryBankDetailView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateCrewFuturePostedNavigationView(object accountingCompanyId, object voucherNumber);
        void NavigateCrewInvoiceDetailDialogView(INavigationContext navigationContext, object accountingCompanyId, object voucherNumber, object invoiceHeaderId, object permission);
        void NavigateCrewPaymentOnHoldNavigationView(object accountingCompanyId, object voucherNumber);
        /// <summary>
        /// The callback's parameter order is three strings then two bools, the reverse of
        /// NavigatePFSelectForPayment and NavigateSelectForPayment, so one callback cannot serve
        /// both.
        /// </summary>
        void NavigateCrewSelectForPaymentDialogView(INavigationContext navigationContext, object accountingCompanyId, object selectedItems, Action<string, string, string, bool, bool> confirmPaymentPrint, object functionalCurrency, object totalFunctionalAmount);
        /// <summary>
        /// The InvoicePaymentTypeEnum value selects the payment type; the payee and bank wrapper is
        /// untyped.
        /// </summary>
        void NavigateDiscountedInvoicesConfirmPayment(INavigationContext navigationContext, object aPPayeeAndBankWrapper, VesselEntityType coyType, InvoicePaymentTypeEnum paymentType);
        void NavigateDiscountedInvoicesTabs(INavigationContext navigationContext, object viewModel);
        /// <summary>
        /// selectedVessel defaults to null.
        /// </summary>
        void NavigatePFAgentPaymentBalance(INavigationContext navigationContext, object selectedVessel = null);
        void NavigatePFPostBunkerUsage(INavigationContext navigationContext);
        /// <summary>
        /// Action&lt;bool, bool, string, string, string&gt; must match the caller's print handler
        /// exactly.
        /// </summary>
        void NavigatePFSelectForPayment(INavigationContext navigationContext, object accountingCompanyID, object selectedItems, Action<bool, bool, string, string, string> confirmPaymentPrint, object funCurr, object totalFunctionalAmount);
        /// <summary>
        /// The callback takes a non-nullable DateTime, unlike the nullable dates of the
        /// post-invoice callbacks.
        /// </summary>
        void NavigatePFTransferToBalance(INavigationContext navigationContext, object selectedItem, Action<DateTime> transferToAgentBalance);
        /// <summary>
        /// isCalledFromEntity has no default here, so every caller must state it.
        /// </summary>
        void NavigateSelectForPayment(INavigationContext navigationContext, object accountingCompanyId, object availableForPostingWrapper, Action<bool, bool, string, string, string> confirmPaymentPrint, object functionalCurrency, object totalFunctionalAmount, bool isCalledFromEntity);
        void NavigateSelectForPaymentNS(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateSelectSupplierForPayDialog(INavigationContext navigationContext, Dictionary<string, object> parameter);
        /// <summary>
        /// Takes only a dictionary and no navigation context, like the crew and entity variants
        /// below.
        /// </summary>
        void NavigateToAccountsPayableFromElectronicPaymentsBatchProcess(Dictionary<string, object> parameter);
        void NavigateToBankLinksDialog(INavigationContext navigationContext);
        void NavigateToCrewAccountsPayableFromElectronicPayments(Dictionary<string, object> parameter);
        void NavigateToDisputeAPInvoiceDialog(INavigationContext navigationContext, Dictionary<string, object> navigationParameter);
        /// <summary>
        /// Both flags default to false.
        /// </summary>
        void NavigateToDownloadPaymentFileDialog(INavigationContext navigationContext, bool isCalledFromEntity = false, bool isCalledFromConsolidated = false);
        void NavigateToElectronicPaymentsBatchProcessing(INavigationContext navigationContext);
        void NavigateToEntityAccountsPayableFromElectronicPayments(Dictionary<string, object> parameterDictionary);
        void NavigateToEntityElectronicPaymentsBatchProcessing(INavigationContext navigationContext);
        void NavigateToImportFileUpload(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateToMatchPayments(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateToTransferFilesDialog(INavigationContext navigationContext);
        void PostAndUpdateAgentDisbDialog(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void PostAndUpdateDisbDialog(INavigationContext navigationContext, Dictionary<string, object> parameter);
        /// <summary>
        /// The callback type comes from EvraTo.Contracts.Custom.Accounts, written in full because
        /// that namespace is not imported.
        /// </summary>
        void PostBunkerUsageDialog(INavigationContext navigationContext, object selectedAcountingCompanyPreviewWrapperViewModel, object selectedItems, Action<EvraTo.Contracts.Custom.Accounts.DisbPostInvRequest> postBunkerUsageDate);
        void PostInvoiceDialog(INavigationContext navigationContext, object parameter, object invoiceNumber, object selectedItems, Action<DateTime?> postInvoiceDateVMSave, Action<object> selectInvalidInvoices);
        void PostInvoiceDisbDialog(INavigationContext navigationContext, Dictionary<string, object> param);
        /// <summary>
        /// postInvoiceDateVMSave is object here rather than Action&lt;DateTime?&gt;, so any value
        /// compiles and its type is unchecked until run time.
        /// </summary>
        void PostInvoiceNSDialogView(INavigationContext navigationContext, object parameter, object voucherNumber, object selectedItems, object postInvoiceDateVMSave, Action<object> selectInvalidInvoices);
        void PostInvoiceSummaryNSDialogView(INavigationContext navigationContext, Dictionary<string, object> inputParameter);
        /// <summary>
        /// search is passed to the dialog along with the parameter dictionary.
        /// </summary>
        void SchedulePaymentDateDialog(INavigationContext navigationContext, Dictionary<string, object> param, Action search);
    }
}
