/*
 * Gathers compile-time constants for the office inspection area: view names, the module name and
 * icon keys, an upload file-dialog filter, two defect tokens and a fixed identifier, plus three
 * enums for finding filters and analysis scores. Every member is a const or enum value, so it is
 * copied into each calling assembly at compile time, and a changed value reaches callers only once
 * they are rebuilt. Nothing here holds state or runs code.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.OfficeInspection
{
    /// <summary>
    /// Two other namespaces in this program also declare a static class named Constants, so code
    /// that imports more than one of them has to qualify the name, for example
    /// OfficeInspection.Constants.StartView, or the reference is ambiguous.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The cloud document upload file filter
        /// </summary>
        public const string CloudDocumentUploadFileFilter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";

        public const string InspectionsGeometry = "InspectionsGeometry";
        public const string ManagerID = "GLAS00002675";
        /// <summary>
        /// The Inspection Details Dialog View for View.
        /// </summary>
        public const string InspectionDetailsDialogView = "InspectionDetailsDialogView";

        public const string ModuleName = "OfficeInspection";

        public const string ModuleIcon = "InspectionGeometry";

        public const string StartView = "OfficeInspectionStartView";

        public const string DashboardView = "OfficeInspectionDashboardView";

        public const string NavItemView = "OfficeInspectionInspectionStartItemsView";

        public const string FindingsAddEditView = "OfficeInspectionFindingsAddEditView";

        public const string FindingsTabView = "OfficeInspectionFindingsTabView";

        public const string ImportInspectionView = "OfficeInspectionImportInspectionView";

        public const string AdvancedSearchView = "OfficeInspectionAdvancedSearchView";

        public const string AddInspectionView = "OfficeInspectionAddInspectionView";

        public const string ActionsAddEditView = "OfficeInspectionActionsAddEditView";

        public const string ScreeningsAddEditView = "OfficeInspectionScreeningsAddEditView";

        public const string SupportingDocumentsAddEditView = "OfficeInspectionSupportingDocumentsAddEditView";

        public const string CrewTabView = "OfficeInspectionCrewTabView";

        public const string ScreeningsTabView = "OfficeInspectionScreeningsTabView";
        #region Link Defect
        /// <summary>
        /// Both token values carry the OfficeInspection prefix used by most values here, which
        /// keeps them distinct from strings in other modules' constant classes that have no module
        /// prefix.
        /// </summary>
        public const string AddDefectToken = "OfficeInspectionLinkFindingDefect";
        public const string NewDefectAdded = "OfficeInspectionNewDefectAdded";
        #endregion
        #region PSC Inspection Analysis
        public const string InspectionSIRECausesReportNavigationView = "OfficeInspectionSIRECausesReportNavigationView";
        #endregion
        #region SIRE Inspection Analysis - Risk Assessment and Inspection Table
        /// <summary>
        /// PSC Inspection Analysis
        /// </summary>
        public const string InspectionPSCAnalysisNavigationView = "OfficeInspectionPSCInspAnalysisView";
        /// <summary>
        /// PSC Inspection Risk Analysis
        /// </summary>
        public const string InspectionPSCRiskAnalysisNavigationView = "OfficeInspectionPSCRiskAnalysisView";
        /// <summary>
        /// This value begins with OfficeIns rather than the full OfficeInspection prefix, so it
        /// cannot be rebuilt by joining the module name to a suffix; refer to the constant itself.
        /// </summary>
        public const string InspectionFleetVisitationSummaryForCargoVesselView = "OfficeInsFleetVisitationSummaryForCargoVesselView";

        public const string InspectionSIREAnalysisNavigationView = "OfficeInspectionSIREInspAnalysisSumView";

        public const string InspectionSIREAnalysisNatNavigationView = "OfficeInspectionSIREInspAnalysisNatView";

        public const string InspectionSIREAnalysisPerfNavigationView = "OfficeInspectionSIREInspAnalysisPerfView";

        public const string InspectionSIRERiskAnalysisNavigationView = "OfficeInspectionSIRERiskAnalysisView";
        #endregion
        #region PSC Inspection Analysis - Risk Assessment and Inspection Table
        public const string RiskAnalysisView = "OfficeInspectionRiskAnalysisStartView";
        #endregion

        public const string InspectionFleetVisitationSummaryForLeisureVesselView = "OfficeInspectionInsFleetVisitationSummaryForLeisureVesselView";
        /// <summary>
        /// Office Inspection Summary Dialog View
        /// </summary>
        public const string OfficeInspectionSummaryDialogView = "OfficeInspectionSummaryDialogView";
    }
    /// <summary>
    /// Enum for Inspection Finding Location Filter
    /// </summary>
    public enum InspectionFindingLocation { All = 0, Internal = 1, External = 2 }
    /// <summary>
    /// Each enum numbers its members explicitly, so reordering them does not change their integer
    /// values; the member numbered zero (All here) is what an unassigned field of the type holds.
    /// </summary>
    public enum InspectionFindingType { All = 0, Deficiencies = 1, Recommendations = 2, Observations = 3, NCR = 4 }
    /// <summary>
    /// Acceptable is zero and so is the value of a new or unset score, while Na is three, the
    /// highest value.
    /// </summary>
    public enum InspectionAnalysisScoring { Acceptable = 0, Warning = 1, Inacceptable = 2, Na = 3 }
}
