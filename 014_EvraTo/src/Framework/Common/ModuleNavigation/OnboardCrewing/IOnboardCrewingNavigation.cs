/*
 * Declares the navigation contract for the onboard-crewing screens, covering crew records, crew
 * changes, allotments, accounts, appraisals, crew teams and attachments. Every member returns
 * void, so a call yields nothing directly, and any outcome depends on what an implementation does
 * with the context and arguments it receives. All but two members take an INavigationContext
 * first. The arguments that follow are a typed start parameter, a loosely typed object payload, or
 * explicit values such as vessel, crew and transaction ids and dates.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing
{
    /// <summary>
    /// An implementer must supply every member. Arguments typed as object are not checked by the
    /// compiler, so the payload shape each target view expects is agreed between caller and
    /// implementation rather than enforced here.
    /// </summary>
    public interface IOnboardCrewingNavigation
    {
        void CopyAllotmentNavigation(INavigationContext context, OnboardCrewingStartParameter parameter);
        /// <summary>
        /// One of the two members with no INavigationContext, so the caller has no say in which
        /// context the view opens.
        /// </summary>
        void CrewDetailsNavigation(OnboardCrewingStartParameter parameter);
        void ReopenAppraisalNavigation(INavigationContext context,OnboardCrewingStartParameter parameter);
        /// <summary>
        /// Receipts and payments share an identical signature. A null startDate lets a caller omit
        /// the date, and the trailing object carries any further payload.
        /// </summary>
        void NavigateAccountingReceiptsNavigationView(INavigationContext navigationContext, string vesselId, OBAccountType accountType, string transactionId, DateTime? startDate, object parameters);
        void NavigateAccountingPaymentsNavigationView(INavigationContext navigationContext, string vesselId, OBAccountType accountType, string transactionId, DateTime? startDate, object parameters);
        void NavigateToSalesToCrew(INavigationContext navigationContext, object parameters);
        void CrewChangeNavigation(INavigationContext navigationContext, object parameter);
        void UnsyncCrewChangeNavigation(INavigationContext navigationContext, object parameter);
        void AddCrewNavigation(INavigationContext navigationContext, object parameter);
        void ManageCrewNavigation(INavigationContext navigationContext, object parameter);
        void ManageCrewDocumentNavigation(INavigationContext navigationContext, object parameter);
        void EditCrewNavigation(INavigationContext navigationContext, object parameter);
        void DeactivateCrewNavigation(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Three ids are all plain strings in a fixed order (transaction type, transaction,
        /// vessel), so a swapped pair still compiles.
        /// </summary>
        void TransferToGalleyNavigation(INavigationContext navigationContext, string TransactionTypeId, string transactionId, string vesselId, DateTime? startDate, object parameters);
        /// <summary>
        /// Takes ten positional arguments, three of them bool (saleType, inEditMode,
        /// isSlopchestSalesOthersPayments). Passing two bools in the wrong order compiles without
        /// any error, so call sites must follow this order exactly.
        /// </summary>
        void SalesToCharteresAndOwnersNavigation(INavigationContext navigationContext, string vesselId, bool saleType, string transactionId, bool inEditMode, OBAccountType accountType, OBTransactionType transactionType, DateTime? selectedMonth, string vesselCurrency, bool isSlopchestSalesOthersPayments);
        void CashAdvanceNavigation(INavigationContext navigationContext, object parameter);
        void CrewExpensesNavigation(INavigationContext navigationContext, object parameter);
        void AddAllotmentNavigation(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        void NavigateOnboardAlertCrewChangeView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        void AttachmentsNavigationView(INavigationContext navigationContext, string vesselId, string transactionId, object attachmenttList);
        void EditPhysicalDetailsNavigationView(INavigationContext navigationContext, object parameter);
        void NavigateSubmitAccountView(INavigationContext context, OnboardCrewingStartParameter parameter);
        void NavigateAccountHistoryView(INavigationContext context, OnboardCrewingStartParameter parameter);
        /// <summary>
        /// One of the few members with a typed collection payload, so only a list of
        /// CloseTransactionResponse items can be passed here.
        /// </summary>
        void NavigateToInvalidSubmitAccountsView(INavigationContext navigationContext, List<CloseTransactionResponse> parameters);
        void NavigateToEditEarningDeductionView(INavigationContext navigationContext, object parameter);
        void NavigateToCashAccount(INavigationContext navigationContext, object parameter);
        void NavigateToCrewManagement(INavigationContext navigationContext, object parameter);
        void NavigateToEarningDeduction(INavigationContext navigationContext, object parameter);
        void NavigateToAllotments(INavigationContext navigationContext, object parameter);
        void NavigateToSlopchestAccount(INavigationContext navigationContext, object parameter);
        void NavigateToWelfareAccount(INavigationContext navigationContext, object parameter);
        void NavigateToViewEarningDeductionView(INavigationContext navigationContext, object parameter);
        void NavigateToViewCrewExpenses(INavigationContext navigationContext, object parameter);
        void NavigateToEditCrewExpenses(INavigationContext navigationContext, object parameter);
        void NavigateToVesselOverview(INavigationContext navigationContext, string vesselId);
        void NavigateToCashAdvanceRequestView(INavigationContext navigationContext, object request);
        void NavigateToNANManagerView(INavigationContext navigationContext, object parameter);
        void NavigateToPendingAvailabilityRequest(INavigationContext navigationContext, string vesselId);
        /// <summary>
        /// Unlike the nullable start dates elsewhere, transactionMonth is a non-nullable DateTime
        /// and must always be supplied. isSubmitAllotment and isFromAllotment are adjacent bools,
        /// so their order matters.
        /// </summary>
        void NavigateToInvalidAllotmentView(INavigationContext navigationContext, object invalidAllotment, string accountCurrency, bool isSubmitAllotment, bool isFromAllotment,DateTime transactionMonth);
        /// <summary>
        /// The conflicting allotment goes in as an untyped object alongside the account currency
        /// string.
        /// </summary>
        void NavigateToConflictingAllotmentView(INavigationContext navigationContext, object conflictingAllotment, string accountCurrency);
        void NavigateToAddCertificate(INavigationContext navigationContext, string vesselId);
        void NavigateAddDocument(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        void NavigateToJoiningBriefing(INavigationContext navigationContext, object parameter);
        void NavigateToReviewObjectives(INavigationContext navigationContext, object parameter);
        void NavigateToMidTermReview(INavigationContext navigationContext, object parameter);
        void NavigateToAddTrainingView(INavigationContext navigationContext, AppraisalTrainingNeeds trainingNeeds, OnboardCrewingStartParameter parameter);
        void NavigateToAppraisalDueDate(INavigationContext navigationContext, object parameter);
        void NavigateToAppraisalLog(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// objId is a nullable int, so null means no id is given. isReview is a string, not a bool,
        /// so callers pass its text form.
        /// </summary>
        void NavigateToAddObjective(INavigationContext navigationContext, object selectedObjective, int? objId, string isReview);
        void NavigateEditAttachmentView(INavigationContext context, DocumentDetail document);
        void NavigateObjectiveHistoryView(INavigationContext context, string objectiveId, string objectiveName, string vesselId);
        void NavigateKnowledgeSkillsView(INavigationContext context, object parameter);
        /// <summary>
        /// _selectedMonth is a non-nullable DateTime. resultList is an untyped object whose
        /// contents are agreed with the implementation.
        /// </summary>
        void NavigateAccountSetup(INavigationContext context, string _vesselId, DateTime _selectedMonth, object resultList);
        void NavigateToActiveObjective(INavigationContext navigationContext, string crewId, bool isTeamStructureApplicable);
        /// <summary>
        /// When a call omits the last two arguments, isSelfAppraisal is passed as false and param
        /// as null. C# writes default values into each call site at compile time, so changing a
        /// default here only affects callers once they are rebuilt.
        /// </summary>
        void NavigateToAddEditAppraisalView(INavigationContext navigationContext, string vesselId, AppraisalCrewDetailResponse crewDetails,  bool isFromPerformance, bool isLastAppraisal, bool isSelfAppraisal = false, OnboardCrewingStartParameter param = null);
        void NavigateToActiveTraining(INavigationContext navigationContext, AppraisalCrewDetailResponse crewDetails, string vesselName);
        void NavigateInvalidAllotment(INavigationContext context, object parameter);
        void NavigateSelectCrew(INavigationContext context, OnboardCrewingStartParameter parameter);
        /// <summary>
        /// Callers may omit availabiltyRequest, in which case null is passed.
        /// </summary>
        void NavigateAddAvailabilityNavigationView(INavigationContext navigationContext, string crewId, object availabiltyRequest = null);
        void NavigateToAppraisalAttachments(INavigationContext context, OnboardCrewingStartParameter parameter);
        void NavigatePrintAppraisalNavigationView(INavigationContext navigationContext, bool isViewAppraisal);
        void NavigateToApproveExpensesRequest(INavigationContext context, OnboardCrewingStartParameter parameter);
        void SubmitForOffsignerDialogView(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// All four dates are non-nullable. selectableStartDate and selectableEndDate bound a
        /// selectable range, and transactionDate is a separate value.
        /// </summary>
        void NavigateCrewCashAdvanceReportNavigationView(INavigationContext navigationContext, string vesselId, DateTime transactionDate, DateTime selectableStartDate, DateTime selectableEndDate);
        void NavigateAllotmentValidationNavigationView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        void NavigateToPerformanceManagement(INavigationContext navigationContext, object parameter);
        void NavigatetCombineUnsyncCrew(INavigationContext navigationContext, object Parameter);
        /// <summary>
        /// Both crew detail arguments share the type CurrentlyOnboardCrewDetail, so the compiler
        /// cannot catch a swap. The old record must come before the new one.
        /// </summary>
        void NaviateConfirmCombineDetail(INavigationContext navigationContext, CurrentlyOnboardCrewDetail oldCrewDeatils, CurrentlyOnboardCrewDetail newCrewDeatils, string parentId, string vesselId, bool IsCrewTeamsStructureApplicable);
        void NavigateCombineNavigationView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        void NavigateAddCrewDocumentView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        void NavigateUpdateSyncCrewView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        void NavigateIMOCrewListReportView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        void NavigateCrewOnboardReportDialogView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter);
        /// <summary>
        /// The second member with no INavigationContext, so where the view opens is left to the
        /// implementation.
        /// </summary>
        void NavigateToOnboardCrewPersonalDetailView(OnboardCrewingStartParameter parameter);
        void NavigateCrewAppraisalListing(INavigationContext context, OnboardCrewingStartParameter parameter);
        void NavigateCrewMultiAppraisalAlert(INavigationContext context, OnboardCrewingStartParameter parameter);
        void NavigateAddCrewStructureTeamView(INavigationContext context, OnboardCrewingStartParameter parameter);
        void NavigateEditCrewStructureTeamView(INavigationContext context, OnboardCrewingStartParameter parameter);
        void NavigateAddCrewToTeamView(INavigationContext context, OnboardCrewingStartParameter parameter);
        void NavigateViewTeamResponsibilityDialog(INavigationContext context, OnboardCrewingStartParameter parameter);
        void NavigateViewTeamHistoryView(INavigationContext context, OnboardCrewingStartParameter parameter);
        void OnboardCrewingNavigateNextOfKinDialog(INavigationContext navigationContext, string crewId, string nokId);
        /// <summary>
        /// The payload is a string-keyed dictionary, so the key names are a convention between
        /// caller and implementation.
        /// </summary>
        void NavigateAuditLogDetailsDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        /// <summary>
        /// These two earnings and deductions dialogs take the typed EarningAndDeductionParameter
        /// rather than an object.
        /// </summary>
        void NavigateCrewEditInputDialogView(INavigationContext context, EarningAndDeductionParameter parameter);
        void NavigateCrewEarningsDeductionsSubmitDialogView(INavigationContext navigationContext, EarningAndDeductionParameter parameter);
        /// <summary>
        /// Attachment data arrives as a typed AttachmentParameter, whereas
        /// AttachmentsNavigationView receives its list as an object.
        /// </summary>
        void CrewOBNavigateAddAttachmentDialogView(INavigationContext navigationContext, AttachmentParameter parameter);
        void NavigateVesselCashAccountView(INavigationContext navigationContext, object parameter);
        void NavigateReOpenOBCAPeriodDialogView(INavigationContext navigationContext, object parameter);
    }
}
