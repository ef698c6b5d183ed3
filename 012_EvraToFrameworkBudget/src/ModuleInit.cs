/*
 * Describes the Budget module to the host and registers its screens and dialogs with the module
 * service under string keys. GetModuleInfo supplies the module's name and icon. RegisterViews
 * pairs each view type, usually together with its view-model type, with the module name and a
 * lookup key. The class holds no state; both methods only hand data to the framework. Any lookup
 * by key must therefore use the exact string given here, even where that string differs from the
 * type name.
 */
using EvraTo.Framework.Budget.View.Start;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.BudgetAnalysis;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis;
using EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.NotesAndAttachments;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.NotesAndAttachments;
using EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews;
using EvraTo.Framework.Budget.View.Start.Maintainer.Seniority;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority.CommonActions;
using EvraTo.Framework.Budget.View.Start.Maintainer.OtherCrewCost;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost;
using EvraTo.Framework.Budget.View.Start.Maintainer.TravelAirfare;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare;
using EvraTo.Framework.Budget.View.Start.Maintainer.Victualing;
using EvraTo.Framework.Budget.View.Start.Maintainer.Victualing.CommonActions;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing.CommonActions;
using EvraTo.Framework.Budget.View.Start.Maintainer.CrewBudgetCostElement;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewBudgetCostElement;
using EvraTo.Framework.Budget.View.Start.Maintainer.CrewProjectionYears;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears;
using EvraTo.Framework.Budget.View.Start.Maintainer.ContractLength;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength;
using EvraTo.Framework.Budget.View.Start.Maintainer.ContractLength.CommonActions;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength.CommonActions;
using EvraTo.Framework.Budget.View.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.View.Start.AddEditBidRequest;
using EvraTo.Framework.Budget.ViewModel.Start.AddEditBidRequest;
using EvraTo.Framework.Budget.View.Start.EditBidRequest;
using EvraTo.Framework.Budget.ViewModel.Start.EditBidRequest;
using EvraTo.Framework.Budget.View.Start.CreateBudgetOption;
using EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption;
using EvraTo.Framework.Budget.View.Start.Lookups;
using EvraTo.Framework.Budget.ViewModel.Start.Lookups;
using EvraTo.Framework.Budget.View.Start.BudgetForecasting;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetForecasting;
using EvraTo.Framework.Budget.View.Start.ExistingBudgets;
using EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets;
using EvraTo.Framework.Budget.View.Start.BudgetComparatorOverview;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetComparatorOverview;
using EvraTo.Framework.Budget.ViewModel.Start;
using EvraTo.Framework.Budget.View.Start.Maintainer;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer;
using EvraTo.Framework.Budget.View.Start.Maintainer.BudgetAssumption;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption;
using EvraTo.Framework.Budget.View.Start.Maintainer.BudgetAssumption.CommonActions;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption.CommonActions;
using EvraTo.Framework.Budget.View.Start.Maintainer.GlobalAssumption;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.GlobalAssumption;
using EvraTo.Framework.Budget.View.Start.Maintainer.PortAgencyMaintainer;
using EvraTo.Framework.Budget.View.Start.Maintainer.CommonActions;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CommonActions;

using EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.CloneRenewBudget;
using EvraTo.Framework.Budget.View.Start.ExistingBudgets.CloneRenewBudget;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices;
using EvraTo.Framework.Budget.View.Start.Maintainer.FixedInvoices;
using EvraTo.Framework.Budget.View.Start.Maintainer.CBAWageScale;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale;
using EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType;
using EvraTo.Framework.Budget.View.Start.SpeculativeDailyOpex;
using EvraTo.Framework.Budget.ViewModel.Start.SpeculativeDailyOpex;

