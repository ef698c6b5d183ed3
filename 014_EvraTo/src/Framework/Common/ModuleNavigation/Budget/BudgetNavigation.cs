/*
 * Turns each budget screen request into one call on the inherited NavigationService, always under
 * the "Budget" module and a fixed view name. Nearly every method opens a dialog through
 * NavigateDialog with the caller's navigation context. NavigateBudgetAnalysis uses NavigateNew and
 * NavigateBudgetOptionDetail uses NavigateExisting, and those two take no context. When a method
 * gets loose values, it packs them into a new dictionary under fixed string keys, so each key here
 * must be spelled exactly as the receiving view model looks it up. Caller-built dictionaries and
 * single objects are forwarded as they are, with no checks, so null values reach the view
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Budget
{
    /// <summary>
    /// Opens the views registered under "Budget". Several values go to a view in a dictionary under
    /// the keys its view model reads; a single value or parameter object is handed on as it is.
    /// </summary>
    public class BudgetNavigation : BaseModuleNavigationService, IBudgetNavigation
    {
        /// <summary>
        /// Passed as the module argument of every navigation call in this class, so changing it
        /// redirects all of them at once.
        /// </summary>
        private const string ModuleName = "Budget";

        /// <summary>
        /// Hands the service to the base class. The methods below reach navigation only through the
        /// inherited NavigationService member.
        /// </summary>
        public BudgetNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void CreatePresentationDailogView(INavigationContext navigationContext, object managementTypeId, object parameter, bool includeMonthlyDistrReport)
        {
            // The parameter names differ from the keys: managementTypeId travels as "Management"
            // and parameter as "Request". The view model sees only the keys.
            var parameters = new Dictionary<string, object>
            {
                { "Management", managementTypeId },
                { "Request", parameter },
                { "IncludeMonthlyDistrReport", includeMonthlyDistrReport },
            };
            // The view name is matched as a plain string, so it must equal the name the view is
            // registered under, letter for letter.
            NavigationService.NavigateDialog(ModuleName, "CreatePresentationDailogView", navigationContext, parameters);
        }

        public void EditBudgetDialogView(INavigationContext navigationContext, Dictionary<string, object> navigationParams)
        {
            // The caller owns the dictionary's keys and values. This method adds nothing and
            // checks nothing.
            NavigationService.NavigateDialog(ModuleName, "EditBudgetDialogView", navigationContext, navigationParams);
        }

        public void ExportBudgetStatusDialogView(INavigationContext navigationContext)
        {
            // No payload is sent, so the dialog has to get everything it needs from the navigation
            // context or its own services.
            NavigationService.NavigateDialog(ModuleName, "ExportBudgetStatusDialogView", navigationContext);
        }

        public void ImportBudgetValidationView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "ImportBudgetValidationView", navigationContext, parameters);
        }

        public void ImportBudgetView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "ImportBudgetView", navigationContext);
        }

        public void NavigateAddCostElementView(INavigationContext navigationContext, Action<object> parameter1)
        {
            // This overload hands the callback itself to AddCostElementView as the only parameter.
            // The overload below sends the same view a dictionary instead, so that view receives
            // two different payload shapes.
            NavigationService.NavigateDialog(ModuleName, "AddCostElementView", navigationContext, parameter1);
        }

        public void NavigateAddCostElementView(INavigationContext navigationContext, List<string> existingDataList, Action<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> action, BudgetMenuItemType budgetMenuItemType, bool isWages)
        {
            // Four entries keyed "ExistingDataList", "Action", "BudgetMenuItemType" and "IsWages".
            // The enum and the bool are boxed into object values, so the view must unbox them to
            // the same types.
            NavigationService.NavigateDialog(ModuleName, "AddCostElementView", navigationContext, new Dictionary<string, object>
            {
                { "ExistingDataList", existingDataList }, { "Action", action }, { "BudgetMenuItemType", budgetMenuItemType }, { "IsWages", isWages }
            });
        }

        public void NavigateAddEditBidRequestView(INavigationContext navigationContext, Dictionary<object, object> navigationParameters)
        {
            // Unlike most methods here, the caller's dictionary is keyed by object rather than
            // string and is forwarded unchanged.
            NavigationService.NavigateDialog(ModuleName, "AddEditBidRequestView", navigationContext, navigationParameters);
        }

        public void NavigateAddEditCloneYearView(INavigationContext navigationContext, Dictionary<string, object> navigateTo)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditCloneYearView", navigationContext, navigateTo);
        }

        public void NavigateAddEditManningPerVesselType(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditManningPerVesselTypeView", navigationContext, parameters);
        }

        public void NavigateAddItem(INavigationContext navigationContext, Dictionary<string, object> dictNewItem)
        {
            NavigationService.NavigateDialog(ModuleName, "AddItemView", navigationContext, dictNewItem);
        }

        public void NavigateAddNationalitiesView(INavigationContext navigationContext, object nationalityId, object getNewlyAddedData)
        {
            // Reuses the "ExistingDataList" and "Action" keys of the cost element dictionary:
            // nationalityId goes under the list key and the callback under "Action".
            var parameters = new Dictionary<string, object>
            {
                { "ExistingDataList", nationalityId },
                { "Action", getNewlyAddedData },
            };
            // The method name speaks of nationalities, but the view opened is
            // AddTradingNationalitiesView.
            NavigationService.NavigateDialog(ModuleName, "AddTradingNationalitiesView", navigationContext, parameters);
        }

        public void NavigateAddNationalityOrVesselTypeView(INavigationContext navigationContext, object nationality)
        {
            NavigationService.NavigateDialog(ModuleName, "AddNationalityOrVesselTypeView", navigationContext, nationality);
        }

        public void NavigateAddRank(INavigationContext navigationContext, Dictionary<string, object> vmNaviagtionDic)
        {
            NavigationService.NavigateDialog(ModuleName, "AddRankView", navigationContext, vmNaviagtionDic);
        }

        public void NavigateAddSupportingDocument(INavigationContext navigationContext, string budgetOptionId, object documentId, IEnumerable<string> files)
        {
            // Built as Dictionary<object, object>, not <string, object>, so the view model has to
            // read it as that type. ToList enumerates files once, here, so a deferred query runs
            // at navigation time; a null files argument stays null under "FilesToUpload".
            var parameters = new Dictionary<object, object>
            {
                { "BudgetOptionId", budgetOptionId },
                { "DocumentId", documentId },
                { "FilesToUpload", files?.ToList() },
            };
            // The registered name opened here is "BudgetSupportingDocNavigationViewModel", not a
            // name ending in View.
            NavigationService.NavigateDialog(ModuleName, "BudgetSupportingDocNavigationViewModel", navigationContext, parameters);
        }

        public void NavigateAddTradingAreaView(INavigationContext navigationContext, object selectedTradingArea, object getNewlyAddedData)
        {
            // The same two keys as the nationalities dialog. The selected trading area goes under
            // "ExistingDataList" and the callback under "Action".
            var parameters = new Dictionary<string, object>
            {
                { "Action", getNewlyAddedData },
                { "ExistingDataList", selectedTradingArea },
            };
            NavigationService.NavigateDialog(ModuleName, "AddTradingAreaView", navigationContext, parameters);
        }

        public void NavigateAddVesselTypeAndRank(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddVesselTypeAndRankView", navigationContext, parameters);
        }

        public void NavigateBudgetAnalysis(object budgetOptionDetailWrapperObj)
        {
            // The only navigation in this class that goes through NavigateNew. The wrapper object
            // is passed on as the whole parameter, and no context is needed.
            NavigationService.NavigateNew(ModuleName, "BudgetAnalysisView", budgetOptionDetailWrapperObj);
        }

        public void NavigateBudgetAssumptionAddEditCloneYearView(INavigationContext navigationContext, Dictionary<string, object> details)
        {
            NavigationService.NavigateDialog(ModuleName, "BudgetAssumptionAddEditCloneYearView", navigationContext, details);
        }

        public void NavigateBudgetInclusionExclusion(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "BudgetInclusionExclusionView", navigationContext, parameters);
        }

        public void NavigateBudgetManagementVesselLookupView(INavigationContext navigationContext, Action<object> selectedItemChanged, object searchFilter)
        {
            // The lookup receives the callback under "SelectedVesselChanged" and the filter under
            // "VesselFilter". The callback is stored, not invoked here.
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVesselChanged", selectedItemChanged },
                { "VesselFilter", searchFilter },
            };
            NavigationService.NavigateDialog(ModuleName, "BudgetManagementVesselLookupView", navigationContext, parameters);
        }

        public void NavigateBudgetOptionDetail(object budgetOptionId)
        {
            // Goes through NavigateExisting to BudgetOptionStartView with only the option id, and
            // needs no dialog context.
            NavigationService.NavigateExisting(ModuleName, "BudgetOptionStartView", budgetOptionId);
        }

        public void NavigateCommitBudgetSummaryDialogView(INavigationContext navigationContext, object budgetOptionId, bool isCommitDraft, bool isCompletedBudget)
        {
            // isCompletedBudget is stored under "IsBudgetCommitted", so the key and the parameter
            // name do not match. Both flags are boxed bools.
            var parameters = new Dictionary<string, object>
            {
                { "BudgetOptionId", budgetOptionId },
                { "IsCommitDraft", isCommitDraft },
                { "IsBudgetCommitted", isCompletedBudget },
            };
            NavigationService.NavigateDialog(ModuleName, "CommitBudgetSummaryDialogView", navigationContext, parameters);
        }

        public void NavigateContractLengthAddEditCloneYearView(INavigationContext navigationContext, Dictionary<string, object> dictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "ContractLengthAddEditCloneYearView", navigationContext, dictionary);
        }

        public void NavigateCopyBudgetAccountCodeMapping(INavigationContext navigationContext, object listOfBudgetOperationalChartsMapping, object chartHeaderDescription, string targetCHH_Desc, object request)
        {
            // chartHeaderDescription becomes "SourceChartHeaderDesc" and targetCHH_Desc becomes
            // "TargetChartHeaderDesc", so the dialog receives the source and target descriptions
            // under separate keys.
            var parameters = new Dictionary<string, object>
            {
                { "ListOfBudgetOperationalChartsMapping", listOfBudgetOperationalChartsMapping },
                { "SourceChartHeaderDesc", chartHeaderDescription },
                { "TargetChartHeaderDesc", targetCHH_Desc },
                { "CopiedBudgetRequest", request },
            };
            NavigationService.NavigateDialog(ModuleName, "CopyBudgetAccountCodeMappingView", navigationContext, parameters);
        }

        public void NavigateCopyFromPreviousBudget(INavigationContext navigationContext, Dictionary<string, object> dictCopyFromPrevious)
        {
            NavigationService.NavigateDialog(ModuleName, "CopyFromPreviousBudgetView", navigationContext, dictCopyFromPrevious);
        }

        public void NavigateCostDistributionDialogView(INavigationContext navigationContext, object budgetOptionId)
        {
            // The budget option id is the whole parameter, not a dictionary entry.
            NavigationService.NavigateDialog(ModuleName, "CostDistributionDialogView", navigationContext, budgetOptionId);
        }

        public void NavigateCreateBudgetOption(INavigationContext navigationContext, object bidDetailsToValidate, object bidRequestId, object tempRequest, Action changeScopeOfeditBidRequest = null)
        {
            // When no changeScopeOfeditBidRequest callback is given, "ChangeBidRequestScope" is
            // still added with a null value, so the key is always present. tempRequest travels as
            // "BudgetDetails".
            var parameters = new Dictionary<string, object>
            {
                { "BidDetailsToValidate", bidDetailsToValidate },
                { "BidRequestId", bidRequestId },
                { "ChangeBidRequestScope", changeScopeOfeditBidRequest },
                { "BudgetDetails", tempRequest },
            };
            NavigationService.NavigateDialog(ModuleName, "CreateBudgetOptionView", navigationContext, parameters);
        }

        public void NavigateCrewProjectionAddYear(INavigationContext navigationContext)
        {
            // Despite the crew projection name, the view opened is the generic "AddYearView", with
            // no payload.
            NavigationService.NavigateDialog(ModuleName, "AddYearView", navigationContext);
        }

        public void NavigateEditBidInformation(INavigationContext navigationContext, string bidRequestId, BudgetBidRequestType bidRequestType)
        {
            // Here "Action" holds the bid request type enum, not a callback as in the other
            // dialogs that use that key.
            var parameters = new Dictionary<string, object>
            {
                { "BidRequestId", bidRequestId },
                { "Action", bidRequestType },
            };
            NavigationService.NavigateDialog(ModuleName, "EditBidInformationView", navigationContext, parameters);
        }

        public void NavigateEditCrewComplement(INavigationContext navigationContext, string budgetOptionId, string crewComplement, BudgetOptionCrewComplementRequest budgetOptionCrewComplement)
        {
            // The crew complement arrives as a string and is stored as-is under
            // "CrewComplementCount". No number is parsed here.
            var parameters = new Dictionary<string, object>
            {
                { "BudgetOptionId", budgetOptionId },
                { "CrewComplementCount", crewComplement },
                { "BudgetOption", budgetOptionCrewComplement },
            };
            NavigationService.NavigateDialog(ModuleName, "EditCrewComplementView", navigationContext, parameters);
        }

        public void NavigateEditCrewProjection(INavigationContext navigationContext, object statusId)
        {
            NavigationService.NavigateDialog(ModuleName, "EditCrewProjectionView", navigationContext, statusId);
        }

        public void NavigateFixedInvoicesAddEditCloneYearView(INavigationContext navigationContext, object id, object add)
        {
            // "Action" and "MaintainerHeaderId" form the same two-key shape used by the other crew
            // crew-cost and port agency clone-year dialogs below.
            var parameters = new Dictionary<string, object>
            {
                { "Action", add },
                { "MaintainerHeaderId", id },
            };
            NavigationService.NavigateDialog(ModuleName, "FixedInvoicesAddEditCloneYearView", navigationContext, parameters);
        }

        public void NavigateNewCloneRenewBudgetView(object budgetParameters, INavigationContext navigationContext)
        {
            // Parameter order is reversed compared with the rest of the class: the payload comes
            // first and the context second.
            NavigationService.NavigateDialog(ModuleName, "NewCloneRenewBudgetView", navigationContext, budgetParameters);
        }

        public void NavigateNoAssumptionDataFound(INavigationContext navigationContext, object noAssumptionList, bool isSeniority)
        {
            // The key "NoAssuptionList" is compared as an exact string, so the view model must
            // read it with this same spelling.
            var parameters = new Dictionary<string, object>
            {
                { "NoAssuptionList", noAssumptionList },
                { "IsSeniority", isSeniority },
            };
            NavigationService.NavigateDialog(ModuleName, "NoAssumptionDataFoundView", navigationContext, parameters);
        }

        public void NavigateOtherCrewCostAddEditCloneYearView(INavigationContext navigationContext, object headerId, object add)
        {
            // Same payload shape as the fixed invoices dialog. Only the view name differs.
            var parameters = new Dictionary<string, object>
            {
                { "Action", add },
                { "MaintainerHeaderId", headerId },
            };
            NavigationService.NavigateDialog(ModuleName, "OtherCrewCostAddEditCloneYearView", navigationContext, parameters);
        }

        public void NavigatePortAgencyAddEditCloneYearView(INavigationContext navigationContext, object headerId, object add)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Action", add },
                { "MaintainerHeaderId", headerId },
            };
            // Same "Action" and "MaintainerHeaderId" pair again, sent to the port agency view.
            NavigationService.NavigateDialog(ModuleName, "PortAgencyAddEditCloneYearView", navigationContext, parameters);
        }

        public void NavigateSelectDefaultNationalitiesView(INavigationContext navigationContext, object inputParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "SelectDefaultNationalitiesView", navigationContext, inputParameters);
        }

        public void NavigateSelectVesselView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "SelectVesselView", navigationContext);
        }

        public void NavigateSeniorityAddEditCloneYearView(INavigationContext navigationContext, Dictionary<string, object> dicList)
        {
            NavigationService.NavigateDialog(ModuleName, "SeniorityAddEditCloneYearView", navigationContext, dicList);
        }

        public void NavigateSpeculativeDailyOpexView(INavigationContext navigationContext, object selectedBidRequest)
        {
            NavigationService.NavigateDialog(ModuleName, "SpeculativeDailyOpexView", navigationContext, selectedBidRequest);
        }

        public void NavigateToAddLineItemsDialogView(INavigationContext navigationContext, object addLineItemsDialogParameter)
        {
            // The registered name here carries a "ForBudget" suffix, so it is a different
            // registration from any plain AddLineItemsDialogView.
            NavigationService.NavigateDialog(ModuleName, "AddLineItemsDialogViewForBudget", navigationContext, addLineItemsDialogParameter);
        }

        public void NavigateToCalculatorDialog(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "CalculatorDialogView", navigationContext);
        }

        public void NavigateToHobRulesDialog(INavigationContext navigationContext, string? vesselId)
        {
            // vesselId may be null, and null is passed on as the parameter unchanged.
            NavigationService.NavigateDialog(ModuleName, "BudgetHOBRulesView", navigationContext, vesselId);
        }

        public void NavigateUpdateOvertimeHoursOrOverlap(INavigationContext navigationContext, string budgetOptionId)
        {
            // The view name is "UpdateOverTimeHoursOrOverlap", with no View suffix and a capital
            // T, and it must match that registration exactly.
            NavigationService.NavigateDialog(ModuleName, "UpdateOverTimeHoursOrOverlap", navigationContext, budgetOptionId);
        }

        public void NavigateVictualingAddEditView(INavigationContext navigationContext, object headerId, object add)
        {
            // Unlike the other add/edit/clone-year dialogs, the header id is stored under
            // "TemplateId", not "MaintainerHeaderId".
            var parameters = new Dictionary<string, object>
            {
                { "Action", add },
                { "TemplateId", headerId },
            };
            NavigationService.NavigateDialog(ModuleName, "VictualingAddEditTemplateView", navigationContext, parameters);
        }

        public void NavigateViewCopyBudget(INavigationContext navigationContext, object filteredBudgetDetailsList, object pageIndex, object entity, object chartHeaderId, object chartHeaderDescription)
        {
            // Five entries. The key "previousBudgetFilter" begins in lower case, unlike the
            // others, and the lookup is case-sensitive. The target chart header id and description
            // are sent as separate entries.
            var parameters = new Dictionary<string, object>
            {
                { "ListOfBudget", filteredBudgetDetailsList },
                { "SelectedPagedIndex", pageIndex },
                { "previousBudgetFilter", entity },
                { "TargetChartHeaderId", chartHeaderId },
                { "TargetChartHeaderDesc", chartHeaderDescription },
            };
            NavigationService.NavigateDialog(ModuleName, "CopyBudgetView", navigationContext, parameters);
        }
    }
}
