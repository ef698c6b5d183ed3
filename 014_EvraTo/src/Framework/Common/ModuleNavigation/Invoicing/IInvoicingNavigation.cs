/*
 * Declares the invoicing navigation contract: each member asks an implementation to open an
 * invoicing view or dialog, and callers depend only on this interface. Most members take an
 * INavigationContext plus identifiers, typed DTOs, or loosely typed object and Dictionary
 * parameters. For the loose parameters, the caller and the implementation must agree on the
 * runtime types and keys, because the compiler cannot check them. Many members also take Action or
 * Action<T> callbacks, through which the opened view can hand results or refresh requests back to
 * the caller. The interface holds no state and imposes no call order.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using System;
using EvraTo.Framework.Common.Model.Analysis;

namespace EvraTo.Framework.Common.ModuleNavigation.Invoicing
{
  /// <summary>
  /// Entity-prefixed members generally mirror a vessel-side member but with a narrower or different
  /// parameter list, so the two cannot be swapped at a call site.
  /// </summary>
  public interface IInvoicingNavigation
  {
    void InvoicingNavigateInvoiceSearch();
    void NavigateSeafarerSuspenseJournal();
    void InvoicingNavigateInvoiceManagement(object parameter, string selectedVoucher, List<InvoiceApprovalStatus> invoiceStatus, bool showAgedInvoices, bool showAllDepartments);
    void InvoicingNavigateInvoiceManagement(object parameter, string selectedVoucher, List<InvoiceApprovalStatus> invoiceStatus, bool showAgedInvoices, bool showAllDepartments, object treeSelection, AwaitingApprovalInvoiceTypeEnum awaitingApprovalInvoiceType);
    /// <summary>
    /// This uses a separate name instead of another overload. Its sixth parameter is a bool and not
    /// an enum, so resolving it as a seventh overload would be easy to confuse with the others.
    /// </summary>
    void NavigateToInvoiceManagement(object parameter, string selectedVoucher, List<InvoiceApprovalStatus> invoiceStatus, bool showAgedInvoices, bool showAllDepartments, bool isCompratorInvoice);
    void InvoicingNavigateInvoiceManagement(object parameter, string selectedVoucher, List<InvoiceApprovalStatus> invoiceStatus, bool showAgedInvoices, bool showAllDepartments, AwaitingApprovalInvoiceTypeEnum awaitingApprovalInvoiceType);
    void InvoicingNavigateEntityInvoiceManagement(object parameter);
    /// <summary>
    /// This takes only a company id string and no INavigationContext, unlike the dialog-style
    /// members below that need one.
    /// </summary>
    void NavigateInvoiceComparator(string coyId);
    void InvoicingNavigateChangeRouting(INavigationContext navigationContext, List<InvoiceForApproval> invoiceList);

    /// <summary>
    /// This has the same shape as InvoicingNavigateChangeRouting, but its list holds
    /// EntityCostApprovalDetailsResult instead of InvoiceForApproval, so the two lists are not
    /// interchangeable.
    /// </summary>
    void EntityInvoicingNavigateChangeRouting(INavigationContext navigationContext, List<EntityCostApprovalDetailsResult> invoiceList);
    /// <summary>
    /// refreshInvoiceList is handed to the implementation so that the calling list can be
    /// refreshed. Whether and when it runs is decided by the implementation. isEntity selects the
    /// entity path within the same member.
    /// </summary>
    void InvoicingNavigateDisputeInvoice(INavigationContext navigationContext, InvoiceForApproval selectedInvoice, bool isDisputeResolved, string vesselName, string invoiceTitle, bool isEntity, Action refreshInvoiceList);
    /// <summary>
    /// Several adjacent bool parameters are positional. If a caller swaps two of them, the code
    /// still compiles but the flags are applied in the wrong order, so named arguments are worth
    /// using here.
    /// </summary>
    void InvoicingNavigateEditInvoice(INavigationContext navigationContext, string accountingCompanyId, string voucherNumber, string invoiceNumber, InvoiceApprovalStatus groupApprovalStatus,
                                      bool isCopyToCreditNote, bool isCalledForEntitynvoiceManagement, bool IsInvoiceCreatedInInvoiceApproval, string ettId, bool normalToMultiTypeChange);
    void EntityInvoicingNavigateEditInvoice(INavigationContext navigationContext, string accountingCompanyId, string voucherNumber, string invoiceNumber,
                                     InvoiceApprovalStatus groupApprovalStatus, bool isCopyToCreditNote, bool IsInvoiceCreatedInInvoiceApproval);
    /// <summary>
    /// coyType is typed as object, so the implementation must cast it. invoiceSourceType carries
    /// the same enum used by the invoice-management overloads.
    /// </summary>
    void NavigateAllocateAccount(INavigationContext navigationContext, string accountingCompanyId, string voucherNumber, string invoiceNumber, InvoiceApprovalStatus groupApprovalStatus, object coyType, AwaitingApprovalInvoiceTypeEnum invoiceSourceType);
    void EntityAllocateAccountDialogView(INavigationContext navigationContext, string accountingCompanyId, string voucherNumber, string invoiceNumber,
                                         InvoiceApprovalStatus groupApprovalStatus, AwaitingApprovalInvoiceTypeEnum invoiceSourceType);
    void InvoicingNavigateRegisterInvoice(INavigationContext navigationContext, string title, bool isCalledForEntitynvoiceManagement, object parameter, bool isMultiInvoiceNonPo);
    void EntityInvoicingNavigateRegisterInvoice(INavigationContext navigationContext, string title, object parameter);
    void NavigateAddEditCommitmentsDialogView(INavigationContext navigationContext, object parameter);
    void InvoicingApproveInvoice(INavigationContext navigationContext, object approveInvoiceParameters);
    /// <summary>
    /// The two int limits are passed separately for invoices and credit notes. listOfInvoices is
    /// untyped, so its element type is a contract between the caller and the implementation.
    /// </summary>
    void EntityInvoicingApproveInvoice(INavigationContext navigationContext, InvoiceStatus status, object listOfInvoices, int usersMaxLimitForAuthInvoice, int usersMaxLimitForAuthCreditNote);
    void InvoicingAuthoriseDisputeInvoice(INavigationContext context, InvoiceComparatorDetail selectedInvoice, bool isAuthorised, Action refreshComparatorList);
    void InvoicingProcessInvoice(INavigationContext navigationContext, string invoiceId, PurchaseOrderStage stage, Action refreshComparatorList);
    void EntityInvoicingViewInvoiceOrderDetail(INavigationContext navigationContext, string invoiceId);
    void NavigateInvoiceComparatorReport(INavigationContext navigationContext);
    void NavigateExceptionInvoiceReport(INavigationContext navigationContext);
    void InvoicingDeleteInvoice(INavigationContext context, InvoiceComparatorDetail selectedInvoice, Action refreshComparatorList);
    void AddEditRecoveryLinesDialogView(INavigationContext navigationContext, string selectedDetailLineId, object recoveryLines, string chhId, string coyId, string curId, string description, decimal? amount, string customerCompany);
    /// <summary>
    /// Compared with AddEditRecoveryLinesDialogView, this adds a separate coyCurrId and a
    /// deletedRecovery callback. It also takes a hasRecoveryLines flag, the crew-specific account
    /// type lookups and the line details. amount is nullable in both members.
    /// </summary>
    void EntityAddEditRecoveryLinesDialogView(INavigationContext navigationContext, string selectedDetailLineId, object recoveryLines, string chhId, string coyId, string curId, string coyCurrId, string description, decimal? amount,
                                              string customerCompany, Action<object> deletedRecovery, bool hasRecoveryLines, List<FNAttributeLookupCodeDetails> crewSpecificAccountType, InvoiceDetailEditEntityResponse lineDeatils);
    void EntityAddEditRechargeLinesDialogView(INavigationContext navigationContext, string rechargeCompanyCode, string rechargeCompanyType,bool allowRecharge,string customerCompany);
    void NavigateToEditComparatorInvoice(INavigationContext navigationContext, string InvoiceId,bool isFreightOrder,Action refreshComparatorList);
    /// <summary>
    /// Dictionary&lt;string, object&gt; parameters have no compile-time keys. A missing or
    /// misspelled key, or a value of the wrong type, surfaces only inside the implementation.
    /// </summary>
    void NavigateToAgentAdvances(INavigationContext navigationContext, Dictionary<string,object> parameter);
    /// <summary>
    /// selectionAction receives the chosen item as an object, and selectedAdvances lets the caller
    /// pass an existing selection in.
    /// </summary>
    void AgentAdvancesLookupView(INavigationContext navigationContext, string currencyId, Action<object> selectionAction, object parameter, object selectedAdvances);
    void NavigateInvoiceComparatorAnalysisView();
    void NavigateDisputedIncoicesView();
    void NavigateToAddEditSalesARDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter);
    void NavigatePurchasingInvoiceAnalysisView();
    void NavigateToEditCrewInvoiceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter);

    void ReplaceAccountCodesDialogView(INavigationContext navigationContext, object parameter);
    void EntityReplaceAccountCodesDialogViewModel(INavigationContext navigationContext, object parameter);
    void NavigateToPendingInvoicesReportView(INavigationContext navigationContext);
    void EntityDisputeNonPOInvoiceDialogView(INavigationContext navigationContext, EntityCostApprovalDetailsResult selectedInvoice, bool isDisputeResolved, string entityCompanyName, string invoiceTitle, Action refreshInvoiceList);
    void NavigateToEditEntityComparatorInvoice(INavigationContext navigationContext, string InvoiceId, string accountingCompanyId, Action<string> refreshComparatorList);
    void NavigateEntityAuthoriseDisputeComparator(INavigationContext navigationContext, Dictionary<string, object> parameter);
    void NavigateEntityProcessComparator(INavigationContext navigationContext, Dictionary<string, object> parameter);
    void NavigateEntityDeleteComparator(INavigationContext navigationContext, Dictionary<string, object> parameter);
    void NavigateEntityInvoiceSearchView();
    void NavigateEntityCostApprovalOverview(object parameter);
    void NavigateEntityAddNonPoDocument(INavigationContext navigationContext, Dictionary<string, object> parameter);
    void NavigateEntityEditUnmatchedInvoiceView(INavigationContext context, string invoiceId, Action<string> refresh);
    void EntityUnmatchedViewOrderDialogView(INavigationContext navigationContext, object parameter);
    void NavigateOcrDocValidationInfoDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter);
    void InvoicingApproveInvoiceForNonPO(INavigationContext navigationContext, InvoiceStatus status, object selectedInvoice);
    void NavigateSeafarerRecoveries();
    /// <summary>
    /// The errors arrive as a string-to-string dictionary. onSaveSummaryDialogClose gives the
    /// implementation a hook to call when the summary dialog closes.
    /// </summary>
    void NavigateSaveSeafarerRecoverySummary(INavigationContext navigationContext, Dictionary<string, string> saveRecoveryErrors, Action onSaveSummaryDialogClose);
    void NavigateSeafarerRecoveryAuditLogsDialog(INavigationContext navigationContext, Dictionary<string, object> parameter);
    void NavigateSeafarerRecoveryLinkInvoiceDetailDialog(INavigationContext navigationContext, string coyId, string voucherNumber, List<Tuple<string, string>> recoveryList);
    /// <summary>
    /// onSeafarerRecoveryConsumed receives a List of consume lines, which lets the dialog return
    /// the caller's updated selection through the callback.
    /// </summary>
    void NavigateSeafarerRecoveriesDialog(INavigationContext navigationContext, 
                                          InvoiceDetailEditEntityResponse lineDeatils, 
                                          List<SeafarerRecoveryDetailsForConsumeResponse> seafarerRecoveryConsumeLines, 
                                          Action<List<SeafarerRecoveryDetailsForConsumeResponse>> onSeafarerRecoveryConsumed,
                                          bool isSeafarerRecoverySelected);
    /// <summary>
    /// oahId is declared as an Action&lt;string&gt; callback rather than an id value.
    /// transactionMonth is nullable, so implementations have to handle a missing month.
    /// </summary>
    void NavigateReviewSubmittedVcaDialog(INavigationContext navigationContext, string accountHeaderId, string vesselId, string currencyDesc, 
                                          DateTime? transactionMonth, string period, Action<string> oahId); 
                                               
    void NavigateSeafarerRecoveryDuplicatesDialog(INavigationContext navigationContext, object parameter, string invoiceStatusDesc);
    void InvoicingNavigateCreateInvoice(INavigationContext navigationContext, object createInvoiceParameters);
    void NavigateCashAccountApprovedLogDetailsDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
    void NavigateSeafarerRecoveryEditCompanyDialog(INavigationContext navigationContext, object parameter, Action refreshList, bool isVesselAuxAvailable);
    void NavigateSeafarerRecoveryEditPcnDialog(INavigationContext navigationContext, object parameter, Action refreshList);
    void NavigateSeafarerRecoveryApplyCopyDialog(INavigationContext navigationContext, object selectedItems, object selectedCopyItem, Action refreshList);
    /// <summary>
    /// selectedInvoices is untyped, so the implementation must cast it to the collection type the
    /// caller actually sends.
    /// </summary>
    void NavigateMultiAllocateAccount(INavigationContext navigationContext, object selectedInvoices);
    void NavigateCopyVesselCashAccountsDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
    void VesselCashAccountCodeValidationDialogView(INavigationContext navigationContext, object parameters);
  }
}
