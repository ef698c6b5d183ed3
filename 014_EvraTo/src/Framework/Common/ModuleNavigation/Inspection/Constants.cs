/*
 * Holds string constants for the inspection module: view names, module name and icon keys, two
 * token strings, a manager id and two file-dialog filter strings. Each member is a const, so its
 * value is copied into every assembly that compiles against it, and changing one means rebuilding
 * those callers. Most values equal their names, but several do not, so code that matches strings
 * must use the value.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    /// <summary>
    /// A class named Constants needs namespace qualification wherever another type of that name is
    /// also in scope.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Follows the file-dialog filter format of description|pattern pairs joined by '|', so
        /// segments must stay paired; the final All Files pair joins all twelve listed extensions
        /// with ';' into one choice.
        /// </summary>
        public const string CloudDocumentUploadFileFilter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
        public const string InspectionsGeometry = "InspectionsGeometry";
        public const string ManagerID = "GLAS00002675";
        public const string InspectionDetailsDialogView = "InspectionDetailsDialogView";
        public const string ManageActionsDialogView = "ManageActionsDialogView";
        public const string ModuleName = "Inspection";
        /// <summary>
        /// Its value is InspectionGeometry, a different key from the InspectionsGeometry value
        /// above, with no s after Inspection.
        /// </summary>
        public const string ModuleIcon = "InspectionGeometry";
        public const string StartView = "StartView";
        public const string DashboardView = "DashboardView";
        /// <summary>
        /// The name says NavItemView but the value is InspectionStartItemsView; lookups depend on
        /// the value.
        /// </summary>
        public const string NavItemView = "InspectionStartItemsView";
        public const string FindingsAddEditView = "FindingsAddEditView";
        public const string FindingsTabView = "FindingsTabView";
        public const string ImportInspectionView = "ImportInspectionView";
        public const string AdvancedSearchView = "AdvancedSearchView";
        public const string AddInspectionView = "AddInspectionView";
        public const string ActionsAddEditView = "ActionsAddEditView";
        public const string ScreeningsAddEditView = "ScreeningsAddEditView";
        public const string SupportingDocumentsAddEditView = "SupportingDocumentsAddEditView";
        public const string CrewTabView = "CrewTabView";
        public const string ScreeningsTabView = "ScreeningsTabView";
        /// <summary>
        /// Unlike the view constants, neither this value nor NewDefectAdded ends in View, and
        /// LinkFindingDefect shares no words with its constant's name.
        /// </summary>
        public const string AddDefectToken = "LinkFindingDefect";
        public const string NewDefectAdded = "NewDefectAdded";
        public const string InspectionSIRECausesReportNavigationView = "InspectionSIRECausesReportNavigationView";
        /// <summary>
        /// From here to the SIRE risk entry, values are shortened forms (for example
        /// PSCRiskAnalysisView), so the constant name cannot be used to guess the string.
        /// </summary>
        public const string InspectionPSCAnalysisNavigationView = "PSCInspAnalysisView";
        public const string InspectionPSCRiskAnalysisNavigationView = "PSCRiskAnalysisView";
        public const string InspectionFleetVisitationSummaryForCargoVesselView = "InsFleetVisitationSummaryForCargoVesselView";
        public const string InspectionSIREAnalysisNavigationView = "SIREInspAnalysisSumView";
        public const string InspectionSIREAnalysisNatNavigationView = "SIREInspAnalysisNatView";
        public const string InspectionSIREAnalysisPerfNavigationView = "SIREInspAnalysisPerfView";
        public const string InspectionSIRERiskAnalysisNavigationView = "SIRERiskAnalysisView";
        /// <summary>
        /// RiskAnalysisView resolves to RiskAnalysisStartView, adding Start, which the name omits.
        /// </summary>
        public const string RiskAnalysisView = "RiskAnalysisStartView";
        /// <summary>
        /// Like its cargo counterpart, the value shortens Inspection to Ins.
        /// </summary>
        public const string InspectionFleetVisitationSummaryForLeisureVesselView = "InsFleetVisitationSummaryForLeisureVesselView";
        public const string InspectionComponentStartView = "InspectionComponentStartView";
        public const string SelectInspectionTemplateView = "SelectInspectionTemplateView";
        public const string InspectionImageViewerView = "InspectionImageViewerView";
        public const string UpdateExecutiveSummaryView = "UpdateExecutiveSummaryView";
        public const string EditRatingsDialogView = "EditRatingsDialogView";
        /// <summary>
        /// ViewSectionDetails and ViewSectionPhotograph put View first rather than last, unlike the
        /// other view names.
        /// </summary>
        public const string ViewSectionDetails = "ViewSectionDetails";
        public const string ViewSectionPhotograph = "ViewSectionPhotograph";
        public const string SelectCoverPhotographView = "SelectCoverPhotographView";
        public const string InspectionReportDetailView = "InspectionReportDetailView";
        public const string AgreedStdScaleDialogView = "AgreedStdScaleDialogView";
        public const string AddEditAgreedScaleDialogView = "AddEditAgreedScaleDialogView";
        public const string ApplyToAllView = "ApplyToAllView";
        /// <summary>
        /// Same description|pattern layout as the upload filter; inside one pattern, ';' separates
        /// extensions, so the first choice matches four JPEG extensions and the last pair combines
        /// the types.
        /// </summary>
        public const string ImageFilesFilter = "JPEG (*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif|Portable Network Graphic (*.png)|*.png|Bitmaps (*.bmp)|*.bmp|TIFF files (*.tif;*.tiff)|*.tif;*.tiff|All supported graphics (*.jpg;*.jpeg;*.jpe;*.jfif;*.png;*.gif;*.bmp*.tif;*.tiff)|*.jpg;*.jpeg;*.jpe;*.jfif;*.png;*.gif;*.bmp*.tif;*.tiff";
        public const string UpdateSectionRatingCommentView = "UpdateSectionRatingCommentView";
        public const string ConfirmCompleteReportNavigationView = "ConfirmCompleteReportNavigationView";
        public const string WorkflowAlertNavigationView = "WorkflowAlertNavigationView";
        public const string RepoenInspReportView = "RepoenInspReportView";
        public const string InspectionTemplateAttachmentView = "InspectionTemplateAttachmentView";
        public const string InspectionReportPrintView = "InspectionReportPrintView";
        public const string UpdateCaptionView = "UpdateCaptionView";
        public const string DeleteInspectionReasonView = "DeleteInspectionReasonView";
        public const string ViewSeniorCrewListDialogView = "ViewSeniorCrewListDialogView";
        public const string UpdateQuestionAnswerCommentView = "UpdateQuestionAnswerCommentView";
        /// <summary>
        /// Distinct from AddInspectionView above; the two values differ, so each maps to its own
        /// string.
        /// </summary>
        public const string AddEditInspectionView = "AddEditInspectionView";
        public const string InspectorDetailsReportNavigationView = "InspectorDetailsReportNavigationView";
        public const string InspectorDetailsNavigationView = "InspectorDetailsNavigationView";
        public const string OutstandingFindingsView = "OutstandingFindingsView";
        public const string AddEditFindingsDialogView = "AddEditFindingsDialogView";
        public const string AddEditInspectionFindingActionDialogView = "AddEditInspectionFindingActionDialogView";
        public const string AddEditInspectionFindingActionClosureDialogView = "AddEditInspectionFindingActionClosureDialogView";
        public const string UpdateDetentionDetailsDialogView = "UpdateDetentionDetailsDialogView";
        public const string FindingsCorrectiveActionViewLinksDialogView = "FindingsCorrectiveActionViewLinksDialogView";
        public const string FindingActionReopenDialogView = "FindingActionReopenDialogView";
        public const string ReopenFindingDialogView = "ReopenFindingDialogView";
        public const string AddEditOilMajorScreeningDialogView = "AddEditOilMajorScreeningDialogView";
        /// <summary>
        /// Value matches the name exactly, as for most view entries here.
        /// </summary>
        public const string MultipleInspectionSectionPhotographReportView = "MultipleInspectionSectionPhotographReportView";
    }

}
