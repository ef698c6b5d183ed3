/*
 * Registers the RiskManager module with the host framework through two overrides of
 * BaseModuleInit. GetModuleInfo supplies the module name, an icon named by a resource key, and a
 * boolean flag set to false. RegisterViews binds string keys to view types under that same module
 * name, pairing most views with a view model type through the two-type overload. The keys are
 * plain strings with no compile-time link to the types, so code that looks a view up by key
 * depends on them matching exactly.
 */
namespace EvraTo.Framework.RiskManager
{
    using System;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.RiskManager.View.Start.AddRiskAssessment;
    using EvraTo.Framework.RiskManager.ViewModel.Start.AddRiskAssessment;
    using EvraTo.Framework.RiskManager.View;
    using EvraTo.Framework.RiskManager.View.Start.RiskAssessment;
    using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment;
    using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails;
    using EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails;
    using EvraTo.Framework.RiskManager.View.Start.VesselRiskAssessment;
    using EvraTo.Framework.RiskManager.ViewModel.Start.VesselRiskAssessment;

    /// <summary>
    /// ModuleInit
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        #region public Methods

        /// <summary>
        /// GetModuleInfo
        /// </summary>
        /// <returns></returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "EvraTo.Framework.Common.Model.ModuleInfo.#ctor(System.String,EvraTo.Framework.Common.Model.Icons.BaseIconViewModel,System.Boolean)", Justification = "Frozen code - module name and headers")]
        protected override ModuleInfo GetModuleInfo()
        {
            // The name "RiskManager" is the same string passed as the module name in every
            // RegisterView call below, so the module and its views share one identifier; the icon
            // comes from the resource key "AlertGeometry".
            return new ModuleInfo("RiskManager", new ResourceIcon("AlertGeometry"), false);
        }

        /// <summary>
        /// Register Views
        /// </summary>
        /// <param name="moduleService"></param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "moduleService", Justification = "Member in bound class")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2241:Provide correct arguments to formatting methods", Justification = "Frozen Code - module name and headers")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "EvraTo.Framework.Common.Services.IModuleService.AddView(System.String,System.String,System.Type,EvraTo.Framework.Common.Model.Icons.BaseIconViewModel)", Justification = "Frozen code - module name and headers")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "EvraTo.Framework.Common.Services.IModuleService.AddView(System.String,System.String,System.Type,EvraTo.Framework.Common.Model.Icons.BaseIconViewModel,EvraTo.Framework.Common.Model.NavigationViewModel)", Justification = "Frozen code - module name and headers"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2241:Provide correct arguments to formatting methods", Justification = "Frozen code - module name and headers")]
        public override void RegisterViews(IModuleService moduleService)
        {
            // Registering common views
            moduleService.RegisterView<StartView>("RiskManager", "RiskManagerStartView");
            // The two-type overload registers a view together with its view model, unlike
            // StartView and RiskAssessmentStartView, which are registered with a view type only;
            // the second string is the key the view is registered under.
            moduleService.RegisterView<AddEditRiskAssessmentDialogView, AddEditRiskAssessmentDialogViewModel>("RiskManager", "AddRiskAssessment");
            // The key repeats the view's type name, but the paired view model is
            // RiskAssessmentDocumentNavigationViewModel, so key and view model names do not line
            // up.
            moduleService.RegisterView<RiskAssessmentDocumentAddView, RiskAssessmentDocumentNavigationViewModel>("RiskManager", "RiskAssessmentDocumentAddView");
            // View risk assessment
            moduleService.RegisterView<RiskAssessmentStartView>("RiskManager", "RiskAssessmentStartView");
            // The browse add/edit hazard dialog and its view model share one key, so adding and
            // editing hazards go through this single registration.
            moduleService.RegisterView<RiskAssessmentBrowseAddEditHazardDialogView, RiskAssessmentBrowseAddEditHazardDialogViewModel>("RiskManager", "RiskAssessmentBrowseAddEditHazardDialogView");
            moduleService.RegisterView<RiskAssessmentOfficeReviewDialogView, RiskAssessmentOfficeReviewDialogViewModel>("RiskManager", "RiskAssessmentOfficeReviewDialogView");
            // Here the key "RiskAssessmentAddEditShipboardEmergencyPlan" is not the view's type
            // name, unlike the neighbouring registrations, so a lookup must use this exact string.
            moduleService.RegisterView<AddEditShipboardEmergencyPlanView, AddEditShipboardEmergencyPlanViewModel>("RiskManager", "RiskAssessmentAddEditShipboardEmergencyPlan");
            moduleService.RegisterView<RiskAssessmentEditGeneralView, RiskAssessmentEditGeneralViewModel>("RiskManager", "RiskAssessmentEditGeneralView");
            moduleService.RegisterView<VesselRiskAssessmentDialogView, VesselRiskAssessmentDialogViewModel>("RiskManager", "VesselRiskAssessmentDialogView");
            // A second shipboard emergency plan registration with its own view and view model
            // types, kept apart from the add/edit one by a different key.
            moduleService.RegisterView<RiskAssessmentEditShipboardEmergencyPlanView, RiskAssessmentEditShipboardEmergencyPlanViewModel>("RiskManager", "RiskAssessmentEditShipboardEmergencyPlanView");
        }

        #endregion
    }
}