namespace EvraTo.Framework.Budget
{
    // NOTE: This class is only used to register the module's views
    #region MODULE INIT

    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Builds the module's descriptor from three values: its display name, an icon looked up by
        /// resource key, and a boolean flag passed straight to the ModuleInfo constructor.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name "Budget" is the same string passed as the first argument of every
            // RegisterView call below, so a change here has to be made in each of those calls as
            // well.
            return new ModuleInfo("Budget", new ResourceIcon("ShipManagementGeometry"), false);
        }

        /// <summary>
        /// Each call below registers one view with the supplied service. The first string names the
        /// module and the second is the key for that view.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // This call has a single type argument, so it registers only the view type and pairs
            // no view-model type with it. Several start views below use the same form.
            moduleService.RegisterView<BudgetStartView>("Budget", "BudgetStartView");
            moduleService.RegisterView<BudgetOptionStartView>("Budget", "BudgetOptionStartView");
            // The two type arguments pair a view with its view model. In most of these calls the
            // key is the view type's own name, for example EditBidRequestView under
            // "EditBidRequestView".
            moduleService.RegisterView<EditBidRequestView, EditBidRequestViewModel>("Budget", "EditBidRequestView");
            moduleService.RegisterView<CreateBudgetOptionView, CreateBudgetOptionViewModel>("Budget", "CreateBudgetOptionView");
            moduleService.RegisterView<CopyFromPreviousBudgetView, CopyFromPreviousBudgetViewModel>("Budget", "CopyFromPreviousBudgetView");
            // This view type has no View suffix, and its key repeats the type name exactly.
            moduleService.RegisterView<UpdateOverTimeHoursOrOverlap, UpdateOverTimeHoursOrOverlapViewModel>("Budget", "UpdateOverTimeHoursOrOverlap");
            moduleService.RegisterView<BudgetInclusionExclusionView, BudgetInclusionExclusionViewModel>("Budget", "BudgetInclusionExclusionView");
            moduleService.RegisterView<AddItemView, AddItemViewModel>("Budget", "AddItemView");
            // This view is keyed by its view-model's name,
            // "BudgetSupportingDocNavigationViewModel", not by the view's name. That view-model
            // string is the key to use.
            moduleService.RegisterView<BudgetSupportingDocNavigationView, BudgetSupportingDocNavigationViewModel>("Budget", "BudgetSupportingDocNavigationViewModel");
            moduleService.RegisterView<NoAssumptionDataFoundView, NoAssumptionDataFoundViewModel>("Budget", "NoAssumptionDataFoundView");
            moduleService.RegisterView<BudgetAnalysisView, BudgetAnalysisViewModel>("Budget", "BudgetAnalysisView");
            // The two copy-related dialogs are registered one after the other: CopyBudgetView here
            // and the account-code mapping view on the next line. Each is keyed by its own type
            // name.
            moduleService.RegisterView<CopyBudgetView, CopyBudgetViewModel>("Budget", "CopyBudgetView");
            moduleService.RegisterView<CopyBudgetAccountCodeMappingView, CopyBudgetAccountCodeMappingViewModel>("Budget", "CopyBudgetAccountCodeMappingView");
            moduleService.RegisterView<EditCrewComplementView, EditCrewComplementViewModel>("Budget", "EditCrewComplementView");
            moduleService.RegisterView<EditCrewProjectionView, EditCrewProjectionViewModel>("Budget", "EditCrewProjectionView");
            // ManningPerVesselTypeStartView is registered with no view model. The add/edit dialog
            // and the vessel-type-and-rank dialog for the same area are registered further down,
            // each with a view model.
            moduleService.RegisterView<ManningPerVesselTypeStartView>("Budget", "ManningPerVesselTypeStartView");
            moduleService.RegisterView<EditBidInformationView, EditBidInformationViewModel>("Budget", "EditBidInformationView");
            moduleService.RegisterView<SpeculativeDailyOpexView, SpeculativeDailyOpexViewModel>("Budget", "SpeculativeDailyOpexView");
            // The fixed-invoices start view is registered alone, followed directly by its
            // add/edit/clone-year dialog, which is paired with a view model.
            moduleService.RegisterView<FixedInvoicesStartView>("Budget", "FixedInvoicesStartView");
            moduleService.RegisterView<FixedInvoicesAddEditCloneYearView, FixedInvoicesAddEditCloneYearViewModel>("Budget", "FixedInvoicesAddEditCloneYearView");
            moduleService.RegisterView<AddNationalityOrVesselTypeView, AddNationalityOrVesselTypeViewModel>("Budget", "AddNationalityOrVesselTypeView");
            moduleService.RegisterView<AddEditManningPerVesselTypeView, AddEditManningPerVesselTypeViewModel>("Budget", "AddEditManningPerVesselTypeView");
            moduleService.RegisterView<AddVesselTypeAndRankView, AddVesselTypeAndRankViewModel>("Budget", "AddVesselTypeAndRankView");
            moduleService.RegisterView<CbaWageScaleStartView, CbaWageScaleStartViewModel>("Budget", "CbaWageScaleStartView");
            // AddEditCloneYearView and the BudgetAssumption variant on the next line are separate
            // registrations with distinct keys. Other maintainer areas below also have their own
            // AddEditCloneYear view and view-model pair.
            moduleService.RegisterView<AddEditCloneYearView, AddEditCloneYearViewModel>("Budget", "AddEditCloneYearView");
            moduleService.RegisterView<BudgetAssumptionAddEditCloneYearView, BudgetAssumptionAddEditCloneYearViewModel>("Budget", "BudgetAssumptionAddEditCloneYearView");
            // The port-agency start view is registered without a view model. Its
            // add/edit/clone-year dialog on the next line is registered with one.
            moduleService.RegisterView<PortAgencyStartView>("Budget", "PortAgencyStartView");
            moduleService.RegisterView<PortAgencyAddEditCloneYearView, PortAgencyAddEditCloneYearViewModel>("Budget", "PortAgencyAddEditCloneYearView");
            moduleService.RegisterView<AddTradingAreaView, AddTradingAreaViewModel>("Budget", "AddTradingAreaView");
            moduleService.RegisterView<BudgetAssumptionStartView, BudgetAssumptionStartViewModel>("Budget", "BudgetAssumptionStartView");
            // The other-crew-cost start view is registered alone, followed by its
            // add/edit/clone-year dialog and the add-cost-element dialog, both paired with view
            // models.
            moduleService.RegisterView<OtherCrewCostAssumptionStartView>("Budget", "OtherCrewCostAssumptionStartView");
            moduleService.RegisterView<OtherCrewCostAddEditCloneYearView, OtherCrewCostAddEditCloneYearViewModel>("Budget", "OtherCrewCostAddEditCloneYearView");
            moduleService.RegisterView<AddCostElementView, AddCostElementViewModel>("Budget", "AddCostElementView");
            moduleService.RegisterView<TravelAirfareStartView, TravelAirfareStartViewModel>("Budget", "TravelAirfareStartView");
            moduleService.RegisterView<SeniorityAddEditCloneYearView, SeniorityAddEditCloneYearViewModel>("Budget", "SeniorityAddEditCloneYearView");
            moduleService.RegisterView<SeniorityStartView, SeniorityStartViewModel>("Budget", "SeniorityStartView");
            moduleService.RegisterView<AddRankView, AddRankViewModel>("Budget", "AddRankView");
            moduleService.RegisterView<ContractLengthStartView, ContractLengthStartViewModel>("Budget", "ContractLengthStartView");
            moduleService.RegisterView<ContractLengthAddEditCloneYearView, ContractLengthAddEditCloneYearViewModel>("Budget", "ContractLengthAddEditCloneYearView");
            // Here the key differs from the type name: AddNationalityView is registered as
            // "AddTradingNationalitiesView", and lookups must use that string.
            moduleService.RegisterView<AddNationalityView, AddNationalityViewModel>("Budget", "AddTradingNationalitiesView");
            moduleService.RegisterView<GlobalAssumptionStartView, GlobalAssumptionStartViewModel>("Budget", "GlobalAssumptionStartView");
            // The victualing start view is registered without a view model; its template dialog on
            // the next line is paired with one.
            moduleService.RegisterView<VictualingStartView>("Budget", "VictualingStartView");
            moduleService.RegisterView<VictualingAddEditTemplateView, VictualingAddEditTemplateViewModel>("Budget", "VictualingAddEditTemplateView");
            moduleService.RegisterView<CrewBudgetCostElementStartView, CrewBudgetCostElementStartViewModel>("Budget", "CrewBudgetCostElementStartView");
            moduleService.RegisterView<CrewProjectionYearItemView, CrewProjectionYearItemViewModel>("Budget", "CrewProjectionYearItemView");
            moduleService.RegisterView<AddYearView, AddYearViewModel>("Budget", "AddYearView");
            moduleService.RegisterView<ExistingBudgetsStartView>("Budget", "ExistingBudgetsStartView");
            // The clone/renew budget views are registered consecutively, each under its own type
            // name: CloneRenewBudgetView, then NewVesselBudgetView (view only), SelectVesselView
            // and NewCloneRenewBudgetView.
            moduleService.RegisterView<CloneRenewBudgetView, CloneRenewBudgetViewModel>("Budget", "CloneRenewBudgetView");
            moduleService.RegisterView<NewVesselBudgetView>("Budget", "NewVesselBudgetView");
            moduleService.RegisterView<SelectVesselView, SelectVesselViewModel>("Budget", "SelectVesselView");
            moduleService.RegisterView<NewCloneRenewBudgetView, NewCloneRenewBudgetViewModel>("Budget", "NewCloneRenewBudgetView");
            moduleService.RegisterView<SelectDefaultNationalitiesView, SelectDefaultNationalitiesViewModel>("Budget", "SelectDefaultNationalitiesView");
            moduleService.RegisterView<AddEditBidRequestView, AddEditBidRequestViewModel>("Budget", "AddEditBidRequestView");
            moduleService.RegisterView<CommitBudgetSummaryDialogView, CommitBudgetSummaryDialogViewModel>("Budget", "CommitBudgetSummaryDialogView");
            moduleService.RegisterView<BudgetManagementVesselLookupView, BudgetManagementVesselLookupViewModel>("Budget", "BudgetManagementVesselLookupView");
            moduleService.RegisterView<CostDistributionDialogView, CostDistributionDialogViewModel>("Budget", "CostDistributionDialogView");
            moduleService.RegisterView<BudgetForecastingNavigationView, BudgetForecastingNavigationViewModel>("Budget", "BudgetForecastingNavigationView");
            moduleService.RegisterView<BudgetComparatorStartView, BudgetComparatorStartViewModel>("Budget", "BudgetComparatorStartView");
            moduleService.RegisterView<ImportBudgetView, ImportBudgetViewModel>("Budget", "ImportBudgetView");
            moduleService.RegisterView<ImportBudgetValidationView, ImportBudgetValidationViewModel>("Budget", "ImportBudgetValidationView");
            // This key also differs from the type name: AddLineItemsDialogView is registered as
            // "AddLineItemsDialogViewForBudget".
            moduleService.RegisterView<AddLineItemsDialogView, AddLineItemsDialogViewModel>("Budget", "AddLineItemsDialogViewForBudget");
            moduleService.RegisterView<CalculatorDialogView, CalculatorDialogViewModel>("Budget", "CalculatorDialogView");
            moduleService.RegisterView<CreatePresentationDailogView, CreatePresentationDailogViewModel>("Budget", "CreatePresentationDailogView");
            moduleService.RegisterView<EditBudgetDialogView, EditBudgetDialogViewModel>("Budget", "EditBudgetDialogView");
            moduleService.RegisterView<BudgetHOBRulesView, BudgetHOBRulesViewModel>("Budget", "BudgetHOBRulesView");
            // This is the last registration. A new view for this module is added here as another
            // RegisterView call with "Budget" as the first argument and its own key as the second.
            moduleService.RegisterView<ExportBudgetStatusDialogView, ExportBudgetStatusDialogViewModel>("Budget", "ExportBudgetStatusDialogView");
        }

        #endregion MODULE INIT
    }
}
