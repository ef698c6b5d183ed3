/*
 * Declares the ledger navigation contract, whose members ask an implementation to create ledger
 * entries or open ledger views, dialogs, reports and exports. These cover vessel, entity,
 * consolidated and inter-company ledgers. Some members take only an entity object and an
 * identifier string, and the rest take an INavigationContext with ids, DTOs, untyped objects or
 * Dictionary<string, object> parameters. Many members also pass Action callbacks, such as the
 * save, date and split actions, so the opened dialog can report results back. The interface holds
 * no state and needs no call order.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Ledger
{
  public interface ILedgerNavigation
  {
    /// <summary>
    /// entityIdentifier is required here. The previous-year journal and reversal members below
    /// default it to null, so callers may omit it there.
    /// </summary>
    void CreateVesselAccountLedger(object entity, string entityIdentifier);

    void CreateVesselPreviousYearJournalLedger(object entity, string entityIdentifier = null);

    void CreateVesselPreviousYearReversalLedger(object entity, string entityIdentifier = null);

    /// <summary>
    /// callingView is passed as an untyped object, so the implementation decides how to use it.
    /// </summary>
    void JournalLedgerNavigation(string accountingCompanyId, string voucherId, object callingView);
    
    void CreateReversalAccountLedger(object entity, string entityIdentifier);

    void OpenVesselAccountLedger();

    /// <summary>
    /// coyId is typed as object, and the bool selects the entity accounting company path.
    /// </summary>
    void OpenSearchVoucherTransactionDetail(object coyId, bool isEntityAccountingCompany);

    void OpenVesselPurchaseLedger();

    void OpenEntitySalesLedger();

    void LedgerNavigationRecentVouchers(INavigationContext navigationContext, AccountingCompanyType accountingCompanyType);

    /// <summary>
    /// replyToMemoId lets the caller pass an existing memo id. The two bools control the approver
    /// option and whether entityOrVesselName refers to a vessel.
    /// </summary>
    void CreateLedgerMemoNavigation(INavigationContext context, string accountingCompanyId, string voucherId, string replyToMemoId, bool showApproverOption, bool isVessel, string entityOrVesselName);

    void AddAttachmentLedgerNavigation(INavigationContext context, string coyId, string voucherNo, object voucherHeader, IEnumerable<string> fileNames);

    void OpenEntityPurchaseLedger();

    void OpenEntityGenealLedger();

    void GeneralLedgerReportView(INavigationContext navigationContext, AccCompanyDetail accoutingCompanyDetails, string title, string entityOrVesselName, bool isVessel);

    void NRSGeneralLedgerReportView(INavigationContext navigationContext);

    void AddEditLedgerRecoveryDialogView(INavigationContext navigationContext, string selectedDetailLineId, object selectedVoucherLine, string chhId, string coyId, string curId, string customerCompany);

    void AddEditEntityLedgerRecoveryDialogView(INavigationContext navigationContext, string selectedDetailLineId, object selectedVoucherLine, string chhId, string coyId, string curId, string customerCompany, string coyCurr, bool notValidForRR, bool isInViewMode);

    /// <summary>
    /// The totals are nullable decimals, so a caller may pass null when a balance is not available.
    /// </summary>
    void AuxAccountBalanceDialogView(INavigationContext navigationContext, AuxDetailRequest auxRequest, string coyAndCoyDisplayName, decimal? totalOriginalBalance, decimal? totalBaseBalance, string baseCurrency, string accountDescription, string accountType);

    void EntityAuxAccountBalanceDialogView(INavigationContext navigationContext, AuxDetailRequest auxRequest, string coyAndCoyDisplayName, decimal? totalOriginalBalance, decimal? totalBaseBalance, string baseCurrency, string accountDescription, string accountType);

    /// <summary>
    /// The two AddVoucherHeaderDocumentView overloads differ only by the trailing callingView.
    /// Callers with no calling view use this shorter one.
    /// </summary>
    void AddVoucherHeaderDocumentView(INavigationContext navigationContext, object docList, AccountingCompanyType accountingCompanyType);

    void AddVoucherHeaderDocumentView(INavigationContext navigationContext, object docList, AccountingCompanyType accountingCompanyType, object callingView);

    void TransactionVesselAccountLedgerNavigation(object parameter);

    void TransactionEntityAccountLedgerNavigation(object parameter);

    void CopyEditTransactionDialogView(INavigationContext context, AccCompanyDetail accoutingCompanyDetails, AccountingCompanyPreview accCompPreview, string title);

    void TransactionEditDialogueView(INavigationContext context, GeneralLedgerTransactionDetail transaction, Action saveExecutedAction, bool canEdit, AccountingCompanyType coyType, bool isJournalType, object accountingCompanyDetails);

    void EntityTransactionEditDialogView(INavigationContext context, string gltId, Action saveExecutedAction, bool canEdit, bool isJournalType, object accountingCompanyDetails);

    void LedgerEntryEditDateView(INavigationContext NavigationContext, DateTime? accountingCompanyLedgerCutoffDate, Action<DateTime> dateSavedAction, object callingView, bool isReversal);
    
    void EntityLedgerEntryEditDateView(INavigationContext NavigationContext, Dictionary<string,object> parameters, Action<DateTime,string,object> dateSavedAction);

    void LedgerEntrySplitView(INavigationContext NavigationContext, object items, AccCompanyDetail accountingCompany,string voucherNumber, object splitHeader);

    void EntityLedgerEntrySplitView(INavigationContext NavigationContext, object items, AccCompanyDetail accountingCompany, string voucherNumber, object splitHeader);

    void ViewSalesInvoiceDialogView(INavigationContext NavigationContext, Dictionary<string, object> parameters);

    void LedgerEntryAlternativeRatesView(INavigationContext NavigationContext, object Items, object alternatives, Action alternateRateSuccessfulAction);

    void TransactionListDialogView(INavigationContext NavigationContext, object selectedAux, AuxDetailRequest auxDetailRequest, string accountDescription);

    void EntityTransactionListDialogView(INavigationContext NavigationContext, object selectedAux, AuxDetailRequest auxDetailRequest, string accountDescription, string accountType);

    /// <summary>
    /// closedAction takes a string and two bools, and exportAction takes a bool. The meaning of
    /// each position is fixed by the implementation, so callers must match its order.
    /// </summary>
    void SaveDataEntry(INavigationContext navigationContext, object summary, Action<string, bool, bool> closedAction, Action<bool> exportAction);

    void OpenVesselSalesLedger(object parameter);

    /// <summary>
    /// isCrewLedgerView distinguishes the crew-ledger call from the standard purchase-ledger export
    /// through the same member.
    /// </summary>
    void NavigatePLAllOfficesExport(INavigationContext navigationContext, bool isCrewLedgerView);

    void NavigateALAllOfficesExport(INavigationContext navigationContext);

    void NavigateToCalculatorDialog(INavigationContext navigationContext);
    void NavigateEntitySalesLedger(object parameter);
    void SalesLedgerInvoicesListDailogView(INavigationContext NavigationContext, object request);
    void StatementGroupMaintainerDailogView(INavigationContext NavigationContext, object request);
    void AddEditStatementGroupDialogView(INavigationContext NavigationContext, object request);
    void EntityPurchaseLedgerInvoicesListDialogView(INavigationContext NavigationContext, object request);
    void CustomerStatementReportDialogView(INavigationContext NavigationContext, object request);

    void CreateBankVoucher(object entity, string entityIdentifier);

    /// <summary>
    /// viewName selects which dialog to open by string, so a caller that passes a name the
    /// implementation does not recognise gets no compile-time error.
    /// </summary>
    void NavigateDialogByViewName(INavigationContext NavigationContext, object parameter, string viewName);

    void NavigateGenerateEntityPrepamentDialog(INavigationContext NavigationContext, Dictionary<string, object> parameter);

    void VoyageCostCenterDialogView(INavigationContext navigationContext, Dictionary<string, object> param);

    void VoyageTransListView(INavigationContext navigationContext, GLTransactionFilter filter);

    void NavigateVesselAddPromiseDateDialog(INavigationContext NavigationContext, object parameter);

    void FundRequestJournalDialog(INavigationContext navigationContext, object parameter);

    void NavigateCreateRecurringJournalsDialog(INavigationContext navigationContext, object parameter);

    void NavigateBankFileDetailDialogView(INavigationContext navigationContext, object parameter);

    /// <summary>
    /// All four values are strings: the transaction id, account number, account description and
    /// company id, in that order.
    /// </summary>
    void NavigateEntityGLTransactionModifyAllAuxDialog(INavigationContext navigationContext, string transactionId, string accountNo, string accIdDesc, string coyId);

    void ViewPaymentHistoryDialogView(INavigationContext NavigationContext, object request);

    /// <summary>
    /// saveAction receives two strings from the dialog.
    /// </summary>
    void NavigatePostToLedgerDialogView(INavigationContext navigationContext, string bankFileRef, Action<string, string> saveAction);

    void ConsolidatedVoucherActionsDialogView(INavigationContext context, AccCompanyDetail accoutingCompanyDetails, AccountingCompanyPreview accCompPreview, string title);

    void ConsolidatedGLCoyListingDialogView(INavigationContext context, object request);

    /// <summary>
    /// Like OpenSearchVoucherTransactionDetail, this takes coyId as object, but it has no entity
    /// flag and no context.
    /// </summary>
    void SearchVoucherConsoTransactionDetail(object coyId);

    void CreateVesselAccountConsolidatedLedger(object entity, string entityIdentifier);

    void CreateReversalAccountConsolidatedLedger(object entity, string entityIdentifier);

    void VesPurchaseLedgerConsInvoiceListDialogView(INavigationContext NavigationContext, object request);

    void SalesLedgerConsolidatedInvListDailogView(INavigationContext NavigationContext, object parameter);

    void CreateInterCompanyLedger(object entity, string entityIdentifier);
    void ShowIntercoVouchersSummaryDailogView(INavigationContext NavigationContext, object parameter);

    void PrepamentsConsolidatedDialogView(INavigationContext NavigationContext, Dictionary<string,object> parameter);

    void GenerateConsolidatedPrepamentDialog(INavigationContext NavigationContext, Dictionary<string, object> parameter);

    /// <summary>
    /// voucherStatus is nullable. displayAlertAfterSave receives the list of
    /// InterCoGLVoucherResponse results together with a bool, and exportAction receives a bool.
    /// </summary>
    void SaveInterCoDataEntry(INavigationContext navigationContext, IntercoGeneralLedgerVoucherRequest saveVoucherRequest, AccCompanyDetail accoutingCompanyDetails,
      int voucherDocumentCount, Nullable<GLVoucherStatus> voucherStatus, Action<List<InterCoGLVoucherResponse>, bool> displayAlertAfterSave, Action<bool> exportAction);

    void OpenVesselPurchaseLedgerConsolidated(INavigationContext navigationContext);

    void OpenVesselSalesLedgerConsolidated(INavigationContext navigationContext);

    void OpenVesselGeneralLedgerConsolidated(INavigationContext navigationContext);

    void CustomerStatementReportConsolidatedDialogView(INavigationContext NavigationContext, object request);

    void ViewInvoiceConsolidatedDialogView(INavigationContext NavigationContext, Dictionary<string, object> parameters);

    void PLExportReportDialogView(INavigationContext navigationContext);
    void SLExportReportDialogView(INavigationContext navigationContext);
    /// <summary>
    /// This takes no context or parameters, like the other parameterless Open members above.
    /// </summary>
    void OpenVesselCrewLedger();
  }
}
