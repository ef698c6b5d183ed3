/*
 * Opens accounts-payable screens and dialogs by asking the injected navigation service to show a
 * view, named by a fixed string, within the one module name held in ModuleName. Each method does
 * one of three things: it packs its arguments into a new string-keyed dictionary, it passes a
 * caller's value or dictionary through unchanged, or it passes nothing. Methods that take an
 * INavigationContext open a dialog with NavigateDialog. Those without one call NavigateNew, except
 * the consolidated view, which uses NavigateExisting. The class holds no state beyond the service
 * reached through its base class, so its methods can be called in any order.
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
    /// Opens the views registered under "AccountsPayable". Several values go to a view in a dictionary under
    /// the keys its view model reads; a single value or parameter object is handed on as it is.
    /// </summary>
    public class AccountsPayableNavigation : BaseModuleNavigationService, IAccountsPayableNavigation
    {
        /// <summary>
        /// Passed as the first argument of every navigation call in this class, so changing it
        /// moves every view lookup at once.
        /// </summary>
        private const string ModuleName = "AccountsPayable";

        /// <summary>
        /// Hands the service to the base class; the methods below reach it only through the
        /// inherited NavigationService member.
        /// </summary>
        public AccountsPayableNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void AccountsPayableNavigateProgress(INavigationContext navigationContext, object sourcePaths, string folderPath)
        {
            // Both values are stored as object, so nothing here checks their types; the view
            // receives exactly what the caller passed, including null.
            var parameters = new Dictionary<string, object>
            {
                { "DestinationPath", folderPath },
                { "SourcePath", sourcePaths },
            };
            // The view name contains spaces and is matched as a plain string, so a mistyped name
            // compiles without complaint.
            NavigationService.NavigateDialog(ModuleName, "Transfer Files Progress Bar View", navigationContext, parameters);
        }

        public void AddNewAgentAdvanceDialog(INavigationContext navigationContext, object firstOrDefault, Action refreshOnChange)
        {
            // The callback is stored as an ordinary dictionary value; a null refreshOnChange is
            // still added under its key rather than left out.
            var parameters = new Dictionary<string, object>
            {
                { "SelectedItem", firstOrDefault },
                { "RefreshOnChange", refreshOnChange },
            };
            NavigationService.NavigateDialog(ModuleName, "PFAddAgentAdvanceDialogView", navigationContext, parameters);
        }

        public void CreateConfirmPaymentDailog(INavigationContext navigationContext, object invoices, object supplierInvoiceList, VesselEntityType coyType, object electronic, List<AccountingCompanyBankDetail> bankDetailList, List<SepaCountryResponse> originalSepaCountryList)
        {
            // coyType is boxed into the object dictionary and comes back as a VesselEntityType
            // only by unboxing to that exact enum. The two lists are reference types, so the
            // dialog holds the caller's own list instances, not copies.
            var parameters = new Dictionary<string, object>
            {
                { "ListOfSelectedInvoice", invoices },
                { "APPayeeAndBankWrapper", supplierInvoiceList },
                { "PaymentType", electronic },
                { "AccountingCompanyType", coyType },
                { "BankList", bankDetailList },
                { "SepaList", originalSepaCountryList },
            };
            NavigationService.NavigateDialog(ModuleName, "ConfirmPaymentDialogView", navigationContext, parameters);
        }

        public void CreateConfirmPaymentNSDailog(INavigationContext navigationContext, object invoices, object supplierInvoiceList, object accountingCompanyId, object electronic, object bankList, object sepaList, object accountingCompanyTitle)
        {
            // Unlike CreateConfirmPaymentDailog, the company goes in as an id and a title under
            // "ParentCoyId" and "ParentCoyName" instead of a company type. The bank and SEPA lists
            // arrive as untyped objects.
            var parameters = new Dictionary<string, object>
            {
                { "ListOfSelectedInvoice", invoices },
                { "APPayeeAndBankWrapper", supplierInvoiceList },
                { "PaymentType", electronic },
                { "ParentCoyId", accountingCompanyId },
                { "ParentCoyName", accountingCompanyTitle },
                { "BankList", bankList },
                { "SepaList", sepaList },
            };
            NavigationService.NavigateDialog(ModuleName, "ConfirmPaymentNSDialogView", navigationContext, parameters);
        }

        public void CreateCrewConfirmPaymentDailog(INavigationContext navigationContext, object invoices, object bnfInvoiceList, object crew, object accountingCompanyType, List<AccountingCompanyBankDetail> bankDetailList, List<SepaCountryResponse> originalSepaCountryList)
        {
            // Uses the same six keys as CreateConfirmPaymentDailog, with the beneficiary invoice
            // list stored under "APPayeeAndBankWrapper".
            var parameters = new Dictionary<string, object>
            {
                { "ListOfSelectedInvoice", invoices },
                { "APPayeeAndBankWrapper", bnfInvoiceList },
                { "PaymentType", accountingCompanyType },
                { "AccountingCompanyType", crew },
                { "BankList", bankDetailList },
                { "SepaList", originalSepaCountryList },
            };
            NavigationService.NavigateDialog(ModuleName, "CrewConfirmPaymentDialogView", navigationContext, parameters);
        }

        public void CreateCrewFuturePostedNavigation(object accountingCompanyId, object voucherNumber)
        {
            // Builds the same two keys and opens the same view as
            // NavigateCrewFuturePostedNavigationView, so a change to the keys or the view name
            // belongs in both.
            var parameters = new Dictionary<string, object>
            {
                { "Voucher", voucherNumber },
                { "CoyId", accountingCompanyId },
            };
            NavigationService.NavigateNew(ModuleName, "CrewFuturePostedNavigationView", parameters);
        }

        public void CreateCrewPayableAccounts(object employeeVessels, object voucherNumber = null, object amount = null)
        {
            // Optional arguments are still added. For example, CreateCrewPayableAccounts(vessels)
            // yields three entries, with "VoucherNumber" and "Amount" both present and null.
            var parameters = new Dictionary<string, object>
            {
                { "VesselDetails", employeeVessels },
                { "VoucherNumber", voucherNumber },
                { "Amount", amount },
            };
            NavigationService.NavigateNew(ModuleName, "VesselCrewAccountsPayableNavigationView", parameters);
        }

        public void CreateDeferredInvoicePayments(object accountingCompanyId, object voucherNumber = null, bool isCallFromEntity = false, bool isMultiSelect = false)
        {
            // The two bools are boxed and always present, false by default. The key is spelled
            // "IsCalledFromEntity" here, while CreatePrePaymentInvoices uses "IsCallFromEntity";
            // each must stay exactly as written because lookup is by string.
            var parameters = new Dictionary<string, object>
            {
                { "Voucher", voucherNumber },
                { "CoyId", accountingCompanyId },
                { "IsCalledFromEntity", isCallFromEntity },
                { "IsMultiSelect", isMultiSelect },
            };
            NavigationService.NavigateNew(ModuleName, "DeferredInvoicesNavigationView", parameters);
        }

        public void CreateDeferredInvoicePaymentsNS(object accountingCompanyId, bool isMultiSelect)
        {
            // The NS variant carries no voucher, and isMultiSelect has no default, so every caller
            // must choose it.
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", accountingCompanyId },
                { "IsMultiSelect", isMultiSelect },
            };
            NavigationService.NavigateNew(ModuleName, "DeferredInvoicesNSNavigationView", parameters);
        }

        public void CreateEntityInvoicesAndCreditNotesManagement(object parameter0, object accountingCompanyId)
        {
            // parameter0 is stored unchanged under the generic key "Parameter0"; its meaning is
            // set by the caller and the receiving view.
            var parameters = new Dictionary<string, object>
            {
                { "Parameter0", parameter0 },
                { "AccountingCompanyId", accountingCompanyId },
            };
            NavigationService.NavigateNew(ModuleName, "EntityInvAndCreditNoteMgmtNavigationView", parameters);
        }

        public void CreateEntityPayableAccounts(object vesselDetails, object voucherNumber = null, object amount = null)
        {
            // Same three keys as CreatePayableAccounts and CreateCrewPayableAccounts; only the
            // target view differs.
            var parameters = new Dictionary<string, object>
            {
                { "VesselDetails", vesselDetails },
                { "VoucherNumber", voucherNumber },
                { "Amount", amount },
            };
            NavigationService.NavigateNew(ModuleName, "AccountsPayableEntityNavigationView", parameters);
        }

        public void CreateFinalisePaymentDialog(INavigationContext navigationContext, object selectedInvoice, object parameter, AccountsPaymentMethod accountsPaymentMethod)
        {
            // The payment method enum is boxed under "AccountsPaymentMethodEnum"; the NS and crew
            // finalise methods build the same three keys for their own views.
            var parameters = new Dictionary<string, object>
            {
                { "ListOfSelectedInvoice", selectedInvoice },
                { "ParameterObject", parameter },
                { "AccountsPaymentMethodEnum", accountsPaymentMethod },
            };
            NavigationService.NavigateDialog(ModuleName, "FinalisePaymentDialogView", navigationContext, parameters);
        }

        public void CreateFinalisePaymentNSDialog(INavigationContext navigationContext, object selectedItems, object parameter, AccountsPaymentMethod accountsPaymentMethod)
        {
            // Identical key set to CreateFinalisePaymentDialog, so both dialogs can read their
            // inputs by the same names.
            var parameters = new Dictionary<string, object>
            {
                { "ListOfSelectedInvoice", selectedItems },
                { "ParameterObject", parameter },
                { "AccountsPaymentMethodEnum", accountsPaymentMethod },
            };
            NavigationService.NavigateDialog(ModuleName, "FinalisePaymentNSDialogView", navigationContext, parameters);
        }

        public void CreateInvoiceMemoDialog(INavigationContext navigationContext, object invoiceHeader)
        {
            // The invoice header is the navigation parameter itself, not a dictionary entry, so
            // the dialog receives the bare object.
            NavigationService.NavigateDialog(ModuleName, "CreateInvoiceMemoDialogView", navigationContext, invoiceHeader);
        }

        public void CreateInvoicesAndCreditNotesManagement(object parameter0, ManagementVesselDetail param)
        {
            // "VesselDetails" is typed ManagementVesselDetail here, while other methods put an
            // untyped object under that same key.
            var parameters = new Dictionary<string, object>
            {
                { "Parameter0", parameter0 },
                { "VesselDetails", param },
            };
            NavigationService.NavigateNew(ModuleName, "InvoicesAndCreditNotesManagementNavigationView", parameters);
        }

        public void CreateLinkInvoiceAndCreditNoteDialog(INavigationContext navigationContext, ManagementVesselDetail vesselDetails, object accountingCompanyTitle, object accountInvoice, bool isCalledFromEntity = false)
        {
            // accountInvoice may be null, as the shorter overload below always makes it; the key
            // "Parameter" is then present with a null value.
            var parameters = new Dictionary<string, object>
            {
                { "Vessel", vesselDetails },
                { "AccountingCompanyTitle", accountingCompanyTitle },
                { "Parameter", accountInvoice },
                { "IsCalledFromEntity", isCalledFromEntity },
            };
            NavigationService.NavigateDialog(ModuleName, "LinkUnlinkInvoiceAndCreditNotesDialogView", navigationContext, parameters);
        }

        public void CreateLinkInvoiceAndCreditNoteDialog(INavigationContext navigationContext, ManagementVesselDetail vesselDetails, object accountingCompanyTitle, bool isCalledFromEntity)
        {
            // Forwards with null for accountInvoice. A four-argument call ending in a bool binds
            // here, not to the five-parameter overload with the bool taken as accountInvoice,
            // because bool to bool beats bool to object in overload resolution.
            CreateLinkInvoiceAndCreditNoteDialog(navigationContext, vesselDetails, accountingCompanyTitle, null, isCalledFromEntity);
        }

        public void CreatePFConfirmPaymentDailog(INavigationContext navigationContext, object invoices, object supplierInvoiceList, object manual)
        {
            // Only three keys: the PF confirm dialog gets no bank list, SEPA list or company type.
            var parameters = new Dictionary<string, object>
            {
                { "ListOfSelectedInvoice", invoices },
                { "APPayeeAndBankWrapper", supplierInvoiceList },
                { "PaymentType", manual },
            };
            NavigationService.NavigateDialog(ModuleName, "PFConfirmPaymentDialogView", navigationContext, parameters);
        }

        public void CreatePayableAccounts(object vesselDetails = null, object voucherNumber = null, object amount = null)
        {
            // Every argument is optional. CreatePayableAccounts() with no arguments still sends
            // three keys, all holding null.
            var parameters = new Dictionary<string, object>
            {
                { "VesselDetails", vesselDetails },
                { "VoucherNumber", voucherNumber },
                { "Amount", amount },
            };
            NavigationService.NavigateNew(ModuleName, "AccountsPayableNavigationView", parameters);
        }

        public void CreatePaymentEnquiries(UserMenuItem item = null)
        {
            // The menu item, possibly null, is passed directly as the parameter rather than
            // wrapped in a dictionary.
            NavigationService.NavigateNew(ModuleName, "PaymentEnquiryMainView", item);
        }

        public void CreatePrePaymentInvoices(object accountingCompanyId, object voucherNumber, bool isCallFromEntity = false)
        {
            // The entity flag uses the key "IsCallFromEntity", which differs from the
            // "IsCalledFromEntity" key used by the deferred and select-for-payment methods.
            var parameters = new Dictionary<string, object>
            {
                { "Voucher", voucherNumber },
                { "CoyId", accountingCompanyId },
                { "IsCallFromEntity", isCallFromEntity },
            };
            NavigationService.NavigateNew(ModuleName, "PrePaymentInvoicesNavigationView", parameters);
        }

        public void CreatePrePaymentInvoicesNS(object accountingCompanyId)
        {
            // The company id is passed bare, not under "CoyId" as CreatePrePaymentInvoices does,
            // so the two views receive differently shaped parameters.
            NavigationService.NavigateNew(ModuleName, "PrePaymentInvoicesNSNavigationView", accountingCompanyId);
        }

        public void CrewFinalisePaymentDialogView(INavigationContext navigationContext, object selectedItems, object parameter, AccountsPaymentMethod accountsPaymentMethod)
        {
            // Same three keys as the other finalise-payment dialogs; only the view name differs.
            var parameters = new Dictionary<string, object>
            {
                { "ListOfSelectedInvoice", selectedItems },
                { "ParameterObject", parameter },
                { "AccountsPaymentMethodEnum", accountsPaymentMethod },
            };
            NavigationService.NavigateDialog(ModuleName, "CrewFinalisePaymentDialogView", navigationContext, parameters);
        }

        public void CrewPaymentOnHoldNavigation(object accountingCompanyId, object voucherNumber)
        {
            // Duplicates NavigateCrewPaymentOnHoldNavigationView key for key and view for view.
            var parameters = new Dictionary<string, object>
            {
                { "Voucher", voucherNumber },
                { "CoyId", accountingCompanyId },
            };
            NavigationService.NavigateNew(ModuleName, "CrewPaymentOnHoldNavigationView", parameters);
        }

        public void CrewPostInvoiceDialog(INavigationContext navigationContext, object parameter, string invoiceNumber, object selectedItems, Action<DateTime?> postInvoiceDateVMSave, Action<object> selectInvalidInvoices)
        {
            // The two callbacks are stored as values. PostAction receives a nullable date, and
            // SelectNonProcessedInvoicesAction receives an untyped object.
            var parameters = new Dictionary<string, object>
            {
                { "Parameter", parameter },
                { "SelectedInvoiceList", selectedItems },
                { "PostAction", postInvoiceDateVMSave },
                { "SelectNonProcessedInvoicesAction", selectInvalidInvoices },
                { "DisplayInvoiceNumber", invoiceNumber },
            };
            NavigationService.NavigateDialog(ModuleName, "CrewPostInvoiceDialogView", navigationContext, parameters);
        }

        public void CrewPostInvoiceSummaryDialogView(INavigationContext navigationContext, int selectedInvoicesCount, object successInvoiceCount, object failedInvoiceList)
        {
            // The int count is boxed, so a reader must unbox it as int; the success count and
            // failed list are passed untyped.
            var parameters = new Dictionary<string, object>
            {
                { "TotalInvoiceCount", selectedInvoicesCount },
                { "SuccessInvoiceCount", successInvoiceCount },
                { "FailedInvoiceList", failedInvoiceList },
            };
            NavigationService.NavigateDialog(ModuleName, "CrewPostInvoiceSummaryDialogView", navigationContext, parameters);
        }

        public void ElectronicPaymentsBatchStatusDialogView(INavigationContext navigationContext, bool parameter1)
        {
            // The bool itself is the navigation parameter, boxed, not a dictionary entry.
            NavigationService.NavigateDialog(ModuleName, "ElectronicPaymentsBatchStatusDialogViewModel", navigationContext, parameter1);
        }

        public void ElectronicPaymentsCoySummaryDialogView(INavigationContext navigationContext, Dictionary<string, object> parameterDictionary)
        {
            // The caller's dictionary instance is handed on as is, so the caller alone decides
            // which keys the dialog sees.
            NavigationService.NavigateDialog(ModuleName, "ElectronicPaymentsCoySummaryDialogView", navigationContext, parameterDictionary);
        }

        public void EntElectronicConfirmPaymentDialogView(INavigationContext navigationContext, Dictionary<string, object> confirmInvoicePaymentList)
        {
            // Pass-through of the caller's dictionary; no keys are added or checked here.
            NavigationService.NavigateDialog(ModuleName, "EntElectronicConfirmPaymentDialogView", navigationContext, confirmInvoicePaymentList);
        }

        public void EntManualConfirmPaymentDialogView(INavigationContext navigationContext, Dictionary<string, object> confirmInvoicePaymentList)
        {
            // Same pass-through as the electronic variant above, with the caller's dictionary
            // reaching the manual confirm view unchanged.
            NavigationService.NavigateDialog(ModuleName, "EntManualConfirmPaymentDialogView", navigationContext, confirmInvoicePaymentList);
        }

        public void FinalizeAdvanceDialog(INavigationContext navigationContext, object selectedItem, Action refreshOnChange)
        {
            // The selected item goes under "Parameter" here, whereas AddNewAgentAdvanceDialog
            // stores its item under "SelectedItem".
            var parameters = new Dictionary<string, object>
            {
                { "Parameter", selectedItem },
                { "RefreshOnChange", refreshOnChange },
            };
            NavigationService.NavigateDialog(ModuleName, "PFFinalizeAdvanceDialogView", navigationContext, parameters);
        }

        public void InvoiceCommentNSDialogView(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            NavigationService.NavigateDialog(ModuleName, "InvoiceCommentNSDialogView", navigationContext, param);
        }

        public void NavigateAPOverviewSummaryDialog(INavigationContext navigationContext, object accountingCompanyId)
        {
            // Opened as a dialog even though the view name ends in NavigationView; the company id
            // is passed bare.
            NavigationService.NavigateDialog(ModuleName, "APBankPaymentSummaryNavigationView", navigationContext, accountingCompanyId);
        }

        public void NavigateAccountsPayableCosnolidated(object accountingCompanyId = null, string selectedVessel = null, string selectedVoucher = null)
        {
            // All three values default to null and are still added, so the view always finds the
            // three keys.
            var parameters = new Dictionary<string, object>
            {
                { "AccountingCompanyId", accountingCompanyId },
                { "SelectedVessel", selectedVessel },
                { "SelectedVoucher", selectedVoucher },
            };
            // This is the only method that calls NavigateExisting rather than NavigateNew or
            // NavigateDialog.
            NavigationService.NavigateExisting(ModuleName, "AccountsPayableConsolidatedStartView", parameters);
        }

        public void NavigateBeneficiaryBankDetailView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "BeneficiaryBankDetailDialogView", navigationContext, parameters);
        }

        public void NavigateCrewFuturePostedNavigationView(object accountingCompanyId, object voucherNumber)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Voucher", voucherNumber },
                { "CoyId", accountingCompanyId },
            };
            NavigationService.NavigateNew(ModuleName, "CrewFuturePostedNavigationView", parameters);
        }

        public void NavigateCrewInvoiceDetailDialogView(INavigationContext navigationContext, object accountingCompanyId, object voucherNumber, object invoiceHeaderId, object permission)
        {
            // The permission value is stored under "AllowToCreateOrReplyToMemo" without any check
            // on its type.
            var parameters = new Dictionary<string, object>
            {
                { "AccountingCompanyId", accountingCompanyId },
                { "VoucherNo", voucherNumber },
                { "InvoiceHeaderId", invoiceHeaderId },
                { "AllowToCreateOrReplyToMemo", permission },
            };
            NavigationService.NavigateDialog(ModuleName, "CrewInvoiceDetailDialogView", navigationContext, parameters);
        }

        public void NavigateCrewPaymentOnHoldNavigationView(object accountingCompanyId, object voucherNumber)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Voucher", voucherNumber },
                { "CoyId", accountingCompanyId },
            };
            NavigationService.NavigateNew(ModuleName, "CrewPaymentOnHoldNavigationView", parameters);
        }

        public void NavigateCrewSelectForPaymentDialogView(INavigationContext navigationContext, object accountingCompanyId, object selectedItems, Action<string, string, string, bool, bool> confirmPaymentPrint, object functionalCurrency, object totalFunctionalAmount)
        {
            // The callback here is Action<string, string, string, bool, bool>, while the PF and
            // standard select-for-payment methods store Action<bool, bool, string, string, string>
            // under the same "ActionAfterSave" key. The two delegate types cannot be cast to each
            // other.
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", accountingCompanyId },
                { "ListOfSelectedInvoice", selectedItems },
                { "ActionAfterSave", confirmPaymentPrint },
                { "FunctionalCurrency", functionalCurrency },
                { "TotalFunctionalAmount", totalFunctionalAmount },
            };
            NavigationService.NavigateDialog(ModuleName, "CrewSelectForPaymentDialogView", navigationContext, parameters);
        }

        public void NavigateDiscountedInvoicesConfirmPayment(INavigationContext navigationContext, object aPPayeeAndBankWrapper, VesselEntityType coyType, InvoicePaymentTypeEnum paymentType)
        {
            // The payment type is an InvoicePaymentTypeEnum boxed under "PaymentType", whereas the
            // other confirm dialogs store an untyped object there.
            var parameters = new Dictionary<string, object>
            {
                { "APPayeeAndBankWrapper", aPPayeeAndBankWrapper },
                { "AccountingCompanyType", coyType },
                { "PaymentType", paymentType },
            };
            NavigationService.NavigateDialog(ModuleName, "DIConfirmPaymentDialogView", navigationContext, parameters);
        }

        public void NavigateDiscountedInvoicesTabs(INavigationContext navigationContext, object viewModel)
        {
            // A view model instance is passed as the parameter itself, so the dialog works on the
            // caller's object.
            NavigationService.NavigateDialog(ModuleName, "DiscountedInvoicesTabsView", navigationContext, viewModel);
        }

        public void NavigatePFAgentPaymentBalance(INavigationContext navigationContext, object selectedVessel = null)
        {
            // selectedVessel defaults to null and is then passed on as a null parameter.
            NavigationService.NavigateDialog(ModuleName, "PFAgentsPaymentBalDialogView", navigationContext, selectedVessel);
        }

        public void NavigatePFPostBunkerUsage(INavigationContext navigationContext)
        {
            // Uses the overload with no parameter argument.
            NavigationService.NavigateDialog(ModuleName, "PFPostBunkerUsageStartView", navigationContext);
        }

        public void NavigatePFSelectForPayment(INavigationContext navigationContext, object accountingCompanyID, object selectedItems, Action<bool, bool, string, string, string> confirmPaymentPrint, object funCurr, object totalFunctionalAmount)
        {
            // Same five keys as NavigateCrewSelectForPaymentDialogView, but with the bool-first
            // callback signature.
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", accountingCompanyID },
                { "ListOfSelectedInvoice", selectedItems },
                { "ActionAfterSave", confirmPaymentPrint },
                { "FunctionalCurrency", funCurr },
                { "TotalFunctionalAmount", totalFunctionalAmount },
            };
            NavigationService.NavigateDialog(ModuleName, "PFSelectForPaymentDialogView", navigationContext, parameters);
        }

        public void NavigatePFTransferToBalance(INavigationContext navigationContext, object selectedItem, Action<DateTime> transferToAgentBalance)
        {
            // The posting-date callback takes a non-nullable DateTime, unlike the post-invoice
            // callbacks, which take DateTime?.
            var parameters = new Dictionary<string, object>
            {
                { "ParameterObject", selectedItem },
                { "PostingDateAction", transferToAgentBalance },
            };
            NavigationService.NavigateDialog(ModuleName, "PFAgentsBalanceDialogView", navigationContext, parameters);
        }

        public void NavigateSelectForPayment(INavigationContext navigationContext, object accountingCompanyId, object availableForPostingWrapper, Action<bool, bool, string, string, string> confirmPaymentPrint, object functionalCurrency, object totalFunctionalAmount, bool isCalledFromEntity)
        {
            // Adds "IsCalledFromEntity" to the five keys used by the PF and crew variants.
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", accountingCompanyId },
                { "ListOfSelectedInvoice", availableForPostingWrapper },
                { "ActionAfterSave", confirmPaymentPrint },
                { "FunctionalCurrency", functionalCurrency },
                { "TotalFunctionalAmount", totalFunctionalAmount },
                { "IsCalledFromEntity", isCalledFromEntity },
            };
            NavigationService.NavigateDialog(ModuleName, "SelectForPaymentDialogView", navigationContext, parameters);
        }

        public void NavigateSelectForPaymentNS(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // The caller-built dictionary is sent unchanged to the NS select-for-payment dialog.
            NavigationService.NavigateDialog(ModuleName, "SelectForPaymentNSDialogView", navigationContext, parameters);
        }

        public void NavigateSelectSupplierForPayDialog(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            // Pass-through; the supplier selection dialog reads whatever keys the caller placed in
            // the dictionary.
            NavigationService.NavigateDialog(ModuleName, "APSelectForPaySupplierView", navigationContext, parameter);
        }

        public void NavigateToAccountsPayableFromElectronicPaymentsBatchProcess(Dictionary<string, object> parameter)
        {
            // Opens the same view as CreatePayableAccounts, but with the caller's dictionary in
            // place of the VesselDetails, VoucherNumber and Amount entries built there.
            NavigationService.NavigateNew(ModuleName, "AccountsPayableNavigationView", parameter);
        }

        public void NavigateToBankLinksDialog(INavigationContext navigationContext)
        {
            // No parameter is sent, and the view name contains spaces that must match its
            // registration exactly.
            NavigationService.NavigateDialog(ModuleName, "Bank Links Dialog View", navigationContext);
        }

        public void NavigateToCrewAccountsPayableFromElectronicPayments(Dictionary<string, object> parameter)
        {
            // Same view as CreateCrewPayableAccounts, fed by a caller-built dictionary instead.
            NavigationService.NavigateNew(ModuleName, "VesselCrewAccountsPayableNavigationView", parameter);
        }

        public void NavigateToDisputeAPInvoiceDialog(INavigationContext navigationContext, Dictionary<string, object> navigationParameter)
        {
            // The dispute dialog receives the caller's dictionary as is.
            NavigationService.NavigateDialog(ModuleName, "DisputeAPInvoiceView", navigationContext, navigationParameter);
        }

        public void NavigateToDownloadPaymentFileDialog(INavigationContext navigationContext, bool isCalledFromEntity = false, bool isCalledFromConsolidated = false)
        {
            // Both flags are always present as boxed bools, false unless the caller sets them.
            var parameters = new Dictionary<string, object>
            {
                { "IsCalledFromEntity", isCalledFromEntity },
                { "IsCalledFromConsolidated", isCalledFromConsolidated },
            };
            NavigationService.NavigateDialog(ModuleName, "DownloadPaymentFileDialogView", navigationContext, parameters);
        }

        public void NavigateToElectronicPaymentsBatchProcessing(INavigationContext navigationContext)
        {
            // Opens the batch processing dialog with no parameter.
            NavigationService.NavigateDialog(ModuleName, "ElectronicPaymentsBatchProcessingView", navigationContext);
        }

        public void NavigateToEntityAccountsPayableFromElectronicPayments(Dictionary<string, object> parameterDictionary)
        {
            // Same view as CreateEntityPayableAccounts, using the caller's dictionary instead of
            // the three keys built there.
            NavigationService.NavigateNew(ModuleName, "AccountsPayableEntityNavigationView", parameterDictionary);
        }

        public void NavigateToEntityElectronicPaymentsBatchProcessing(INavigationContext navigationContext)
        {
            // Entity counterpart of the batch processing dialog, also sent with no parameter.
            NavigationService.NavigateDialog(ModuleName, "EntityElectronicPaymentsBatchProcessingView", navigationContext);
        }

        public void NavigateToImportFileUpload(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // The caller's dictionary goes to the upload dialog unchanged.
            NavigationService.NavigateDialog(ModuleName, "ImportFileUploadDialogView", navigationContext, parameters);
        }

        public void NavigateToMatchPayments(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            // Pass-through of the caller's dictionary to the match payments dialog.
            NavigationService.NavigateDialog(ModuleName, "MatchPaymentsDialogView", navigationContext, parameter);
        }

        public void NavigateToTransferFilesDialog(INavigationContext navigationContext)
        {
            // Parameterless; the view name contains spaces, as do the other transfer-files views
            // in this class.
            NavigationService.NavigateDialog(ModuleName, "Transfer Files Dialog View", navigationContext);
        }

        public void PostAndUpdateAgentDisbDialog(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            // Agent disbursement posting receives the caller's dictionary unchanged.
            NavigationService.NavigateDialog(ModuleName, "PostAndUpdateAgentDisbDialogView", navigationContext, parameter);
        }

        public void PostAndUpdateDisbDialog(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            // Pass-through counterpart of PostAndUpdateAgentDisbDialog for its own view.
            NavigationService.NavigateDialog(ModuleName, "PostAndUpdateDisbDialogView", navigationContext, parameter);
        }

        public void PostBunkerUsageDialog(INavigationContext navigationContext, object selectedAcountingCompanyPreviewWrapperViewModel, object selectedItems, Action<EvraTo.Contracts.Custom.Accounts.DisbPostInvRequest> postBunkerUsageDate)
        {
            // The callback takes a DisbPostInvRequest, so the dialog hands back a request object
            // rather than a bare date as the post-invoice callbacks do.
            var parameters = new Dictionary<string, object>
            {
                { "Parameter", selectedAcountingCompanyPreviewWrapperViewModel },
                { "SelectedInvoiceList", selectedItems },
                { "PostBunkerUsageAction", postBunkerUsageDate },
            };
            NavigationService.NavigateDialog(ModuleName, "PFBunkerUsageDialogView", navigationContext, parameters);
        }

        public void PostInvoiceDialog(INavigationContext navigationContext, object parameter, object invoiceNumber, object selectedItems, Action<DateTime?> postInvoiceDateVMSave, Action<object> selectInvalidInvoices)
        {
            // invoiceNumber is typed object here but string in CrewPostInvoiceDialog; both are
            // stored under "DisplayInvoiceNumber".
            var parameters = new Dictionary<string, object>
            {
                { "Parameter", parameter },
                { "SelectedInvoiceList", selectedItems },
                { "PostAction", postInvoiceDateVMSave },
                { "SelectNonProcessedInvoicesAction", selectInvalidInvoices },
                { "DisplayInvoiceNumber", invoiceNumber },
            };
            NavigationService.NavigateDialog(ModuleName, "PostInvoiceView", navigationContext, parameters);
        }

        public void PostInvoiceDisbDialog(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            // The view name lacks the usual View suffix and is matched as written.
            NavigationService.NavigateDialog(ModuleName, "PostInvoiceDisbDialog", navigationContext, param);
        }

        public void PostInvoiceNSDialogView(INavigationContext navigationContext, object parameter, object voucherNumber, object selectedItems, object postInvoiceDateVMSave, Action<object> selectInvalidInvoices)
        {
            // postInvoiceDateVMSave is typed object here, so any value or delegate type can end up
            // under "PostAction".
            var parameters = new Dictionary<string, object>
            {
                { "Parameter", parameter },
                { "SelectedInvoiceList", selectedItems },
                { "PostAction", postInvoiceDateVMSave },
                { "SelectNonProcessedInvoicesAction", selectInvalidInvoices },
                { "DisplayInvoiceNumber", voucherNumber },
            };
            NavigationService.NavigateDialog(ModuleName, "PostInvoiceNSDialogView", navigationContext, parameters);
        }

        public void PostInvoiceSummaryNSDialogView(INavigationContext navigationContext, Dictionary<string, object> inputParameter)
        {
            // The summary dialog gets the caller's dictionary unchanged.
            NavigationService.NavigateDialog(ModuleName, "PostInvoiceSummaryNSDialogView", navigationContext, inputParameter);
        }

        public void SchedulePaymentDateDialog(INavigationContext navigationContext, Dictionary<string, object> param, Action search)
        {
            // Copies param into a new dictionary, so the caller's dictionary is left untouched.
            // For example, {"CoyId": 5} becomes {"CoyId": 5, "RefreshAction": search} here. A null
            // param throws ArgumentNullException, and a param that already holds "RefreshAction"
            // throws ArgumentException when the initializer adds the key.
            var parameters = new Dictionary<string, object>(param)
            {
                { "RefreshAction", search },
            };
            NavigationService.NavigateDialog(ModuleName, "SchedulePaymentDateDialogView", navigationContext, parameters);
        }
    }
}
