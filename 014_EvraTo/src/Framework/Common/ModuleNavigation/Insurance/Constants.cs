/*
 * String constants for the Insurance module: its module name and icon, view names, and keys such
 * as VesselId, PviId and IsInsuranceTabSelected. The values are const, so the compiler copies them
 * into calling assemblies, and changing one means rebuilding those assemblies.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Insurance
{
    public static class Constants
    {
        public const string ModuleName = "Insurance";
        public const string ModuleIcon = "InsuranceClaimGeometry";
        public const string StartView = "InsuranceStartView";
        /// <summary>
        /// The value here is the generic NavItemView, unlike the Invoicing constant of the same
        /// name.
        /// </summary>
        public const string NavItemView = "NavItemView";
        public const string ActionsAddEditView = "ActionsAddEditView";
        public const string InsuranceDocumentNavigationView = "InsuranceDocumentNavigationView";
        public const string ClaimsDialogView = "ClaimsDialogView";
        public const string VesselId = "VesselId";
        public const string UpdateSideListItem = "UpdateSideListItem";
        /// <summary>
        /// This constant shares its name with a method on IInsuranceNavigation.
        /// </summary>
        public const string InsuranceMaintainerStartView="InsuranceMaintainerStartView";
        public const string AddEditInsuranceDetailsView = "AddEditInsuranceDetailsView";
        public const string InsuranceMaintainerGeometry = "InsuranceMaintainerGeometry";
        public const string InsuranceMaintainerInitialScreenView = "InsuranceMaintainerInitialScreenView";
        public const string CopyInsuranceDetailsView = "CopyInsuranceDetailsView";
        public const string AddEditDamageReportDialogView = "AddEditDamageReportDialogView";
        public const string AddEditSurveysDialogView = "AddEditSurveysDialogView";
        public const string AttachedSurvey = "AttachedSurvey";
        public const string IsInsuranceTabSelected = "IsInsuranceTabSelected";
        public const string PviId = "PviId";

    }
}
