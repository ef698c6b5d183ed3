/*
 * Gathers, as compile-time string constants, the keys the planned-maintenance module uses to name
 * its screens, dialogs, wizards and navigation targets, together with a few icon keys, two display
 * labels, three report identifiers and one request path template. The class holds no state and no
 * methods. Code elsewhere reads these strings wherever a view or resource is named, so each key is
 * written once here instead of as scattered literals. Most values repeat their member name
 * character for character; the exceptions are noted where they occur, because callers match on the
 * value, not on the identifier.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    /// <summary>
    /// Being static, the class cannot be instantiated or inherited and only groups members. Because
    /// every member is const, the C# compiler copies each value into every assembly that reads it,
    /// so a changed value reaches other assemblies only when they are rebuilt. In exchange, any of
    /// these keys may appear in switch case labels and attribute arguments, which accept only
    /// compile-time constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Names the module rather than a view. The start page key StartView, declared below, uses
        /// this text as its prefix: "PlannedMaintenance" + "StartView" gives
        /// "PlannedMaintenanceStartView". That keeps it apart from the other start keys in this
        /// class, such as WorkPlanningStartView, SpareForecastStartView, VesselEPermitStartView and
        /// LubeOilConsumptionStartView.
        /// </summary>
        public const string ModuleName = "PlannedMaintenance";
        /// <summary>
        /// One of a family of inventory-update keys, together with InventoryUpdateByComponentView
        /// and InventoryUpdateSelectComponentView further down. Each is its own string, so sending
        /// one where another is expected opens a different screen rather than failing to compile.
        /// </summary>
        public const string InventoryUpdateLocationView = "InventoryUpdateLocationView";
        /// <summary>
        /// The value equals the member name exactly, the pattern most entries follow. Renaming the
        /// identifier with an IDE rename leaves the string as it was, so the two can drift apart
        /// while callers keep matching on the old text.
        /// </summary>
        public const string AddFuelParameterNavigationView = "AddFuelParameterNavigationView";
        public const string EditCbmStandardsView = "EditCbmStandardsView";
        public const string DuplicateSpareView = "DuplicateSpareView";
        public const string VesselServiceListingView = "VesselServiceListingView";
        public const string PurchaseBasketNavigationView = "PurchaseBasketNavigationView";
        public const string UpdateCertificateNavigationView = "UpdateCertificateNavigationView";
        /// <summary>
        /// Distinct from ImageViewerView and ImageViewerNavigationView declared later; the editor
        /// and viewer keys share only their stem, and each names a separate target.
        /// </summary>
        public const string ImageEditorView = "ImageEditorView";
        public const string OrderConfirmationView = "OrderConfirmationView";
        public const string VesselOrdersView = "VesselOrdersView";
        /// <summary>
        /// Three separate reopen keys exist: this one, ReopenRescheduleDialogView and
        /// ReopenRescheduleNavigationView. They differ only in their middle word or suffix, so a
        /// caller must pick the exact one it means.
        /// </summary>
        public const string ReopenWorkOrderNavigationView = "ReopenWorkOrderNavigationView";
        public const string AddInventoryStockSearchView = "AddInventoryStockSearchView";
        public const string ReopenRescheduleDialogView = "ReopenRescheduleDialogView";
        /// <summary>
        /// Not the same key as UpdateJobDescriptionView, OfficeJobDescriptionView,
        /// AwaitingApprovalJobDescriptionDialogView or ViewJobDescription, although all five
        /// concern a description.
        /// </summary>
        public const string UpdateWorkOrderDescriptionView = "UpdateWorkOrderDescriptionView";
        public const string ConditionalTriggerPopupView = "ConditionalTriggerPopupView";
        public const string ComponentGroupingView = "ComponentGroupingView";
        public const string AddSparesDialogView = "AddSparesDialogView";
        public const string LinkSpareView = "LinkSpareView";
        public const string WorkOrderView = "WorkOrderView";
        public const string SparesAddEditView = "SparesAddEditView";
        public const string CloneResourceView = "CloneResourceView";
        /// <summary>
        /// From here through CreateRequisitionIcon the values are resource keys rather than view
        /// names, judging by the member names. ModuleIcon and CreateRequisitionIcon do not repeat
        /// their member names: ModuleIcon holds "PlannedMaintenanceGeometry", so text built from
        /// the member name would not match it.
        /// </summary>
        public const string ModuleIcon = "PlannedMaintenanceGeometry";
        /// <summary>
        /// Unlike its two neighbours, this icon-type value does equal its member name,
        /// "MapGeometry". It also lives apart from the view keys such as MapJobView, even though
        /// the two share the word Map.
        /// </summary>
        public const string MapGeometry = "MapGeometry";
        /// <summary>
        /// The value ends in Geometry while the member ends in Icon. LubeOilSetupGeometry and
        /// LubeOilConsumptionGeometry further down follow the same Geometry ending but keep member
        /// and value equal.
        /// </summary>
        public const string CreateRequisitionIcon = "RequisitionGeometry";
        
        // Region - Start Page Dialogs
        public const string StartView = "PlannedMaintenanceStartView";
        // Region - End
        
        // Region - Work Sheet Dialogs Views - Start
        public const string MapJobView = "MapJobView";
        /// <summary>
        /// Part of the work sheet block marked by the surrounding Region comments. Those markers
        /// are plain line comments, not #region directives, so editors do not fold them and the
        /// compiler attaches no grouping to them.
        /// </summary>
        public const string AdjustStockView = "AdjustStockView";
        public const string HseAssessmentAddEditView = "HseAssessmentAddEditView";
        /// <summary>
        /// Pairs with CopyDescriptionDialogView on the next line. The two keys differ only by the
        /// word Dialog, so each names its own target.
        /// </summary>
        public const string CopyDescriptionView = "CopyDescriptionView";
        public const string CopyDescriptionDialogView = "CopyDescriptionDialogView";
        /// <summary>
        /// Forms a pair with MapComponentDialogView in the same way. A third, related key,
        /// MapComponentsToJobsWizardView, is declared much later and is separate again.
        /// </summary>
        public const string MapComponentView = "MapComponentView";
        public const string MapComponentDialogView = "MapComponentDialogView";
        /// <summary>
        /// The plain and dialog system-area tree keys are separate, and both differ from the
        /// category trees ComponentCategorySystemAreaTreeView and SparesCategorySystemAreaTreeView
        /// further down.
        /// </summary>
        public const string SystemAreaTreeView = "SystemAreaTreeView";
        public const string SystemAreaTreeDialogView = "SystemAreaTreeDialogView";
        public const string JobResourceView = "JobResourceView";
        public const string WorkBasketView = "WorkBasketView";
        /// <summary>
        /// The general report-work-done wizard key. The rounds, certificates, fluid-analysis and
        /// ship work order variants (RoundsReportWorkDoneView, RoundJobReportWorkDoneWizardView,
        /// CertificatesReportWorkDoneView, FluidAnalysisReportWorkDoneView,
        /// ShipWorkOrderReportWorkDoneDialogView) are each separate strings.
        /// </summary>
        public const string ReportWorkDoneWizardView = "ReportWorkDoneWizardView";
        /// <summary>
        /// The last key inside the work sheet markers. WorkBasketAwaitingApprovalView, declared
        /// much later, shares the WorkBasket prefix but sits outside this group.
        /// </summary>
        public const string WorkBasketJobDetailsView = "WorkBasketJobDetailsView";
        // Region - End

        public const string DocumentsAddView = "DocumentsAddView";
        /// <summary>
        /// Below the region markers the keys follow no grouping. Member order has no effect on the
        /// values, so a new key can be added anywhere in the class without changing existing ones.
        /// </summary>
        public const string AddPartView = "AddPartView";
        public const string JobsView = "JobsView";
        public const string StockDetailsView = "StockDetailsView";
        public const string JobFileAttachmentNavigationView = "JobFileAttachmentNavigationView";
        public const string JobHseAssessmentNavigationView = "JobHseAssessmentNavigationView";
        /// <summary>
        /// Begins the component counter family: this list key, its edit and update-readings keys,
        /// and later ComponentCounterResetMeterView, ComponentCounterReportView and
        /// UpdatePreviousReadingWizardView. The family name does not appear in the values, so each
        /// key is matched whole.
        /// </summary>
        public const string ComponentCounterView = "ComponentCounterView";
        public const string ComponentCounterEditView = "ComponentCounterEditView";
        public const string ComponentCounterUpdateReadingsView = "ComponentCounterUpdateReadingsView";
        public const string ComponentView = "ComponentView";
        public const string SparesView = "SparesView";
        public const string ComponentAddEditView = "ComponentAddEditView";
        public const string StaffDetailsDialogView = "StaffDetailsDialogView";
        public const string SearchAndLinkJobsDialogView = "SearchAndLinkJobsDialogView";
        /// <summary>
        /// The component tree key repeats its member name. Its spares counterpart on the next line
        /// does not.
        /// </summary>
        public const string ComponentCategorySystemAreaTreeView = "ComponentCategorySystemAreaTreeView";
        /// <summary>
        /// The value "SparesSystemAreaTreeView" drops the word Category that the member name
        /// carries. A caller matching the text "SparesCategorySystemAreaTreeView" would therefore
        /// miss this key.
        /// </summary>
        public const string SparesCategorySystemAreaTreeView = "SparesSystemAreaTreeView";
        public const string AddInventoryLocationView = "AddInventoryLocationView";
        public const string EditInventoryLocationView = "EditInventoryLocationView";
        public const string BulkImportView = "BulkImportView";

        
        public const string FindSparesView = "FindSparesView";
        public const string AddMultipleLocationsView = "AddMultipleLocationsView";
        public const string UpdateJobDescriptionView = "UpdateJobDescriptionView";
        public const string RescheduleWorkOrderNavigationView = "RescheduleWorkOrderNavigationView";
        /// <summary>
        /// The WO prefix is kept exactly as written in both this key and the next one, so text
        /// matching on them must use the same letters.
        /// </summary>
        public const string WOPendingRequestsNavigationView = "WOPendingRequestsNavigationView";
        public const string WOAwaitingApprovalNavigationView = "WOAwaitingApprovalNavigationView";
        public const string RelatedJobHseAssessmentView = "RelatedJobHseAssessmentView";
        /// <summary>
        /// The member is spelt HSE but the value is "HseAssessmentView". Under C#'s default string
        /// ==, which is ordinal and case-sensitive, "HSEAssessmentView" == "HseAssessmentView" is
        /// false, so matching goes by the value's casing.
        /// </summary>
        public const string HSEAssessmentView = "HseAssessmentView";
        public const string RequiredSparesDialogView = "RequiredSparesDialogView";
        public const string ApproveRescheduleWorkOrderView = "ApproveRescheduleWorkOrderView";
        public const string AddVesselServiceNavigationView = "AddVesselServiceNavigationView";
        public const string CreateRequisitionWizardView = "CreateRequisitionWizardView";
        public const string VesselViewOrderDetailsView = "VesselViewOrderDetailsView";
        /// <summary>
        /// One of three supporting-document keys, with SupportingDocumentsEditView and
        /// SupportingDocumentsAddEditView. All three are distinct strings, and none of them equals
        /// DocumentsAddView.
        /// </summary>
        public const string SupportingDocumentsAddView = "SupportingDocumentsAddView";
        public const string AddGoodsReceiptWizardView = "AddGoodsReceiptWizardView";
        public const string ManifestReportView = "ManifestReportView";
        public const string WorkHistoryView = "WorkHistoryView";
        public const string WorkHistoryDetailsView = "WorkHistoryDetailsView";
        public const string SelectComponentView = "SelectComponentView";
        public const string UnplannedWorkOrderView = "UnplannedWorkOrderView";
        public const string StandingWorkOrdersDialogView = "StandingWorkOrdersDialogView";
        public const string SupportingDocumentsEditView = "SupportingDocumentsEditView";
        public const string OrderHistoryView = "OrderHistoryView";
        public const string SuggestedOrderLineView = "SuggestedOrderLineView";
        public const string AddComponentView = "AddComponentView";
        /// <summary>
        /// Together with InventoryUpdateLocationView near the top and
        /// InventoryUpdateSelectComponentView two lines down, this makes three separate
        /// inventory-update targets.
        /// </summary>
        public const string InventoryUpdateByComponentView = "InventoryUpdateByComponentView";
        public const string AddPartToLocationView = "AddPartToLocationView";
        public const string InventoryUpdateSelectComponentView = "InventoryUpdateSelectComponentView";
        /// <summary>
        /// Both search keys here are distinct. The spare variant on the next line adds
        /// ComponentTree in the middle, so the two do not share a prefix match.
        /// </summary>
        public const string SearchComponentDialogView = "SearchComponentDialogView";
        public const string SearchSpareComponentTreeDialogView = "SearchSpareComponentTreeDialogView";
        public const string AddNotesView = "AddNotesView";
        public const string PendingFreightOrdersView = "PendingFreightOrdersView";
        public const string VesselGuidelinesDialogView = "VesselGuidelinesDialogView";
        public const string AddOrderLineView = "AddOrderLineView";
        public const string FreightDetailView = "FreightDetailView";
        public const string ImageViewerView = "ImageViewerView";
        /// <summary>
        /// Differs from ImageViewerView above only by the word Navigation. Keys ending in
        /// NavigationView, DialogView, WizardView or plain View are different strings even when
        /// they share a stem.
        /// </summary>
        public const string ImageViewerNavigationView = "ImageViewerNavigationView";
        public const string AddNewPartView = "AddNewPartView";
        public const string MapSparesDailogView = "MapSparesDailogView";
        public const string ComponentRotationListingView = "ComponentRotationListingView";
        public const string AddComponentRotationView = "AddComponentRotationView";
        public const string ManageLocationView = "ManageLocationView";
        public const string MapInventoryLocationView = "MapInventoryLocationView";
        public const string ViewReportFormNavigationView = "ViewReportFormNavigationView";
        public const string SetDefaultLocationView = "SetDefaultLocationView";
        /// <summary>
        /// Three reschedule navigation and wizard keys exist: RescheduleWorkOrderNavigationView,
        /// this shorter RescheduleWorkNavigationView, and RescheduleWorkOrderWizardView. Because
        /// they differ only by "Order" or the suffix, each must be chosen exactly.
        /// </summary>
        public const string RescheduleWorkNavigationView = "RescheduleWorkNavigationView";
        public const string MeasurementStandardPopupView = "MeasurementStandardPopupView";
        public const string AttachmentsNavigationView = "AttachmentsNavigationView";
        public const string ReportFormsView = "ReportFormsView";
        public const string ReportFormsMasterSystemTreeView = "ReportFormsMasterSystemTreeView";
        public const string MapReportFormsView = "MapReportFormsView";
        public const string CloseOrderWizardView = "CloseOrderWizardView";
        public const string SupportingDocumentsAddEditView = "SupportingDocumentsAddEditView";
        public const string LocationDetailsView = "LocationDetailsView";
        public const string ReassignReportFormsView = "ReassignReportFormsView";
        public const string CopyComponentView = "CopyComponentView";
        public const string PreviouslyServicedView = "PreviouslyServicedView";
        public const string RetrieveComponentView = "RetrieveComponentView";
        public const string RetrieveJobsView = "RetrieveJobsView";
        public const string OrderDetailsReportView = "OrderDetailsReportView";
        public const string ParameterPerformanceDialogView = "ParameterPerformanceDialogView";
        public const string RetrieveSparesView = "RetrieveSparesView";
        public const string AddEditStaffDailogueView = "AddEditStaffDailogueView";
        public const string AddThirdPartyDetailsDialogView = "AddThirdPartyDetailsDialogView";
        public const string ChangeResponsibilityView = "ChangeResponsibilityView";
        public const string SparePartsInventoryByLocationReportView = "SparePartsInventoryByLocationReportView";
        public const string MapJobsToComponentView = "MapJobsToComponentView";
        public const string MapJobsDialogView = "MapJobsDialogView";
        public const string OfficeJobDescriptionView = "OfficeJobDescriptionView";
        public const string SparePartsInventoryByComponentReportView = "SparePartsInventoryByComponentReportView";
        public const string SpareInventoryDetailView = "SpareInventoryDetailView";
        public const string SparesUsageHistoryView = "SparesUsageHistoryView";
        public const string SpareAttributesNavigationView = "SpareAttributesNavigationView";
        public const string CatalogueMappedComponentDetailsView = "CatalogueMappedComponentDetailsView";
        public const string SurveyScheduleView = "SurveyScheduleView";
        public const string AddEditJobNavigationView = "AddEditJobNavigationView";
        public const string TriggerStoDialogView = "TriggerStoDialogView";
        public const string WorkOrderPlanningNavigationView = "WorkOrderPlanningNavigationView";
        /// <summary>
        /// The rounds keys continue with RoundsHistoryDialogView, RoundsReportWorkDoneDialogView,
        /// RoundsPostponeDialogView and RoundWOPlannedForView. The last of these uses Round without
        /// the s, and values are matched exactly as written.
        /// </summary>
        public const string RoundsReportWorkDoneView = "RoundsReportWorkDoneView";
        public const string CertificatesReportWorkDoneView = "CertificatesReportWorkDoneView";
        public const string AuthoriseRequisitionView = "AuthoriseRequisitionView";
        public const string RoundsHistoryDialogView = "RoundsHistoryDialogView";
        public const string CertificatesHistoryDialogView = "CertificatesHistoryDialogView";
        public const string RoundsReportWorkDoneDialogView = "RoundsReportWorkDoneDialogView";
        public const string UnassignedPartsDialogView = "UnassignedPartsDialogView";
        public const string AddToPurchaseBasketDialogView = "AddToPurchaseBasketDialogView";
        public const string SpareDetailsAddToPurchaseDialogView = "SpareDetailsAddToPurchaseDialogView";
        public const string CounterNotUpdatedDialogView = "CounterNotUpdatedDialogView";
        public const string CloseWorkOrderDialogView = "CloseWorkOrderDialogView";
        public const string AddEditDefaultSupplierView = "AddEditDefaultSupplierView";
        public const string AddFromCatalogueView = "AddFromCatalogueView";
        public const string MapToInventoryView = "MapToInventoryView";
        public const string ValidateSparesView = "ValidateSparesView";
        public const string PotentialMatchesFromInventoryView = "PotentialMatchesFromInventoryView";
        public const string CopySparesDialogView = "CopySparesDialogView";
        /// <summary>
        /// Three move-spares keys exist: this navigation key, MoveSparesDialogView, and
        /// MoveSparesPartialQuantityDialogView further down. Each is a separate target.
        /// </summary>
        public const string MoveSparesNavigationView = "MoveSparesNavigationView";
        public const string MoveSparesDialogView = "MoveSparesDialogView";
        public const string GenerateQRCodeView = "GenerateQRCodeView";
        public const string PendingComponentDialogView = "PendingComponentDialogView";
        public const string RejectComponentDialogView = "RejectComponentDialogView";
        public const string RejectJobDialogView = "RejectJobDialogView";
        public const string PendingJobDialogView = "PendingJobDialogView";
        public const string EditJobDialogView = "EditJobDialogView";
        public const string MapJsaDialogView = "MapJsaDialogView";
        public const string ProcessRequestDialogView = "ProcessRequestDialogView"; 
        public const string LinkJobsDialogView = "LinkJobsDialogView"; 
        public const string ViewHistoryOfRemarksAndFindingsView = "ViewHistoryOfRemarksAndFindingsView";
        public const string LinkJsaDialogView = "LinkJsaDialogView";
        public const string InventoryValueReportDialogView = "InventoryValueReportDialogView";
        public const string ManageBarcodeDialogView = "ManageBarcodeDialogView";
        public const string SupportingWorkOrderView = "SupportingWorkOrderView";
        public const string PlannedForView = "PlannedForView";
        /// <summary>
        /// The general postpone dialog key. RoundsPostponeDialogView and PostponeBulkWorkOrderView
        /// are separate keys for the same kind of action.
        /// </summary>
        public const string PostponeDialogView = "PostponeDialogView";
        public const string ReactivationWODialogView = "ReactivationWODialogView";
        public const string RoundsPostponeDialogView = "RoundsPostponeDialogView";
        public const string DeleteWONavigationView = "DeleteWONavigationView";
        public const string DeleteProcessRequestNavigationView = "DeleteProcessRequestNavigationView";
        public const string ManageParametersView = "ManageParametersView";
        public const string RescheduleChecklistNavigationView = "RescheduleChecklistNavigationView";
        public const string ViewGuidelinesNavigationView = "ViewGuidelinesNavigationView";
        public const string ReopenRescheduleNavigationView = "ReopenRescheduleNavigationView";
        public const string RevisitHistoryNavigationView = "RevisitHistoryNavigationView";
        public const string StockAgeingReportView = "StockAgeingReportView";
        public const string RescheduleWorkOrderWizardView = "RescheduleWorkOrderWizardView";
        public const string ViewJobsNavigationView = "ViewJobsNavigationView";
        public const string PendingOrdersView= "PendingOrdersView";
        public const string MOCProcessFlowView="MOCProcessFlowView";
        public const string FixEquipmentCodeCountView = "FixEquipmentCodeCountView";
        /// <summary>
        /// Unlike its neighbours, this member and its value carry no View suffix. Matching still
        /// uses the value as written, "ViewJobDescription".
        /// </summary>
        public const string ViewJobDescription = "ViewJobDescription";
        public const string HazardousGoodsReportView = "HazardousGoodsReportView";
        public const string SelectCatalogueView = "SelectCatalogueView";
        public const string SpareForecastStartView = "SpareForecastStartView";
        /// <summary>
        /// Begins three unique-identifier dialog keys: add-edit, add-only, and view. Each is its
        /// own string.
        /// </summary>
        public const string AddEditUniqueIdentifierDialogView = "AddEditUniqueIdentifierDialogView";
        public const string AddUniqueIdentifierDialogView = "AddUniqueIdentifierDialogView";
        public const string ViewUniqueIdentifierDialogView = "ViewUniqueIdentifierDialogView";
        public const string AddComponentToLandingBasketDialogView = "AddComponentToLandingBasketDialogView";
        public const string UpdateInheritParentCounterView = "UpdateInheritParentCounterView";
        public const string ComponentCounterResetMeterView = "ComponentCounterResetMeterView";
        public const string ViewMeterBrokenDataView = "ViewMeterBrokenDataView";
        public const string ViewMeterCalibrationDataView = "ViewMeterCalibrationDataView";
        public const string MoveSparesPartialQuantityDialogView = "MoveSparesPartialQuantityDialogView";
        public const string ComponentCounterReportView = "ComponentCounterReportView";
        public const string UpdatePreviousReadingWizardView = "UpdatePreviousReadingWizardView";
        public const string SpareUsedListReportDialogView = "SpareUsedListReportDialogView";
        public const string WorkBasketAwaitingApprovalView = "WorkBasketAwaitingApprovalView";
        public const string AssignedComponentsDialogView = "AssignedComponentsDialogView";
        public const string RejectedRWDDialogView = "RejectedRWDDialogView";
        public const string ReportPerformanceWizardView = "ReportPerformanceWizardView";
        public const string ImportComponentView = "ImportComponentView";
        public const string BulkImportJobsDialogView = "BulkImportJobsDialogView";
        public const string MapComponentsToJobsWizardView = "MapComponentsToJobsWizardView";
        public const string ViewUnmapComponentsForJobsView = "ViewUnmapComponentsForJobsView";
        public const string MergeDataNavigationView = "MergeDataNavigationView";
        /// <summary>
        /// Part of the merge family alongside MergeDataNavigationView, MergePurchaseBasketItemView,
        /// MergeDataJobsMergeSubDialogView and MergeSparesDialogView. They share the Merge prefix
        /// but are separate keys.
        /// </summary>
        public const string MergeDataMergeDialogView = "MergeDataMergeDialogView";
        public const string MergePurchaseBasketItemView = "MergePurchaseBasketItemView";
        public const string MergeDataJobsMergeSubDialogView = "MergeDataJobsMergeSubDialogView";
        public const string MergeSparesDialogView = "MergeSparesDialogView";
        public const string ViewSSLinkDialogView = "ViewSSLinkDialogView";
        public const string WorkPlanningView = "WorkPlanningView";
        public const string AddEditAdhocJobNavigationView = "AddEditAdhocJobNavigationView";
        public const string LinkedHDMComponentDetailsDialogView = "LinkedHDMComponentDetailsDialogView";
        public const string AcknowledgeCrewDetailsView = "AcknowledgeCrewDetailsView";
        public const string WorkPlanningDashboardView = "WorkPlanningDashboardView";
        public const string MyPlannedWorkOrdersView = "MyPlannedWorkOrdersView";
        public const string RescheduleViaMocView = "RescheduleViaMocView";
        public const string ConfirmMapCatalogueItemToInventoryView = "ConfirmMapCatalogueItemToInventoryView";
        public const string MarketPlaceOrderConfirmationView = "MarketPlaceOrderConfirmationView";
        public const string FluidAnalysisReportWorkDoneView = "FluidAnalysisReportWorkDoneView";
        public const string CompleteFluidAnalysisWorkOrderView = "CompleteFluidAnalysisWorkOrderView";
        public const string MapAuthoritiesDialogView = "MapAuthoritiesDialogView";
        public const string MapCrewDialogView = "MapCrewDialogView";
        public const string MappedCrewListDialogView = "MappedCrewListDialogView";
        /// <summary>
        /// Follows none of the view suffixes although it sits among the crew and authority dialog
        /// keys. Its value equals its member name, and judging by the name it refers to a refresh
        /// of a list rather than a screen.
        /// </summary>
        public const string RefreshAssignedAuthoritiesList = "RefreshAssignedAuthoritiesList";
        /// <summary>
        /// The vessel e-permit keys are this start key plus AddVesselEPermitView,
        /// AddVesselEPermitDetailView, PrintVesselEPermitDialogView and
        /// EPermitLinkedDetailsDialogView. They are separate from the display label EPermit further
        /// down.
        /// </summary>
        public const string VesselEPermitStartView = "VesselEPermitStartView";
        public const string AddVesselEPermitView = "AddVesselEPermitView";
        public const string StartAdhocJobView = " StartAdhocJobView";
        public const string CompleteAdhocJobView = "CompleteAdhocJobView";
        public const string StopAdhocJobView = "StopAdhocJobView";
        public const string AddVesselEPermitDetailView = "AddVesselEPermitDetailView";
        public const string WorkPlanningLinksNavigationView = "WorkPlanningLinksNavigationView";
        public const string InactiveComponentWorkOrdersView = "InactiveComponentWorkOrdersView";
        public const string PmsOverviewSummaryReportView = "PmsOverviewSummaryReportView";
        public const string MapToInventoryWithTreeView = "MapToInventoryWithTreeView";
        public const string VesselServiceListingTreeView = "VesselServiceListingTreeView";
        public const string SupplierPreferredReasonView = "SupplierPreferredReasonView";
        public const string WorkPlanningHistoryView = "WorkPlanningHistoryView";
        public const string SpareUsageListReportView = "SpareUsageListReportView";
        public const string LubeOilVesselSetupView = "LubeOilVesselSetupView";
        /// <summary>
        /// Another Geometry-suffixed key placed among lube oil view keys. Like MapGeometry, its
        /// value equals its member name.
        /// </summary>
        public const string LubeOilSetupGeometry = "LubeOilSetupGeometry";
        public const string LubeOilMapGradesWizardView = "LubeOilMapGradesWizardView";
        public const string LubeOilSetupMapGradesDialogView = "LubeOilSetupMapGradesDialogView";
        /// <summary>
        /// This value and the next are display-style text with a hyphen and spaces, not view-style
        /// names. Matching is exact, so "Control Of Work" and "Control of Work" compare unequal
        /// under ordinal ==.
        /// </summary>
        public const string EPermit = "E-Permit";
        public const string ControlOfWork = "Control Of Work";
        public const string LubeOilViewGradesDialogView = "LubeOilViewGradesDialogView";
        public const string LubeOilMappedConsumablesDialogView = "LubeOilMappedConsumablesDialogView";
        public const string LubeOilConsumptionDashboardView = "LubeOilConsumptionDashboardView";
        public const string LubeOilConsumptionStartView = "LubeOilConsumptionStartView";
        public const string LubeOilConsumptionGeometry = "LubeOilConsumptionGeometry";
        public const string LubeOilUpdateAdjustmentView = "LubeOilUpdateAdjustmentView";
        public const string InsufficientSpareWorkOrderView = "InsufficientSpareWorkOrderView";
        public const string GlobalPartsSearchDialogView = "GlobalPartsSearchDialogView";
        public const string OrderLinesDialogView = "OrderLinesDialogView";
        public const string MappedToolsAndJigsWithScheduleTaskDialogView = "MappedToolsAndJigsWithScheduleTaskDialogView";
        public const string MappedCertificatesWithScheduleTaskDialogView = "MappedCertificatesWithScheduleTaskDialogView";
        public const string ShipWorkOrderReportWorkDoneDialogView = "ShipWorkOrderReportWorkDoneDialogView";
        public const string ValidateMarketPlaceCatalogView = "ValidateMarketPlaceCatalogView";
        public const string NoCatalogOrderLineReasonView = "NoCatalogOrderLineReasonView";
        public const string ChangePerformingAuthorityDialogView = "ChangePerformingAuthorityDialogView";
        public const string SimultaneousOperationsDialogView = "SimultaneousOperationsDialogView";
        public const string MapCrewWithoutCertificateDialogView = "MapCrewWithoutCertificateDialogView";
        public const string MappedCrewWithoutCertificateDialogView = "MappedCrewWithoutCertificateDialogView";
        /// <summary>
        /// A relative request path with one composite-format placeholder, filled through
        /// string.Format or an equivalent. For a work order number "WO123" it yields
        /// "v1/OilAnalysisreport-Available?key=WorkOrderNumber&amp;value=WO123". The constant
        /// itself applies no escaping to the inserted value, and the base address it is combined
        /// with is set elsewhere.
        /// </summary>
        public const string CheckCbmOilAnalysisReportURL = "v1/OilAnalysisreport-Available?key=WorkOrderNumber&value={0}";
        public const string DailyPlanningReportDialogView = "DailyPlanningReportDialogView";
        public const string BulkImportSummaryView = "BulkImportSummaryView";
        public const string WorkPlanningStartView = "WorkPlanningStartView";
        public const string ReviewWorkOrderDetailsDialogView = "ReviewWorkOrderDetailsDialogView";
        public const string PlanCOWDialogView = "PlanCOWDialogView";
        public const string ReviewWorkOrderDetailsAlertDialogView = "ReviewWorkOrderDetailsAlertDialogView";
        public const string AddEditAdhocJobView = "AddEditAdhocJobView";
        public const string PendingToInformDutyOfficerDialogView = "PendingToInformDutyOfficerDialogView";
        public const string AwaitingAreaAuthorityApprovalDialogView = "AwaitingAreaAuthorityApprovalDialogView";
        public const string RoundJobReportWorkDoneWizardView = "RoundJobReportWorkDoneWizardView";
        public const string EPermitLinkedDetailsDialogView = "EPermitLinkedDetailsDialogView";
        public const string BulkSpareImportBeyondMaxLengthView = "BulkSpareImportBeyondMaxLengthView";
        public const string SelectHazardousGoodsView = "SelectHazardousGoodsView";
        public const string PostponeBulkWorkOrderView = "PostponeBulkWorkOrderView";
        public const string ConfirmOrderDeliveryLocationView = "ConfirmOrderDeliveryLocationView";
        public const string RoundWOPlannedForView = "RoundWOPlannedForView";

        /// <summary>
        /// This value and the next two are identifiers with a letter prefix and digits rather than
        /// view names. As strings they keep their leading zeros, which parsing them as numbers
        /// would drop. AccessVPlatformOnVesselId on the next line shares the same shape.
        /// </summary>
        public const string CriticalSpareListReportId = "MRAA00000086";
        public const string AccessVPlatformOnVesselId = "MRAA00000099";
        public const string CriticalComponentListReportId = "MRAA00000085";
        /// <summary>
        /// Separate from UpdateComponentProcessRequestView on the next line, which differs by the
        /// word Process.
        /// </summary>
        public const string UpdateComponentRequestView = "UpdateComponentRequestView";
        public const string UpdateComponentProcessRequestView = "UpdateComponentProcessRequestView";
        public const string SelectRelatedJobsDialogView = "SelectRelatedJobsDialogView";
        public const string PrintVesselEPermitDialogView = "PrintVesselEPermitDialogView";
        public const string CrewMeetingGuidelinesDialogView = "CrewMeetingGuidelinesDialogView";
        public const string PendingOfficeApprovalDialogView = "PendingOfficeApprovalDialogView";
        /// <summary>
        /// This key and WorkPlanningCancelWorkView on the next line use different word orders and
        /// are separate keys; they are not aliases.
        /// </summary>
        public const string CancelWorkPlanningJobView = "CancelWorkPlanningJobView";
        public const string WorkPlanningCancelWorkView = "WorkPlanningCancelWorkView";
        public const string MapReportEformView= "MapReportEformView";
        public const string ViewReportEformView= "ViewReportEformView";
        /// <summary>
        /// Starts a group of awaiting-approval keys, which also includes
        /// AwaitingApprovalReviewCommentDialogView, AwaitingApprovalJobDescriptionDialogView,
        /// AwaitingHistoryViewDialog and AwaitingApprovalEditProccessRequestDialogView. Each is
        /// matched as written.
        /// </summary>
        public const string AwaitingGroupTechnicalApprovalView = "AwaitingGroupTechnicalApprovalView";
        public const string AwaitingApprovalReviewCommentDialogView = "AwaitingApprovalReviewCommentDialogView";
        public const string AdhocJobsForCopyDialogView = "AdhocJobsForCopyDialogView";
        public const string AwaitingApprovalJobDescriptionDialogView = "AwaitingApprovalJobDescriptionDialogView";
        /// <summary>
        /// Three review-request keys exist: this one, ReviewRequestCompleteDialogView and
        /// ReviewRequestLinkJobDialogView. They differ from ReviewWorkOrderDetailsDialogView
        /// declared earlier.
        /// </summary>
        public const string ReviewRequestDialogView = "ReviewRequestDialogView";
        public const string UnlinkRelatedJobsDialogView = "UnlinkRelatedJobsDialogView";
        /// <summary>
        /// Lube oil setup keys continue here with the pending alert, current ROB setup and opening
        /// stock keys. They are separate from LubeOilVesselSetupView and
        /// LubeOilSetupMapGradesDialogView above.
        /// </summary>
        public const string LubeOilSetupPendingAlertView = "LubeOilSetupPendingAlertView";
        public const string LubeOilCurrentRobSetupView = "LubeOilCurrentRobSetupView";
        public const string ReviewRequestCompleteDialogView = "ReviewRequestCompleteDialogView";
        public const string ReviewRequestLinkJobDialogView = "ReviewRequestLinkJobDialogView";
        public const string EditComponentCodeDialogView = "EditComponentCodeDialogView";
        public const string LubeOilOpeningStockView = "LubeOilOpeningStockView";
        public const string LubeOilConsumptionPrintReportDialogView = "LubeOilConsumptionPrintReportDialogView";
        /// <summary>
        /// Here the suffix order is ViewDialog rather than DialogView, and because the value equals
        /// the member name, "AwaitingHistoryDialogView" would not match it.
        /// </summary>
        public const string AwaitingHistoryViewDialog = "AwaitingHistoryViewDialog";
        /// <summary>
        /// Begins the lube oil monthly keys for updating consumption and supply, submitting and
        /// approving. They are declared as separate strings, and no ordering between them is
        /// expressed here.
        /// </summary>
        public const string UpdateLubeOilConsumptionAndSupplyView = "UpdateLubeOilConsumptionAndSupplyView";
        public const string SubmitLubeOilMonthlyReportView = "SubmitLubeOilMonthlyReportView";
        public const string ApproveLubeOilMonthlyReportView = "ApproveLubeOilMonthlyReportView";
        public const string LubeOilSupplyOrderLineLinkingDialogView = "LubeOilSupplyOrderLineLinkingDialogView";
        public const string ViewLubeOilSupplyOrderLinesDialogView = "ViewLubeOilSupplyOrderLinesDialogView";
        public const string ConsumptionApprovalConfirmationDialogView = "ConsumptionApprovalConfirmationDialogView";
        /// <summary>
        /// The value repeats the member name exactly, including its spelling, so callers must match
        /// that spelling letter for letter.
        /// </summary>
        public const string AwaitingApprovalEditProccessRequestDialogView = "AwaitingApprovalEditProccessRequestDialogView";
    }
}
