/*
 * Maps each onboard crewing screen request to a call on the shared navigation service, always
 * under the module name "OnboardCrewing" with a fixed view key string. Three call shapes appear:
 * NavigateDialog takes the caller's navigation context before the payload, NavigateExisting takes
 * the payload with no context in front, and one appraisal screen uses plain Navigate. Payloads
 * reach the service in one of three forms: passed through unchanged, packed into a new
 * OnboardCrewingStartParameter, or packed into a new string-keyed dictionary. The class keeps no
 * state of its own beyond the service handed to its base, so its methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing
{
    /// <summary>
    /// Implements IOnboardCrewingNavigation on top of BaseModuleNavigationService; the
    /// NavigationService property used by every method comes from that base and is not declared
    /// here.
    /// </summary>
    public class OnboardCrewingNavigation : BaseModuleNavigationService, IOnboardCrewingNavigation
    {
        /// <summary>
        /// The injected service goes straight to the base constructor and nothing else is set up,
        /// so every method depends only on that base-held service.
        /// </summary>
        public OnboardCrewingNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
        public void CopyAllotmentNavigation(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            // The view key is a plain string the compiler cannot check, so it must match exactly
            // the key the navigation service resolves for this dialog.
            NavigationService.NavigateDialog("OnboardCrewing", "CopyAllotmentNavigationView", context, parameter);
        }

        public void CrewDetailsNavigation(OnboardCrewingStartParameter parameter)
        {
            // parameter is dereferenced to read CrewId, so a null parameter throws
            // NullReferenceException before any navigation happens. CrewId goes in as an extra
            // argument after the parameter, unlike NavigateToOnboardCrewPersonalDetailView, which
            // targets the same view key without it.
            NavigationService.NavigateExisting("OnboardCrewing", "OnboardCrewPersonalDetailNavigationView", parameter, parameter.CrewId);
        }
        public void ReopenAppraisalNavigation(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            // The parameter object is handed over without inspection, so a null parameter reaches
            // the navigation service as null.
            NavigationService.NavigateDialog("OnboardCrewing", "ReopenAppraisalNavigationView", context, parameter);
        }
        public void NavigateToSalesToCrew(INavigationContext navigationContext, object parameters)
        {
            // parameters is typed object and forwarded as-is; nothing here checks what type the
            // sales dialog receives, so the caller decides it.
            NavigationService.NavigateDialog("OnboardCrewing", "SalesToCrewNavigationView", navigationContext, parameters);
        }
        public void NavigateAccountingReceiptsNavigationView(INavigationContext navigationContext, string vesselId, OBAccountType accountType, string transactionId, DateTime? startDate, object parameters)
        {
            // A collection initializer calls Add once per entry, so a repeated key would throw
            // ArgumentException at runtime; all five keys here are distinct. A null startDate
            // boxes to null, so "TransactionDate" is present with a null value rather than
            // missing.
            var payload = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "AccountType", accountType },
                { "TransactionId", transactionId },
                { "TransactionDate", startDate },
                {"ParamterDetails",parameters}
            };
            // Receipts and the payments method below build identical dictionaries and differ only
            // in the view key they open.
            NavigationService.NavigateDialog("OnboardCrewing", "AccountingReceiptsNavigationView", navigationContext, payload);
        }

        public void NavigateAccountingPaymentsNavigationView(INavigationContext navigationContext, string vesselId, OBAccountType accountType, string transactionId, DateTime? startDate, object parameters)
        {
            // Same five keys and value types as the receipts payload; if either payload changes,
            // the other no longer matches it.
            var payload = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "AccountType", accountType },
                { "TransactionId", transactionId },
                { "TransactionDate", startDate },
                {"ParamterDetails",parameters }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "AccountingPaymentsNavigationView", navigationContext, payload);
        }
        public void CrewChangeNavigation(INavigationContext navigationContext, object parameter)
        {
            // Crew change and the unsynced sign-off call below share the same call shape,
            // differing only in view key.
            NavigationService.NavigateDialog("OnboardCrewing", "OnboardCrewChangeNavigationView", navigationContext, parameter);
        }
        public void UnsyncCrewChangeNavigation(INavigationContext navigationContext, object parameter)
        {
            // The key "SignOffUnsyncCrewView" has no "Navigation" part; it is matched as a whole
            // string and must stay exactly as written.
            NavigationService.NavigateDialog("OnboardCrewing", "SignOffUnsyncCrewView", navigationContext, parameter);
        }
        public void AddCrewNavigation(INavigationContext navigationContext, object parameter)
        {
            // Opens the add-crew wizard key as a dialog with the caller's context; the parameter
            // goes through untouched.
            NavigationService.NavigateDialog("OnboardCrewing", "AddCrewWizardView", navigationContext, parameter);
        }
        public void ManageCrewNavigation(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "ManageCrewNavigationView", navigationContext, parameter);
        }
        public void ManageCrewDocumentNavigation(INavigationContext navigationContext, object parameter)
        {
            // "ManageCrewAddDocumentNavigationView" differs from "AddDocumentNavigationView" and
            // "AddCrewDocumentNavigationView" used further down; each key selects its own view, so
            // pick by key, not by method name.
            NavigationService.NavigateDialog("OnboardCrewing", "ManageCrewAddDocumentNavigationView", navigationContext, parameter);
        }
        public void EditCrewNavigation(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "EditCrewNavigationView", navigationContext, parameter);
        }
        public void DeactivateCrewNavigation(INavigationContext navigationContext, object parameter)
        {
            // Same shape as the edit-crew call above; only the view key differs.
            NavigationService.NavigateDialog("OnboardCrewing", "DeactivateCrewNavigationView", navigationContext, parameter);
        }
        public void SalesToCharteresAndOwnersNavigation(INavigationContext navigationContext, string vesselId, bool saleType, string transactionId, bool inEditMode, OBAccountType accountType, OBTransactionType transactionType, DateTime? selectedMonth, string vesselCurrency, bool isSlopchestSalesOthersPayments)
        {
            // Packs the loose arguments into a new OnboardCrewingStartParameter; properties not
            // listed keep whatever value the type gives them on construction. Names do not map
            // one-to-one: saleType fills IsSlopchestSaleCharterer, selectedMonth fills ActiveMonth
            // and vesselCurrency fills AccountCurrency. For example, saleType true with
            // selectedMonth null gives IsSlopchestSaleCharterer true and ActiveMonth null.
            OnboardCrewingStartParameter request = new OnboardCrewingStartParameter
            {
                VesselId = vesselId,
                IsSlopchestSaleCharterer = saleType,
                TransactionId = transactionId,
                IsInEditMode = inEditMode,
                AccountType = accountType,
                TransactionType = transactionType,
                ActiveMonth = selectedMonth,
                AccountCurrency = vesselCurrency,
                IsSlopchestSalesOthersPayments = isSlopchestSalesOthersPayments,
            };
            NavigationService.NavigateDialog("OnboardCrewing", "SalesToCharterersAndOwnersNavigationView", navigationContext, request);
        }
        public void CashAdvanceNavigation(INavigationContext navigationContext, object parameter)
        {
            // Opens the cash advance dialog; NavigateToCashAdvanceRequestView further down uses
            // the same call shape with a separate view key.
            NavigationService.NavigateDialog("OnboardCrewing", "CashAdvanceNavigationView", navigationContext, parameter);
        }
        public void CrewExpensesNavigation(INavigationContext navigationContext, object parameter)
        {
            // This is the add-expenses key; the view and edit expense methods below use their own
            // keys with the same call shape.
            NavigationService.NavigateDialog("OnboardCrewing", "AddExpensesNavigationView", navigationContext, parameter);
        }
        public void AddAllotmentNavigation(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            // Takes a typed OnboardCrewingStartParameter, unlike the many dialog methods here that
            // accept object, so callers must build that type first.
            NavigationService.NavigateDialog("OnboardCrewing", "AddAllotmentsNavigationView", navigationContext, parameter);
        }
        public void NavigateOnboardAlertCrewChangeView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            // The crew-change alert dialog receives the start parameter as given, with no fields
            // set or read here.
            NavigationService.NavigateDialog("OnboardCrewing", "OnboardAlertCrewChangeNavigationView", navigationContext, parameter);
        }
        public void TransferToGalleyNavigation(INavigationContext navigationContext, string transactionTypeId, string transactionId, string vesselId, DateTime? startDate, object parameters)
        {
            // Key order differs from the receipts payload, but dictionary lookup is by key, so
            // order has no effect. This payload carries "TransactionTypeId" in place of
            // "AccountType".
            var payload = new Dictionary<string, object>
            {
                { "TransactionId", transactionId },
                { "TransactionTypeId", transactionTypeId },
                { "VesselId", vesselId },
                { "TransactionDate", startDate },
                {"ParamterDetails",parameters }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "TransferToGalleyNavigationView", navigationContext, payload);
        }
        public void AttachmentsNavigationView(INavigationContext navigationContext, string vesselId, string transactionId, object attachmenttList)
        {
            // Only three keys; attachmenttList is stored as object under "SelectedAttachment", so
            // the caller decides its concrete type.
            var payload = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "TransactionId", transactionId },
                { "SelectedAttachment", attachmenttList }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "AttachmentsNavigationView", navigationContext, payload);
        }
        public void EditPhysicalDetailsNavigationView(INavigationContext navigationContext, object parameter)
        {
            // The key "EditCrewPhysicalDetailsView" ends in View rather than NavigationView; the
            // whole string is the key and must be kept as written.
            NavigationService.NavigateDialog("OnboardCrewing", "EditCrewPhysicalDetailsView", navigationContext, parameter);
        }
        public void NavigateSubmitAccountView(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            // Unlike the dialog methods, this NavigateExisting call is made with only module, key
            // and parameter; context is not passed on.
            NavigationService.NavigateExisting("OnboardCrewing", "SubmitAccountNavigationView", parameter);
        }
        public void NavigateAccountHistoryView(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            // Same call shape as the submit-account method above, with its own key.
            NavigationService.NavigateExisting("OnboardCrewing", "AccountHistoryNavigationView", parameter);
        }
        public void NavigateToInvalidSubmitAccountsView(INavigationContext navigationContext, List<CloseTransactionResponse> parameters)
        {
            // The CloseTransactionResponse list is itself the payload, not wrapped; an empty list
            // is passed through as it is.
            NavigationService.NavigateDialog("OnboardCrewing", "InvalidSubmitAccountsView", navigationContext, parameters);
        }
        public void NavigateToEditEarningDeductionView(INavigationContext navigationContext, object parameter)
        {
            // Editing earnings and deductions opens as a dialog, while NavigateToEarningDeduction
            // below reaches a listing key through NavigateExisting.
            NavigationService.NavigateDialog("OnboardCrewing", "EditCrewEarningDeductionNavigationView", navigationContext, parameter);
        }
        public void NavigateToCashAccount(INavigationContext navigationContext, object parameter)
        {
            // The methods from here to the welfare account each reach their key through
            // NavigateExisting with only the parameter.
            NavigationService.NavigateExisting("OnboardCrewing", "CashAccountNavigationView", parameter);
        }
        public void NavigateToCrewManagement(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateExisting("OnboardCrewing", "CrewManagementNavigationView", parameter);
        }
        public void NavigateToEarningDeduction(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateExisting("OnboardCrewing", "CrewEarningDeductionNavigationView", parameter);
        }
        public void NavigateToAllotments(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateExisting("OnboardCrewing", "AllotmentsNavigationView", parameter);
        }
        public void NavigateToSlopchestAccount(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateExisting("OnboardCrewing", "SlopchestAccountNavigationView", parameter);
        }
        public void NavigateToWelfareAccount(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateExisting("OnboardCrewing", "WelfareAccountNavigationView", parameter);
        }
        public void NavigateToViewEarningDeductionView(INavigationContext navigationContext, object parameter)
        {
            // Viewing an earning/deduction transaction uses a dialog key distinct from the edit
            // key above.
            NavigationService.NavigateDialog("OnboardCrewing", "CrewEarningDeductionViewTransactionNavigationView", navigationContext, parameter);
        }
        public void NavigateToViewCrewExpenses(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "ViewExpensesNavigationView", navigationContext, parameter);
        }
        public void NavigateToEditCrewExpenses(INavigationContext navigationContext, object parameter)
        {
            // View and edit expenses differ only in key; both forward the parameter untouched.
            NavigationService.NavigateDialog("OnboardCrewing", "EditExpensesNavigationView", navigationContext, parameter);
        }
        public void NavigateToVesselOverview(INavigationContext navigationContext, string vesselId)
        {
            // Argument order differs from the dialog calls: the vesselId payload comes first and
            // navigationContext is the trailing argument.
            NavigationService.NavigateExisting("OnboardCrewing", "OnboardCrewingStartView", vesselId, navigationContext);
        }
        public void NavigateToCashAdvanceRequestView(INavigationContext navigationContext, object request)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "CashAdvanceRequestNavigationView", navigationContext, request);
        }

        public void NavigateToNANManagerView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "NANManagerNavigationView", navigationContext, parameter);
        }

        public void NavigateToPendingAvailabilityRequest(INavigationContext navigationContext, string vesselId)
        {
            // The bare vesselId string is the payload, not wrapped in a dictionary or start
            // parameter, so the dialog receives a string.
            NavigationService.NavigateDialog("OnboardCrewing", "PendingAvailabilityRequestNavigationView", navigationContext, vesselId);
        }
        public void NavigateToInvalidAllotmentView(INavigationContext navigationContext, object invalidAllotment, string accountCurrency, bool isSubmitAllotment, bool isFromAllotment, DateTime transactionMonth)
        {
            // Five properties are set and the rest keep their constructed values; Entity carries
            // the invalid allotment as object. transactionMonth is a non-nullable DateTime, so
            // SelectedMonth always gets a concrete date, for example DateTime.MinValue if a caller
            // passes default.
            OnboardCrewingStartParameter request = new OnboardCrewingStartParameter
            {
                AccountCurrency = accountCurrency,
                Entity = invalidAllotment,
                IsSubmitAllotment = isSubmitAllotment,
                IsFromAllotment = isFromAllotment,
                SelectedMonth = transactionMonth,
            };
            NavigationService.NavigateDialog("OnboardCrewing", "InvalidAllotmentNavigationView", navigationContext, request);
        }
        public void NavigateToConflictingAllotmentView(INavigationContext navigationContext, object conflictingAllotment, string accountCurrency)
        {
            // A narrower request than the invalid-allotment one: only AccountCurrency and Entity
            // are set.
            OnboardCrewingStartParameter request = new OnboardCrewingStartParameter
            {
                AccountCurrency = accountCurrency,
                Entity = conflictingAllotment,
            };
            NavigationService.NavigateDialog("OnboardCrewing", "ConflictingAllotmentNavigationView", navigationContext, request);
        }
        public void NavigateToAddCertificate(INavigationContext navigationContext, string vesselId)
        {
            // Like the pending availability call, the vessel id string is passed directly as the
            // payload.
            NavigationService.NavigateDialog("OnboardCrewing", "AddCertificateNavigationView", navigationContext, vesselId);
        }
        public void NavigateAddDocument(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "AddDocumentNavigationView", navigationContext, parameter);
        }
        public void NavigateToJoiningBriefing(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "JoiningBriefingNavigationView", navigationContext, parameter);
        }

        public void NavigateToReviewObjectives(INavigationContext navigationContext, object parameter)
        {
            // The review objectives and mid-term review dialogs share this shape; the parameter is
            // forwarded untouched.
            NavigationService.NavigateDialog("OnboardCrewing", "ReviewObjectivesNavigationView", navigationContext, parameter);
        }

        public void NavigateToMidTermReview(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "MidTermReviewNavigationView", navigationContext, parameter);
        }


        public void NavigateToAddTrainingView(INavigationContext navigationContext, AppraisalTrainingNeeds trainingNeeds, OnboardCrewingStartParameter parameter)
        {
            // Wraps the typed training needs and the start parameter under two keys; either may be
            // null and is then stored as a null entry.
            var payload = new Dictionary<string, object>
            {
                { "TrainingNeeds", trainingNeeds },
                { "TrainingNeedsParameter", parameter },
             };
            NavigationService.NavigateDialog("OnboardCrewing", "AddTrainingNeedsNavigationView", navigationContext, payload);
        }

        public void NavigateToAppraisalDueDate(INavigationContext navigationContext, object parameter)
        {
            // The due-date and performance log dialogs forward an untyped parameter with no
            // wrapping.
            NavigationService.NavigateDialog("OnboardCrewing", "AppraisalDueDateNavigationView", navigationContext, parameter);
        }

        public void NavigateToAppraisalLog(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "ViewPerformanceLogNavigationView", navigationContext, parameter);
        }

        public void NavigateToAddObjective(INavigationContext navigationContext, object selectedObjective, int? objId, string isReview)
        {
            // isReview is a string, not a bool, and objId is a nullable int; a null objId is
            // stored as a null entry under "ObjId".
            var payload = new Dictionary<string, object>
            {
                { "SelectedObjective", selectedObjective },
                { "IsReview", isReview },
                { "ObjId", objId },
             };
            NavigationService.NavigateDialog("OnboardCrewing", "AddObjectiveNavigationView", navigationContext, payload);
        }
        public void NavigateEditAttachmentView(INavigationContext context, DocumentDetail document)
        {
            // This key ends in "ViewModel" rather than "View"; it is matched as a string, so it
            // must stay exactly as written.
            NavigationService.NavigateDialog("OnboardCrewing", "AttachmentEditNavigationViewModel", context, document);
        }
        public void NavigateKnowledgeSkillsView(INavigationContext context, object parameter)
        {
            // The knowledge description dialog receives the parameter object unchanged.
            NavigationService.NavigateDialog("OnboardCrewing", "KnowledgeDescriptionNavigationView", context, parameter);
        }
        public void NavigateObjectiveHistoryView(INavigationContext context, string objectiveId, string objectiveName, string vesselId)
        {
            // Three string values keyed by name; a null objectiveName is kept as a null entry
            // under "ObjectiveName".
            var payload = new Dictionary<string, object>
            {
                { "ObjectiveId", objectiveId },
                { "VesselId", vesselId },
                { "ObjectiveName", objectiveName }
             };
            NavigationService.NavigateDialog("OnboardCrewing", "ObjectiveReviewHistoryNavigationView", context, payload);
        }

        public void NavigateAccountSetup(INavigationContext context, string _vesselId, DateTime _selectedMonth, object resultList)
        {
            // The month argument is stored under "FromDate" and resultList under "SharedObject";
            // the leading underscores in the parameter names have no effect on the keys.
            var payload = new Dictionary<string, object>
            {
                { "FromDate", _selectedMonth },
                { "SharedObject", resultList },
                { "VesselId", _vesselId }
             };
            NavigationService.NavigateDialog("OnboardCrewing", "AccountSetupNavigationView", context, payload);
        }
        public void NavigateToActiveObjective(INavigationContext navigationContext, string crewId, bool isTeamStructureApplicable)
        {
            // The key is "IsCrewTeamsStructureApplicable" although the argument is
            // isTeamStructureApplicable; the boolean is boxed into the dictionary.
            var payload = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "IsCrewTeamsStructureApplicable", isTeamStructureApplicable }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "ActiveObjectiveNavigationView", navigationContext, payload);
        }

        public void NavigateToAddEditAppraisalView(INavigationContext navigationContext, string vesselId, AppraisalCrewDetailResponse crewDetails, bool isFromPerformance, bool isLastAppraisal, bool isSelfAppraisal = false, OnboardCrewingStartParameter param = null)
        {
            // Six entries; isSelfAppraisal defaults to false and param to null, so a call with
            // only the required arguments stores false under "IsSelfAppraisal" and null under
            // "ParamterDetails".
            var payload = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "IsFromPerformance", isFromPerformance },
                { "CrewDetails", crewDetails },
                { "IsSelfAppraisal", isSelfAppraisal },
                { "IsLastAppraisal", isLastAppraisal },
                { "ParamterDetails", param }
            };
            // The only plain Navigate call in this class: no dialog, and navigationContext is not
            // included in the call.
            NavigationService.Navigate("OnboardCrewing", "AddEditAppraisalView", payload);
        }

        public void NavigateToActiveTraining(INavigationContext navigationContext, AppraisalCrewDetailResponse crewDetails, string vesselName)
        {
            // crewDetails and vesselName sit under "CrewDetails" and "VesselName"; no vessel id is
            // included in this payload.
            var payload = new Dictionary<string, object>
            {
                { "CrewDetails", crewDetails },
                { "VesselName", vesselName }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "ActiveTrainingNeedsNavigationView", navigationContext, payload);
        }
        public void NavigateInvalidAllotment(INavigationContext context, object parameter)
        {
            // "InvalidAddAllotmentView" is a different key from the one
            // NavigateToInvalidAllotmentView opens, and here the parameter passes through without
            // building a start parameter.
            NavigationService.NavigateDialog("OnboardCrewing", "InvalidAddAllotmentView", context, parameter);
        }
        public void NavigateSelectCrew(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            // The crew selection dialog takes a typed start parameter, unchanged.
            NavigationService.NavigateDialog("OnboardCrewing", "SelectCrewNavigationView", context, parameter);
        }
        public void NavigateAddAvailabilityNavigationView(INavigationContext navigationContext, string crewId, object availabiltyRequest)
        {
            // The key text "AvailabiltyRequest" must be read with exactly this spelling; crewId
            // sits beside it under "CrewId".
            var payload = new Dictionary<string, object>
            {
                { "AvailabiltyRequest", availabiltyRequest },
                { "CrewId", crewId }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "AddAvailabilityRequestNavigationView", navigationContext, payload);
        }

        public void NavigateToAppraisalAttachments(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "AddEditAppraisalAttachmentsView", context, parameter);
        }
        public void NavigatePrintAppraisalNavigationView(INavigationContext navigationContext, bool isViewAppraisal)
        {
            // The payload is a bare bool boxed to object, so the dialog receives true or false
            // rather than a parameter object.
            NavigationService.NavigateDialog("OnboardCrewing", "PrintAppraisalNavigationView", navigationContext, isViewAppraisal);
        }

        public void NavigateToApproveExpensesRequest(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "ApproveExpensesRequestView", context, parameter);
        }

        public void SubmitForOffsignerDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "SubmitForOffsignerDialogView", navigationContext, parameter);
        }

        public void NavigateCrewCashAdvanceReportNavigationView(INavigationContext navigationContext, string vesselId, DateTime transactionDate, DateTime selectableStartDate, DateTime selectableEndDate)
        {
            // Three non-nullable dates: transactionDate under "TransactionDate" and the selectable
            // range under "FromDate" and "ToDate". For a range from the first to the last day of a
            // month, FromDate holds the first day and ToDate the last.
            var payload = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "TransactionDate", transactionDate },
                { "FromDate", selectableStartDate },
                { "ToDate", selectableEndDate }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "CrewCashAdvanceReportNavigationView", navigationContext, payload);
        }

        public void NavigateAllotmentValidationNavigationView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            // The allotment validation dialog receives the start parameter as given.
            NavigationService.NavigateDialog("OnboardCrewing", "AllotmentValidationNavigationView", navigationContext, parameter);
        }

        public void NavigateToPerformanceManagement(INavigationContext navigationContext, object parameter)
        {
            // The performance management start key is reached through NavigateExisting with only
            // the parameter.
            NavigationService.NavigateExisting("OnboardCrewing", "PerformanceManagementStartView", parameter);
        }

        public void NavigatetCombineUnsyncCrew(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "CombineUnsyncCrewWithSyncCrewView", navigationContext, parameter);
        }

        public void NaviateConfirmCombineDetail(INavigationContext navigationContext, CurrentlyOnboardCrewDetail oldCrewDeatils, CurrentlyOnboardCrewDetail newCrewDeatils, string parentId, string vesselId, bool IsCrewTeamsStructureApplicable)
        {
            // oldCrewDeatils becomes "UnsyncCrewMemberDetail" and newCrewDeatils becomes
            // "SyncCrewMemberDetail", so swapping the two arguments swaps which record the dialog
            // treats as unsynced.
            var payload = new Dictionary<string, object>
            {
                { "UnsyncCrewMemberDetail", oldCrewDeatils },
                { "SyncCrewMemberDetail", newCrewDeatils },
                { "ParentId", parentId },
                { "VesselId", vesselId },
                { "IsCrewTeamsStructureApplicable", IsCrewTeamsStructureApplicable }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "CombineConfirmationView", navigationContext, payload);
        }

        public void NavigateCombineNavigationView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "CombineRecordsNavigationView", navigationContext, parameter);
        }

        public void NavigateAddCrewDocumentView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "AddCrewDocumentNavigationView", navigationContext, parameter);
        }
        public void NavigateUpdateSyncCrewView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "EditSyncCrewNavigationView", navigationContext, parameter);
        }
        public void NavigateIMOCrewListReportView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            // The IMO crew list and crew onboard report dialogs share this shape, differing only
            // in key.
            NavigationService.NavigateDialog("OnboardCrewing", "IMOCrewListReportView", navigationContext, parameter);
        }
        public void NavigateCrewOnboardReportDialogView(INavigationContext navigationContext, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "CrewOnboardReportDialogView", navigationContext, parameter);
        }
        public void NavigateToOnboardCrewPersonalDetailView(OnboardCrewingStartParameter parameter)
        {
            // Same view key as CrewDetailsNavigation but without the CrewId argument and without
            // reading parameter, so a null parameter is forwarded here instead of throwing.
            NavigationService.NavigateExisting("OnboardCrewing", "OnboardCrewPersonalDetailNavigationView", parameter);
        }
        public void NavigateCrewAppraisalListing(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "CrewAppraisalsListingNavigationView", context, parameter);
        }
        public void NavigateCrewMultiAppraisalAlert(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "MultiAppraisalPromptNavigationView", context, parameter);
        }
        public void NavigateAddCrewStructureTeamView(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            // The add and edit team dialogs use separate keys with the same typed parameter.
            NavigationService.NavigateDialog("OnboardCrewing", "AddCrewStructureTeamNavigationView", context, parameter);
        }
        public void NavigateEditCrewStructureTeamView(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "EditCrewTeamNavigationView", context, parameter);
        }
        public void NavigateAddCrewToTeamView(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "AddCrewToTeamNavigationView", context, parameter);
        }
        public void NavigateViewTeamResponsibilityDialog(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "ViewTeamResponsibilityDialog", context, parameter);
        }
        public void NavigateViewTeamHistoryView(INavigationContext context, OnboardCrewingStartParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "ViewTeamHistoryView", context, parameter);
        }
        public void OnboardCrewingNavigateNextOfKinDialog(INavigationContext navigationContext, string crewId, string nokId)
        {
            // Two string ids under "CrewId" and "NokId"; a null nokId is stored as a null entry.
            var payload = new Dictionary<string, object>
            {
                { "CrewId", crewId },
                { "NokId", nokId }
            };
            NavigationService.NavigateDialog("OnboardCrewing", "ViewNextOfKinView", navigationContext, payload);
        }
        public void NavigateAuditLogDetailsDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // The caller's dictionary is the payload itself; this method adds no keys and builds
            // no new dictionary.
            NavigationService.NavigateDialog("OnboardCrewing", "AuditLogDetailsDialogView", navigationContext, parameters);
        }
        public void NavigateCrewEditInputDialogView(INavigationContext navigationContext, EarningAndDeductionParameter request)
        {
            // Takes a typed EarningAndDeductionParameter; the submit dialog below takes the same
            // type.
            NavigationService.NavigateDialog("OnboardCrewing", "EditCrewInputDialogView", navigationContext, request);
        }
        public void NavigateCrewEarningsDeductionsSubmitDialogView(INavigationContext navigationContext, EarningAndDeductionParameter parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "CrewEarningsDeductionsSubmitDialogView", navigationContext, parameter);
        }
        public void CrewOBNavigateAddAttachmentDialogView(INavigationContext navigationContext, AttachmentParameter parameter)
        {
            // Takes a typed AttachmentParameter and forwards it unchanged to the add-attachment
            // dialog.
            NavigationService.NavigateDialog("OnboardCrewing", "CrewOBAddAttachmentDialogView", navigationContext, parameter);
        }
        public void NavigateVesselCashAccountView(INavigationContext navigationContext, object parameter)
        {
            // Reached through NavigateExisting with only the parameter, like the account screens
            // above.
            NavigationService.NavigateExisting("OnboardCrewing", "VesselCashAccountNavigationView", parameter);
        }
        public void NavigateReOpenOBCAPeriodDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OnboardCrewing", "ReOpenOBCAPeriodReasonDialogView", navigationContext, parameter);
        }
    }
}
