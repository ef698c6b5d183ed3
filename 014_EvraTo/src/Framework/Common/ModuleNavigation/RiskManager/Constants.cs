namespace EvraTo.Framework.Common.ModuleNavigation.RiskManager
{
    /// <summary>
    /// Manage the Properties of the Risk Manager Module
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Name of the Module Risk Manager
        /// </summary>
        public const string ModuleName = "RiskManager";

        /// <summary>
        /// Logo Image of the module
        /// </summary>
        public const string ModuleIcon = "AlertGeometry";

        /// <summary>
        /// Module Large Logo Image
        /// </summary>
        public const string RiskManagerGeometry = "RiskManagerGeometry";

        /// <summary>
        /// First View of this Module
        /// </summary>
        public const string StartView = "RiskManagerStartView";
        /// <summary>
        /// Page from where user can manage the Add Risk
        /// </summary>
        public const string AddRiskAssessment = "AddRiskAssessment";

        /// <summary>
        /// Page from where user can add Risk assessment Document
        /// </summary>
        public const string RiskAssessmentDocumentAddView = "RiskAssessmentDocumentAddView";

        /// <summary>
        /// View names here are navigation keys and must stay equal to the names the views are
        /// registered under; renaming one silently breaks navigation to it.
        /// </summary>
        public const string RiskAssessmentStartView = "RiskAssessmentStartView";

        /// <summary>
        /// One dialog covers browsing, adding and editing hazards, so there is a single key for all
        /// three.
        /// </summary>
        public const string RiskAssessmentBrowseAddEditHazardDialogView = "RiskAssessmentBrowseAddEditHazardDialogView";

        /// <summary>
        /// Office review dialog key, used for both adding and editing a review.
        /// </summary>
        public const string RiskAssessmentOfficeReviewDialogView = "RiskAssessmentOfficeReviewDialogView";
        public const string RiskAssessmentAddEditShipboardEmergencyPlan = "RiskAssessmentAddEditShipboardEmergencyPlan";

        /// <summary>
        /// Dialog key for a single vessel's risk assessment, kept separate from the module start
        /// view.
        /// </summary>
        public const string VesselRiskAssessmentDialogView = "VesselRiskAssessmentDialogView";
        public const string RiskAssessmentEditGeneralView = "RiskAssessmentEditGeneralView";
        /// <summary>
        /// Edit view for the emergency plan; differs from the add/edit key above only by its View
        /// suffix, so the two are easy to confuse.
        /// </summary>
        public const string RiskAssessmentEditShipboardEmergencyPlanView = "RiskAssessmentEditShipboardEmergencyPlanView";
    }
}
