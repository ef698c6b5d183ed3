/*
 * Describes the office inspection module to the framework and registers its views with the module
 * service. GetModuleInfo supplies the module name "OfficeInspection" and an icon. RegisterViews
 * then passes each view type to IModuleService under that same module name plus a per-view string
 * key. Some registrations pair a view with a view model type, while others give only the view
 * type. The keys are plain strings, so code that opens a view must use the exact key given here.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection
{

    /// <summary>
    /// Registers the office inspection module and its views.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {

        #region Methods

        /// <summary>
        /// Returns the module information.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name "OfficeInspection" is the same string passed as the first argument of every
            // RegisterView call below, and the icon is given by the resource name
            // "InspectionGeometry".
            return new ModuleInfo("OfficeInspection", new ResourceIcon("InspectionGeometry"), false);
        }

        /// <summary>
        /// Registers the views of the module.
        /// </summary>
        /// <param name="moduleService">The module service.</param>
        public override void RegisterViews(IModuleService moduleService)
        {
            // Calls with two type arguments register a view together with its view model type,
            // while one-argument calls, such as the dashboard below, register only the view type.
            moduleService.RegisterView<View.Start.StartView, ViewModel.Start.StartViewModel>("OfficeInspection", "OfficeInspectionStartView");
            moduleService.RegisterView<View.Start.DashboardView>("OfficeInspection", "OfficeInspectionDashboardView");
            // The findings, actions and screenings add/edit views are each paired with a dialog
            // view model, while the supporting documents add/edit view further down is registered
            // without a view model type.
            moduleService.RegisterView<View.Start.Findings.FindingsAddEditView, ViewModel.Start.Findings.FindingsDialogViewModel>("OfficeInspection", "OfficeInspectionFindingsAddEditView");
            moduleService.RegisterView<View.Start.Findings.ActionsAddEditView, ViewModel.Start.Findings.ActionsDialogViewModel>("OfficeInspection", "OfficeInspectionActionsAddEditView");
            moduleService.RegisterView<View.Start.Screenings.ScreeningsAddEditView, ViewModel.Start.Screenings.ScreeningsDialogViewModel>("OfficeInspection", "OfficeInspectionScreeningsAddEditView");
            moduleService.RegisterView<View.Start.AddInspections.ImportInspectionView, ViewModel.Start.AddInspections.ImportInspectionViewModel>("OfficeInspection", "OfficeInspectionImportInspectionView");
            moduleService.RegisterView<View.Start.AddInspections.AddInspectionView, ViewModel.Start.AddInspections.AddInspectionViewModel>("OfficeInspection", "OfficeInspectionAddInspectionView");
            moduleService.RegisterView<View.Start.Crew.CrewTabView>("OfficeInspection", "OfficeInspectionCrewTabView");
            moduleService.RegisterView<View.Start.SupportingDocuments.SupportingDocumentsAddEditView>("OfficeInspection", "OfficeInspectionSupportingDocumentsAddEditView");
            moduleService.RegisterView<View.Start.AdvancedSearch.AdvancedSearchView, ViewModel.Start.AdvancedSearch.AdvancedSearchViewModel>("OfficeInspection", "OfficeInspectionAdvancedSearchView");
            // The key for the SIRE causes report view leaves out the word Report that its type
            // name carries, so callers must use the key as written rather than build it from the
            // type name.
            moduleService.RegisterView<View.Start.Reports.InspectionSIRECausesReportNavigationView, ViewModel.Start.Reports.InspectionSIRECausesReportNavigationViewModel>("OfficeInspection", "OfficeInspectionSIRECausesReportNavigationView");
            moduleService.RegisterView<View.Analysis.PSCInspAnalysisView>("OfficeInspection", "OfficeInspectionPSCInspAnalysisView");
            moduleService.RegisterView<View.Analysis.SIREInspAnalysisSumView>("OfficeInspection", "OfficeInspectionSIREInspAnalysisSumView");
            moduleService.RegisterView<View.Analysis.SIREInspAnalysisNatView>("OfficeInspection", "OfficeInspectionSIREInspAnalysisNatView");
            moduleService.RegisterView<View.Analysis.SIREInspAnalysisPerfView>("OfficeInspection", "OfficeInspectionSIREInspAnalysisPerfView");
            // This view lives in View.Start.Analysis, unlike the neighbouring analysis views under
            // View.Analysis, and its key starts with "OfficeIns" rather than "OfficeInspection",
            // so callers must match it exactly.
            moduleService.RegisterView<View.Start.Analysis.InsFleetVisitationSummaryForCargoVesselView>("OfficeInspection", "OfficeInsFleetVisitationSummaryForCargoVesselView");
            moduleService.RegisterView<View.Analysis.PSCRiskAnalysisView>("OfficeInspection", "OfficeInspectionPSCRiskAnalysisView");
            moduleService.RegisterView<View.Analysis.SIRERiskAnalysisView>("OfficeInspection", "OfficeInspectionSIRERiskAnalysisView");
            moduleService.RegisterView<View.Start.Analysis.RiskAnalysisStartView, ViewModel.Start.Analysis.RiskAnalysisStartViewModel>("OfficeInspection", "OfficeInspectionRiskAnalysisStartView");
            // The details dialog key has no OfficeInspection prefix and equals the view's type
            // name, and the summary dialog key below also equals its own type name.
            moduleService.RegisterView<View.Start.Reports.InspectionDetailsDialogView, ViewModel.Start.Reports.InspectionDetailsDialogViewModel>("OfficeInspection", "InspectionDetailsDialogView");
            moduleService.RegisterView<View.Start.Reports.OfficeInspectionSummaryDialogView, ViewModel.Start.Reports.OfficeInspectionSummaryDialogViewModel>("OfficeInspection", "OfficeInspectionSummaryDialogView");
        }

        #endregion Methods

    }

}
