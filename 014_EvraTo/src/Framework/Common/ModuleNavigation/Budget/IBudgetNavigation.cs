/*
 * Declares the budget navigation contract that BudgetNavigation implements, so view models can
 * open budget screens without knowing module or view names. Nearly every member takes the caller's
 * INavigationContext first. NavigateBudgetAnalysis and NavigateBudgetOptionDetail take none, and
 * NavigateNewCloneRenewBudgetView takes it second. Most payloads are typed as object or as a
 * dictionary, so the compiler does not check what a view receives; the implementation and each
 * view model have to agree on keys and value types.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Budget
{
    /// <summary>
    /// Opens the budget screens: budgets and their options, analysis, line items, supporting documents and the budget assumptions.
    /// </summary>
    public interface IBudgetNavigation
    {
        void CreatePresentationDailogView(INavigationContext navigationContext, object managementTypeId, object parameter, bool includeMonthlyDistrReport);
        void EditBudgetDialogView(INavigationContext navigationContext, Dictionary<string, object> navigationParams);
        void ExportBudgetStatusDialogView(INavigationContext navigationContext);
        void ImportBudgetValidationView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void ImportBudgetView(INavigationContext navigationContext);
        /// <summary>
        /// Overloaded: this form sends only a callback, while the next one sends a list, a
        /// callback, a menu type and a flag to the same dialog.
        /// </summary>
        void NavigateAddCostElementView(INavigationContext navigationContext, Action<object> parameter1);
        /// <summary>
        /// The callback receives a List of Lookup items, which a caller can use to collect what the
        /// dialog adds.
        /// </summary>
        void NavigateAddCostElementView(INavigationContext navigationContext, List<string> existingDataList, Action<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> action, BudgetMenuItemType budgetMenuItemType, bool isWages);
        /// <summary>
        /// Takes a dictionary keyed by object, not string, so callers must build it with that key
        /// type.
        /// </summary>
        void NavigateAddEditBidRequestView(INavigationContext navigationContext, Dictionary<object, object> navigationParameters);
        void NavigateAddEditCloneYearView(INavigationContext navigationContext, Dictionary<string, object> navigateTo);
        void NavigateAddEditManningPerVesselType(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateAddItem(INavigationContext navigationContext, Dictionary<string, object> dictNewItem);
        void NavigateAddNationalitiesView(INavigationContext navigationContext, object nationalityId, object getNewlyAddedData);
        void NavigateAddNationalityOrVesselTypeView(INavigationContext navigationContext, object nationality);
        void NavigateAddRank(INavigationContext navigationContext, Dictionary<string, object> vmNaviagtionDic);
        /// <summary>
        /// files may be null. A non-null sequence is turned into a list at call time.
        /// </summary>
        void NavigateAddSupportingDocument(INavigationContext navigationContext, string budgetOptionId, object documentId, IEnumerable<string> files);
        void NavigateAddTradingAreaView(INavigationContext navigationContext, object selectedTradingArea, object getNewlyAddedData);
        void NavigateAddVesselTypeAndRank(INavigationContext navigationContext, Dictionary<string, object> parameters);
        /// <summary>
        /// Takes no navigation context, so this does not open a dialog tied to the caller.
        /// </summary>
        void NavigateBudgetAnalysis(object budgetOptionDetailWrapperObj);
        void NavigateBudgetAssumptionAddEditCloneYearView(INavigationContext navigationContext, Dictionary<string, object> details);
        void NavigateBudgetInclusionExclusion(INavigationContext navigationContext, object parameters);
        void NavigateBudgetManagementVesselLookupView(INavigationContext navigationContext, Action<object> selectedItemChanged, object searchFilter);
        /// <summary>
        /// Also context-free. Only the budget option id is sent.
        /// </summary>
        void NavigateBudgetOptionDetail(object budgetOptionId);
        /// <summary>
        /// isCompletedBudget tells the summary whether the budget is already committed.
        /// </summary>
        void NavigateCommitBudgetSummaryDialogView(INavigationContext navigationContext, object budgetOptionId, bool isCommitDraft, bool isCompletedBudget);
        void NavigateContractLengthAddEditCloneYearView(INavigationContext navigationContext, Dictionary<string, object> dictionary);
        void NavigateCopyBudgetAccountCodeMapping(INavigationContext navigationContext, object listOfBudgetOperationalChartsMapping, object chartHeaderDescription, string targetCHH_Desc, object request);
        void NavigateCopyFromPreviousBudget(INavigationContext navigationContext, Dictionary<string, object> dictCopyFromPrevious);
        void NavigateCostDistributionDialogView(INavigationContext navigationContext, object budgetOptionId);
        /// <summary>
        /// The scope-change callback is optional and defaults to null.
        /// </summary>
        void NavigateCreateBudgetOption(INavigationContext navigationContext, object bidDetailsToValidate, object bidRequestId, object tempRequest, Action changeScopeOfeditBidRequest = null);
        void NavigateCrewProjectionAddYear(INavigationContext navigationContext);
        /// <summary>
        /// The bid request type is the enum from the shared enumerations namespace.
        /// </summary>
        void NavigateEditBidInformation(INavigationContext navigationContext, string bidRequestId, BudgetBidRequestType bidRequestType);
        void NavigateEditCrewComplement(INavigationContext navigationContext, string budgetOptionId, string crewComplement, BudgetOptionCrewComplementRequest budgetOptionCrewComplement);
        void NavigateEditCrewProjection(INavigationContext navigationContext, object statusId);
        void NavigateFixedInvoicesAddEditCloneYearView(INavigationContext navigationContext, object id, object add);
        /// <summary>
        /// Payload first, context second. Mixing up the two object-compatible arguments compiles
        /// only because the first parameter is typed object.
        /// </summary>
        void NavigateNewCloneRenewBudgetView(object budgetParameters, INavigationContext navigationContext);
        void NavigateNoAssumptionDataFound(INavigationContext navigationContext, object noAssumptionList, bool isSeniority);
        void NavigateOtherCrewCostAddEditCloneYearView(INavigationContext navigationContext, object headerId, object add);
        void NavigatePortAgencyAddEditCloneYearView(INavigationContext navigationContext, object headerId, object add);
        void NavigateSelectDefaultNationalitiesView(INavigationContext navigationContext, object inputParameters);
        void NavigateSelectVesselView(INavigationContext navigationContext);
        void NavigateSeniorityAddEditCloneYearView(INavigationContext navigationContext, Dictionary<string, object> dicList);
        void NavigateSpeculativeDailyOpexView(INavigationContext navigationContext, object selectedBidRequest);
        void NavigateToAddLineItemsDialogView(INavigationContext navigationContext, object addLineItemsDialogParameter);
        void NavigateToCalculatorDialog(INavigationContext navigationContext);
        /// <summary>
        /// vesselId is declared nullable, so callers may omit a vessel.
        /// </summary>
        void NavigateToHobRulesDialog(INavigationContext navigationContext, string? vesselId);
        void NavigateUpdateOvertimeHoursOrOverlap(INavigationContext navigationContext, string budgetOptionId);
        void NavigateVictualingAddEditView(INavigationContext navigationContext, object headerId, object add);
        /// <summary>
        /// Page index, filter entity and chart header values are all typed object, so no type is
        /// checked at compile time.
        /// </summary>
        void NavigateViewCopyBudget(INavigationContext navigationContext, object filteredBudgetDetailsList, object pageIndex, object entity, object chartHeaderId, object chartHeaderDescription);
    }
}
