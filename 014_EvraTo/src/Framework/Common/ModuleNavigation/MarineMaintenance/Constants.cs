/*
 * Collects the Marine Maintenance area's fixed strings as public const members of one static
 * class, grouped by region. It holds two module names and a title, icon-style values ending in
 * Geometry, and a long run of keys that mostly end in View, DialogView, NavigationView or
 * WizardView. A few entries are plain phrases with spaces or single words instead. Being const,
 * the values are compiled into every assembly that references them, so editing one requires
 * rebuilding those callers, and any string comparison must match the stored value exactly rather
 * than the member name. The class carries no state and no behaviour.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    /// <summary>
    /// Shares its simple name with the Constants class under ModuleNavigation.ManagementOfChange; a
    /// file importing both namespaces gets an ambiguous-reference compile error on an unqualified
    /// Constants and must qualify or alias one.
    /// </summary>
    public static class Constants
    {
        #region MarineMaintenance Module
        /// <summary>
        /// ModuleName and DrillCampaignsModuleName are two different strings, so this class carries
        /// more than one module name and callers choose the one matching the area they address.
        /// </summary>
        public const string ModuleName = "MarineMaintenance";
        public const string DrillCampaignsModuleName = "DrillsAndCampaigns";
        /// <summary>
        /// The value ends in Geometry, the suffix shared by icon-style entries below such as
        /// GenericRAIcon, ComponentMaintainerIcon and SubmitForApprovalJobGeometry, as opposed to
        /// the View suffix of the keys.
        /// </summary>
        public const string ModuleIcon = "AlertGeometry";
        /// <summary>
        /// A phrase with a space rather than a PascalCase key; ModuleName holds the same words
        /// without the space.
        /// </summary>
        public const string MarineMaintenanceTitle = "Marine Maintenance";
        /// <summary>
        /// Although placed in the module region, the value is a dialog key of the same form as
        /// those further down; #region blocks only group lines in the editor and change nothing at
        /// compile time.
        /// </summary>
        public const string JobsMaintainerCopyToVesselDialogView = "JobsMaintainerCopyToVesselDialogView";
        #endregion
        #region MainView
        public const string MarineMaintenanceStartView = "MarineMaintenanceStartView";
        #endregion
        #region CertificateMaintainer View
        /// <summary>
        /// The Office variant is a separate string from CertificateMaintainerView, so code keyed on
        /// one does not match the other.
        /// </summary>
        public const string CertificateMaintainerView = "CertificateMaintainerView";
        public const string OfficeCertificateMaintainerView = "OfficeCertificateMaintainerView";
        #endregion
        #region Drills and Campaigns View
        /// <summary>
        /// This region holds component, drill, master and certificate keys alike; sharing a region
        /// does not relate them in code.
        /// </summary>
        public const string ComponentMaintainerStartView = "ComponentMaintainerStartView";
        public const string DrillsAndCampaignsMaintainerStartView = "DrillsAndCampaignsMaintainerStartView";
        public const string DrillMaintainerDetailsView = "DrillMaintainerDetailsView";
        public const string MasterAddEditView = "MasterAddEditView";
        public const string CertificateAddEditView = "CertificateAddEditView";
        #endregion
        #region GenericRiskAssessment View
        /// <summary>
        /// GenericRiskAssessmentView and AddEditGenericRiskAssessmentView are distinct keys, and
        /// the hazard dialog comes in a plain and an Office variant below with different strings.
        /// </summary>
        public const string GenericRiskAssessmentView = "GenericRiskAssessmentView";
        public const string AddEditGenericRiskAssessmentView = "AddEditGenericRiskAssessmentView";
        public const string GenericRiskAssessmentAddEditHazardDialogView = "GenericRiskAssessmentAddEditHazardDialogView";
        public const string GenericRiskAssessmentAddEditOfficeHazardDialogView = "GenericRiskAssessmentAddEditOfficeHazardDialogView";
        #endregion
        /// <summary>
        /// These three stand outside any region; GenericRAIcon among them holds a Geometry value
        /// rather than a view key.
        /// </summary>
        public const string FormsStartView = "FormsStartView";
        public const string ScanReportDialogView = "ScanReportDialogView";
        public const string GenericRAIcon = "GenericRAGeometry";
        #region SEEMP Maintainer View
        public const string SEEMPMaintainerView = "SEEMPMaintainerView";
        /// <summary>
        /// Unlike its neighbours the value carries no View suffix, so it is not of the same form as
        /// the view keys in this region.
        /// </summary>
        public const string SEEMPMaintainerRefresh = "SEEMPMaintainerRefresh";
        public const string PerformanceParametrsAddEditView = "PerformanceParametrsAddEditView";
        #endregion
        #region AddEditCampaign
        public const string AddEditCampaignMaintainerNavigationView = "AddEditCampaignMaintainerNavigationView";
        #endregion
        #region AddEditDrill
        public const string AddEditDrillMaintainerNavigationView = "AddEditDrillMaintainerNavigationView";
        #endregion
        #region DrillCampaignReported
        public const string DrillCampaignReportedHistoryView = "DrillCampaignReportedHistoryView";
        #endregion
        #region ComponentMaintainer View

        /// <summary>
        /// The first three values here end in Geometry while the last is a navigation view key, so
        /// the region mixes two kinds of string.
        /// </summary>
        public const string ComponentMaintainerIcon = "ComponentGeometry";
        /// <summary>
        /// The name says Spare while the stored text is "PartsGeometry"; consumers receive the
        /// stored text.
        /// </summary>
        public const string SpareMaintainerIcon = "PartsGeometry";
        public const string CopyGeometry = "CopyGeometry";
        public const string ComponentMaintainerCopyToVesselNavigationView = "ComponentMaintainerCopyToVesselNavigationView";

        #endregion
        #region AddEditComponentMaintainer
        /// <summary>
        /// The View and NavigationView forms for the add/edit component maintainer are two distinct
        /// strings, not aliases of one another.
        /// </summary>
        public const string AddEditComponentMaintainerView = "AddEditComponentMaintainerView";
        public const string AddEditComponentMaintainerNavigationView = "AddEditComponentMaintainerNavigationView";
        #endregion
        #region AddEditSpareMaintainer
        public const string AddEditSpareMaintainerView = "AddEditSpareMaintainerView";
        #endregion
        /// <summary>
        /// Stands between regions; its value is unrelated to the spare and jobs maintainer keys
        /// around it.
        /// </summary>
        public const string VesselSearchNavigationView = "VesselSearchNavigationView";
        #region Jobs Maintainer View 🌟
        /// <summary>
        /// JobsMaintainerStartView and JobsMaintainerCopyToVesselDialogView in the module region
        /// share the JobsMaintainer prefix but are declared far apart, so searching by prefix finds
        /// both.
        /// </summary>
        public const string JobsMaintainerStartView = "JobsMaintainerStartView";
        #endregion
        #region AddEditJobMaintainer
        public const string AddEditJobsMaintainerNavigationView = "AddEditJobsMaintainerNavigationView";
        #endregion

        #region JobsMaintainerSystemAres
        public const string JobsMaintainerSystemAreaTreeDialogView = "JobsMaintainerSystemAreaTreeDialogView";

        #endregion
        #region JobsMaintainerMapComponent
        public const string JobsMaintainerMapComponentDialogView = "JobsMaintainerMapComponentDialogViewModel";
        #endregion
        #region AutoAssignDepartmentOfficeView
        public const string AutoAssignDepartmentOfficeView = "AutoAssignDepartmentOfficeView";
        #endregion

        #region MaintainEformsView 🌟
        public const string MaintainEformsView = "MaintainEformsView";
        #endregion
        #region ViewEformTemplateView
        public const string ViewEformTemplateView = "ViewEformTemplateView";
        #endregion
        /// <summary>
        /// Outside any region and without a trailing View, unlike ViewEformTemplateView just above,
        /// which holds a different string.
        /// </summary>
        public const string HtmlViewEformTemplate = "HtmlViewEformTemplate";

        #region EformTemplateAddEditView
        public const string EformTemplateAddEditView = "EformTemplateAddEditView";
        #endregion
        #region SpareMaintainerView 🌟
        public const string SpareMaintainerStartView = "SpareMaintainerStartView";
        #endregion
        #region JobsMaintainerManageParameters
        public const string JobsMaintainerManageParametersDialogView = "JobsMaintainerManageParametersDialogView";
        #endregion
        #region AddNewGenericSpareDialog
        /// <summary>
        /// AddNewGenericSpareDialogView and MapGenericSpareDialogView are separate keys, and
        /// FindGenericSparesDialogView further down uses the plural Spares.
        /// </summary>
        public const string AddNewGenericSpareDialogView = "AddNewGenericSpareDialogView";
        #endregion
        #region MapGenericSpareDialog
        public const string MapGenericSpareDialogView = "MapGenericSpareDialogView";
        #endregion
        /// <summary>
        /// Declared outside any region, between the spare and port groups.
        /// </summary>
        public const string AddEditFormNavigationView = "AddEditFormNavigationView";
        #region Port Maintainer
        /// <summary>
        /// Port, country and find-port keys share this region; the transfer-location and history
        /// dialog keys carry the PortMaintainer prefix while the others do not.
        /// </summary>
        public const string PortMaintainerView = "PortMaintainerView";
        public const string CountryMaintainerView = "CountryMaintainerView";
        public const string FindPortView = "FindPortView";
        public const string AddEditPortView = "AddEditPortView";
        public const string PortMaintainerTransferLocationDialogView = "PortMaintainerTransferLocationDialogView";
        public const string PortMaintainerHistoryDialogView = "PortMaintainerHistoryDialogView";
        #endregion

        #region Designer Maintainer
        public const string DesignerMaintainerListingView = "DesignerMaintainerListingView";
        public const string FindDesignerNavigationView = "FindDesignerNavigationView";
        public const string AddEditDesignerNavigationView = "AddEditDesignerNavigationView";
        public const string DesignerLogsNavigationView = "DesignerLogsNavigationView";
        #endregion
        #region Model Maintainer

        public const string ModelMaintainerView = "ModelMaintainerView";
        public const string FindModelView = "FindModelView";
        public const string AddEditModelNavigationView = "AddEditModelNavigationView";
        /// <summary>
        /// AddEditAlertView lives in the Model Maintainer region, while AddEditCountryAlertView,
        /// AddEditAlertMaintainerDialogView and AlertMaintainerNavigationView further down are
        /// three other distinct strings.
        /// </summary>
        public const string AddEditAlertView = "AddEditAlertView";
        #endregion

        #region MapPortCompany
        public const string MapPortCompanyView = "MapPortCompanyView";
        #endregion

        #region DrillCampaignVesselTrackerListView 
        public const string DrillCampaignVesselTrackerListView = "DrillCampaignVesselTrackerListView";
        #endregion

        #region MapVessel
        /// <summary>
        /// The vessel-mapping wizard and the mapped-vessel list use different strings, and
        /// MapVesselDialogView near the end is a third, separate key.
        /// </summary>
        public const string MapVesselWizardView = "MapVesselWizardView";
        public const string MappedVesselListNavigationView = "MappedVesselListNavigationView";
        #endregion

        #region E-Permit
        public const string EPermitPreviewHTMLDialogView = "EPermitPreviewHTMLDialogView";
        #endregion

        #region Inspection Maintainer 🌟
        public const string InspectionMaintainerStartView = "InspectionMaintainerStartView";
        #endregion

        #region AddEditTemplate
        /// <summary>
        /// Template, section, sub-section and hierarchy keys; only the first carries the Inspection
        /// prefix.
        /// </summary>
        public const string InspectionAddEditTemplateView = "InspectionAddEditTemplateView";
        public const string AddSubSectionView = "AddSubSectionView";
        public const string MultiSelectHierarchyView = "MultiSelectHierarchyView";
        public const string AddSectionView = "AddSectionView";
        #endregion

        public const string InspectionTypeRoleRankMappingDialogView = "InspectionTypeRoleRankMappingDialogView";
        public const string InspectionTypeMappedOfficeAndVesselRolesDialogView = "InspectionTypeMappedOfficeAndVesselRolesDialogView";

        #region MakerMaintainer
        /// <summary>
        /// The maker family spreads over several one-member regions, and the values from
        /// MakerMaintainerNavigationView down to MappedSupplierMakerNavigationView all end in
        /// NavigationView, unlike MakerModelUsageDialogView after them.
        /// </summary>
        public const string MakerMaintainerNavigationView = "MakerMaintainerNavigationView";
        #endregion

        #region FindMaker
        public const string FindMakerNavigationView = "FindMakerNavigationView";
        #endregion

        #region AddEditMaker
        public const string AddEditMakerNavigationView = "AddEditMakerNavigationView";
        #endregion

        #region AttachSupplierWithMakerView
        public const string AttachSupplierWithMakerNavigationView = "AttachSupplierWithMakerNavigationView";
        #endregion

        #region MappedSupplier 🌟
        /// <summary>
        /// MappedSupplierNavigationView and MappedSupplierMakerNavigationView below differ only by
        /// Maker, so a slip between them still compiles to a valid but different key.
        /// </summary>
        public const string MappedSupplierNavigationView = "MappedSupplierNavigationView";
        #endregion

        #region MappedModel 🌟
        public const string MappedModelNavigationView = "MappedModelNavigationView";
        #endregion

        #region MappedDesigner
        public const string MappedDesignerNavigationView = "MappedDesignerNavigationView";
        #endregion

        #region UsageList
        public const string UsageListNavigationView = "UsageListNavigationView";
        #endregion
        #region MappedSupplierMakerList
        public const string MappedSupplierMakerNavigationView = "MappedSupplierMakerNavigationView";
        #endregion
        #region AddNewMakerModelUsageDialog
        public const string MakerModelUsageDialogView = "MakerModelUsageDialogView";
        #endregion
        #region MapResponsibleOffice
        public const string MapResponsibleOfficeView = "MapResponsibleOfficeView";
        #endregion

        #region LinkModel
        public const string LinkModelDialogView = "LinkModelDialogView";
        #endregion

        #region LinkDesigner
        public const string LinkDesignerlDialogView = "LinkDesignDialogView";
        #endregion

        #region AddEditCountryAlert
        /// <summary>
        /// Country, continent and region keys follow; continent and region each have a details
        /// dialog and an add/edit view with separate strings.
        /// </summary>
        public const string AddEditCountryAlertView = "AddEditCountryAlertView";
        #endregion
        #region ContinentDetail
        public const string ContinentDetailsDialogView = "ContinentDetailsDialogView";
        #endregion
        #region RegionDetail
        public const string RegionDetailsDialogView = "RegionDetailsDialogView";
        #endregion
        #region ContinentRegionList
        public const string ContinentRegionMappedPortView = "ContinentRegionMappedPortView";
        #endregion
        #region AddEditContinent
        public const string AddEditContinentView = "AddEditContinentView";
        #endregion
        #region AddEditRegions
        public const string AddEditRegionsView = "AddEditRegionsView";
        #endregion

        #region AddEditCountry
        public const string AddEditCountryView = "AddEditCountryView";
        #endregion

        #region ViewPortAlertDetails
        public const string ViewPortAlertDetailsDialogView = "ViewPortAlertDetailsDialogView";
        #endregion

        /// <summary>
        /// Outside any region; InspectionTypeMaintainerStartView and InspectionMaintainerStartView
        /// above are distinct strings.
        /// </summary>
        public const string InspectionTypeMaintainerStartView = "InspectionTypeMaintainerStartView";
        public const string AddEditInspectionTypeView = "AddEditInspectionTypeView";

        #region NavigateMappedVesselTypeCountView
        /// <summary>
        /// The value keeps the Navigate prefix that the other view keys lack.
        /// </summary>
        public const string NavigateMappedVesselTypeCountView = "NavigateMappedVesselTypeCountView";
        #endregion
        public const string AddEditAdditionalDetailsDialogView = "AddEditAdditionalDetailsDialogViewModel";
        public const string ViewMappedQuestionsDialogView = "ViewMappedQuestionsDialogView";
        public const string GenericRAListReportDialogView = "GenericRAListReportDialogView";

        /// <summary>
        /// Four merge keys without a region; MergeSparesDialogView drops the MergeData prefix used
        /// by the other three.
        /// </summary>
        public const string MergeDataNavigationView = "MergeDataNavigationView";
        public const string MergeDataMergeDialogView = "MergeDataMergeDialogView";
        public const string MergeDataJobsMergeSubDialogView = "MergeDataJobsMergeSubDialogView";
        public const string MergeSparesDialogView = "MergeSparesDialogView";

        #region PPM Merge
        /// <summary>
        /// MergePMSRecordsDialogView here and the MergePMSRecords region further down share a
        /// prefix but hold separate values.
        /// </summary>
        public const string PPMImportDatabaseDialogView = "PPMImportDatabaseDialogView";
        public const string PPMMergeDataNavigationView = "PPMMergeDataNavigationView";
        public const string MergePMSRecordsDialogView = "MergePMSRecordsDialogView";
        #endregion

        public const string EPermitMaintainerStartView = "EPermitMaintainerStartView";
        public const string EPermitTemplateMaintainerStartView = "EPermitTemplateMaintainerStartView";

        #region EPermitTemplateAddEditDialog
        public const string AddEditPermitTemplateDialogView = "AddEditPermitTemplateDialogView";
        public const string AddEditPermitVersionDialogView = "AddEditPermitVersionDialogView";
        #endregion

        #region MergePMSRecords
        public const string MergePMSRecordsMergeJobsDialogView = "MergePMSRecordsMergeJobsDialogView";
        public const string MergePMSRecordsMergeComponentsDialogView = "MergePMSRecordsMergeComponentsDialogView";
        #endregion

        #region EPermit Components
        /// <summary>
        /// "E-Permit" contains a hyphen and EditEPermitTemplateDialogTitle below holds a phrase
        /// with spaces; these are text values, unlike EditEPermitTemplateDialogView between them.
        /// </summary>
        public const string EPermit = "E-Permit";
        public const string EditEPermitTemplateDialogView = "EditEPermitTemplateDialogView";
        public const string EditEPermitTemplateDialogTitle = "Edit E-Permit Template";
        #endregion
        #region Checklist
        public const string ChecklistMaintainerStartView = "ChecklistMaintainerStartView";
        public const string AddEditChecklistQuestionDialogView = "AddEditChecklistQuestionDialogView";
        #endregion

        #region Map Authority
        public const string MapAuthorityAlertDialogView = "MapAuthorityAlertDialogView";
        #endregion



        #region MOCTaskTemplateMaintainer View

        /// <summary>
        /// PushJobUpdatesWizardView is grouped under the MOC task template region, although its
        /// value mentions job updates, not MOC templates.
        /// </summary>
        public const string PushJobUpdatesWizardView = "PushJobUpdatesWizardView";
        public const string MOCTaskTemplateMaintainerView = "MOCTaskTemplateMaintainerView";
        #endregion
        #region MOCTemplateAddEdit
        public const string AddEditMOCTaskTemplateDialogView = "AddEditMOCTaskTemplateDialogView";
        #endregion
        #region MOC TaskBreakDown
        /// <summary>
        /// This region reuses the MOC TaskBreakDown label of the ManagementOfChange constants, but
        /// the values here carry a MOCTemplate prefix, so they differ from AddTaskDialogView and
        /// the other keys there.
        /// </summary>
        public const string AddMOCTemplateTaskDialogView = "AddMOCTemplateTaskDialogView";
        public const string AddMOCTemplateSubTaskDetailDialogView = "AddMOCTemplateSubTaskDetailDialogView";
        public const string EditMOCTemplateTaskDetailsView = "EditMOCTemplateTaskDetailsView";
        public const string MOCTemplateTaskChecklistDialogView = "MOCTemplateTaskChecklistDialogView";
        public const string MOCTemplateTaskBreakDownAddEditPermitView = "MOCTemplateTaskBreakDownAddEditPermitView";
        public const string AddMOCTemplateTaskConfirmationDialogView = "AddMOCTemplateTaskConfirmationDialogView";
        #endregion

        public const string MapGenericJobView = "MapGenericJobView";

        #region Report Form Library
        /// <summary>
        /// Five report form library keys; only the first begins with ReportFormLibrary, and the
        /// rest use other word orders.
        /// </summary>
        public const string ReportFormLibraryStartView = "ReportFormLibraryStartView";
        public const string ReassignReportFormView = "ReassignReportFormView";
        public const string MapReportFormLibraryView = "MapReportFormLibraryView";
        public const string ViewReportFormView = "ViewReportFormView";
        public const string ReportFormSystemTreeView = "ReportFormSystemTreeView";
        #endregion

        public const string GenericCopyDescriptionDialogView = "GenericCopyDescriptionDialogView";

        public const string FindGenericSparesDialogView = "FindGenericSparesDialogView";

        /// <summary>
        /// Three copy-to-vessel wizards for components, jobs and spares;
        /// JobsMaintainerCopyToVesselDialogView, ComponentMaintainerCopyToVesselNavigationView and
        /// CopyToAnotherVesselDialogView are further distinct keys.
        /// </summary>
        public const string CopyComponentToVesselWizardView = "CopyComponentToVesselWizardView";
        public const string CopyJobToVesselWizardView = "CopyJobToVesselWizardView";
        public const string CopySpareToVesselWizardView = "CopySpareToVesselWizardView";
 
        #region ComponentExplorer
        public const string MapComponentToJobDialogView = "MapComponentToJobDialogView";
        
        public const string ViewUnmapComponetsDialogView = "ViewUnmapComponetsDialogView";

        public const string MaintainerHierarchyExplorerView = "MaintainerHierarchyExplorerView";
        public const string ComponentExplorerStartView = "ComponentExplorerStartView";

        public const string CopyToLibraryDialogView = "CopyToLibraryDialogView";

        public const string CopyToAnotherVesselDialogView = "CopyToAnotherVesselDialogView";

        /// <summary>
        /// A spare bulk-import key placed in the component explorer region;
        /// BulkImportLinkedComponentSummaryDialogView below is a separate string.
        /// </summary>
        public const string SpareMaintainerBulkImportView = "SpareMaintainerBulkImportView";

        public const string BulkImportLinkedComponentSummaryDialogView = "BulkImportLinkedComponentSummaryDialogView";

        public const string ComponentExplorerSearchView = "ComponentExplorerSearchView";

        public const string CopyParentComponentView = "CopyParentComponentView";
        #endregion

        #region Environment Maintainer
        public const string EnviornmentMaintainerNavigationView = "EnviornmentMaintainerNavigationView";
        #endregion
        #region MappedAdditionalDetailsDialog
        /// <summary>
        /// Additional-details keys follow in one-member regions, and several differ by a single
        /// word, such as MappedAdditionalDetailsDialogView, MapAdditionalDetailsWithEventDialogView
        /// and MappedEventsWithAdditionalDetailsDialogView, so the exact value matters.
        /// </summary>
        public const string MappedAdditionalDetailsDialogView = "MappedAdditionalDetailsDialogView";
        #endregion
        #region AddEditMappedAdditionalDetailsPopUp
        public const string AddEditMappedAdditionalDetailsPopUpView = "AddEditMappedAdditionalDetailsPopUpView";
        #endregion
        #region AddEditMappedAdditionalDetails
        public const string AddMappedAdditionalDetailsView = "AddMappedAdditionalDetailsView";
        #endregion
        #region MapAdditionalDetailsWithEvents
        public const string MapAdditionalDetailsWithEventDialogView = "MapAdditionalDetailsWithEventDialogView";
        #endregion

        #region AdditionalDetailsLibrary
        public const string AdditionalDetailsLibraryDialogView = "AdditionalDetailsLibraryDialogView";
        #endregion
        #region MapEventsWithAdditionalDetail
        public const string MapEventsWithAdditionalDetailDialogView = "MapEventsWithAdditionalDetailDialogView";
        #endregion
        #region MappedEventWithAdditionalDetails
        public const string MappedEventsWithAdditionalDetailsDialogView = "MappedEventsWithAdditionalDetailsDialogView";
        #endregion


        #region MapAdditionalDetailsWithAnswerTypeDetails
        public const string MapAddtionalDetailsWithAnswerTypeDetailsDialogView = "MapAddtionalDetailsWithAnswerTypeDetailsDialogView";
        #endregion

        #region AddEditEnvmanAUDList
        public const string AddEditEnvmanAdditionalUserDefinedListView = "AddEditEnvmanAdditionalUserDefinedListView";
        #endregion

        #region MarineDocumentMaintainer
        public const string MarineDocumentMaintainerStartView = "MarineDocumentMaintainerStartView";
        #endregion
        #region UpdateCrewMeetingGuidelines
        public const string UpdateCrewMeetingGuidelinesView = "UpdateCrewMeetingGuidelinesView";
        #endregion
        #region WorkflowMaintainer
        /// <summary>
        /// Opens the workflow group; the per-area add/edit workflow views follow after the role and
        /// audit-log keys.
        /// </summary>
        public const string WorkflowMaintainerNavigationView = "WorkflowMaintainerNavigationView";
        #endregion

        #region MapUnmapRole
        public const string MapUnmapRoleDialogView = "MapUnmapRoleDialogViewModel";
        #endregion
        #region OtherAccessiblilty
        public const string OtherAccessibilityDialogView = "OtherAccessibilityDialogView";
        #endregion
        #region WorkflowAuditLog
        public const string WorkflowAuditLogDialogView = "WorkflowAuditLogDialogView";
        #endregion
        #region AddEditModuleWorkFlow
        /// <summary>
        /// One add/edit workflow key per listed area; MOC and HazOcc each have an Office variant
        /// stored as its own string.
        /// </summary>
        public const string AddEditJSAWorkflowView = "AddEditJSAWorkflowView";
        public const string AddEditHazOccWorkflowView = "AddEditHazOccWorkflowView";
        public const string AddEditSEEMPWorkflowView = "AddEditSEEMPWorkflowView";
        public const string AddEditInspectionWorkflowView = "AddEditInspectionWorkflowView";
        public const string AddEditMOCWorkflowView = "AddEditMOCWorkflowView";
        public const string AddEditOfficeMOCWorkflowView = "AddEditOfficeMOCWorkflowView";
        public const string AddEditWeeklyMinutesWorkflowView = "AddEditWeeklyMinutesWorkflowView";
        public const string AddEditEnvironmentalManagementWorkflowView = "AddEditEnvironmentalManagementWorkflowView";
        public const string AddEditVoyageReportingWorkflowView = "AddEditVoyageReportingWorkflowView";
        public const string AddEditOfficeHazOccWorkflowView = "AddEditOfficeHazOccWorkflowView";
        public const string AddEditPurchasingWorkflowView = "AddEditPurchasingWorkflowView";
        public const string AddEditInvoicingWorkflowView = "AddEditInvoicingWorkflowView";
        #endregion
        #region PPMBuilderDatabaseStartView
        public const string PPMBuilderDatabaseStartView = "PPMBuilderDatabaseStartView";
        #endregion
        #region CreatePPMBuilderDatabaseWizard
        public const string CreatePPMBuilderDatabaseWizardView = "CreatePPMBuilderDatabaseWizardView";
        #endregion

        /// <summary>
        /// Ungrouped, and a separate value from MapVesselWizardView and
        /// MappedVesselListNavigationView in the MapVessel region.
        /// </summary>
        public const string MapVesselDialogView = "MapVesselDialogView";

        #region SparesExplorer
        public const string SparesExplorerStartView = "SparesExplorerStartView";
        public const string SpareExplorerCopySparesWizardView = "SpareExplorerCopySparesWizardView";
        public const string SpareExplorerUnmapComponentsDialogView = "SpareExplorerUnmapComponentsDialogView";
        #endregion
        #region PrimaryCharterNavigation
        public const string PrimaryCharterNavigationView = "PrimaryCharterNavigationView";
        #endregion

        #region AddEditPrimaryChartererDialogView
        public const string AddEditPrimaryCharterDialogView = "AddEditPrimaryCharterDialogView";
        #endregion
        #region ProjectMaintainer
        /// <summary>
        /// Project keys for the maintainer view and four dialogs; ProjectListStartView further down
        /// is a separate project key in another region.
        /// </summary>
        public const string ProjectMaintainerNavigationView = "ProjectMaintainerNavigationView";
        #endregion

        #region AddProjectDialog
        public const string AddProjectDialogView = "AddProjectDialogView";
        #endregion
        #region LinkedOrderDefect
        public const string LinkedOrderDefectDialogView = "LinkedOrderDefectDialogView";
        #endregion

        #region CompleteProjectDialog
        public const string CompleteProjectDialogView = "CompleteProjectDialogView";
        #endregion
        #region ProjectLogs
        public const string ProjectLogsDialogView = "ProjectLogsDialogView";
        #endregion

        #region CII

        #region CIIMaintainerStartView
        /// <summary>
        /// The CII region contains four nested regions; nesting affects only editor folding, not
        /// the values.
        /// </summary>
        public const string CIIMaintainerStartView = "CIIMaintainerStartView";
        #endregion
        #region CIICorrectionSetupAddEdit
        public const string AddEditCIICorrectionSetupDialogView = "AddEditCIICorrectionSetupDialogView";
        #endregion
        #region CIIRatingRangeView
        public const string CIIRatingRangeView = "CIIRatingRangeView";

        #endregion
        #region Recalculate Rating
        public const string RecalculateRatingDialogView = "RecalculateRatingDialogView";
        #endregion

        #endregion


        #region ManagementOfChangeLibraryStartView
        public const string ManagementOfChangeLibraryStartView = "ManagementOfChangeLibraryStartView";
        #endregion

        #region MOCLViewDialogs
        /// <summary>
        /// MOCL-prefixed dialog keys; EditMOCTaskDetailsView at the end of this region has no MOCL
        /// prefix and differs from EditMOCTemplateTaskDetailsView above and from the
        /// ManagementOfChange class's EditTaskDetailsView.
        /// </summary>
        public const string AddMOCLDialogView = "AddMOCLDialogView";
        public const string AddMOCLTaskDialogView = "AddMOCLTaskDialogView";
        public const string MOCLTaskAddEditPermitView = "MOCLTaskAddEditPermitView";
        public const string AddMOCLSubTaskDetailDialogView = "AddMOCLSubTaskDetailDialogView";
        public const string MOCLSubTaskAddEditPermitView = "MOCLSubTaskAddEditPermitView";
        public const string MOCLMappedVesselDialogView = "MOCLMappedVesselDialogViewModel";
        public const string MOCLChecklistDialogView = "MOCLChecklistDialogView";
        public const string AddMOCLTaskConfirmationDialogView = "AddMOCLTaskConfirmationDialogView";
        public const string MOCLMapRADialogView = "MOCLMapRADialogView";
        public const string AddMOCLFCMDialogView = "AddMOCLFCMDialogView";
        public const string AddEditMOCLHazard = "AddEditMOCLHazard";
        public const string EditMOCTaskDetailsView = "EditMOCTaskDetailsView";

        #endregion
        /// <summary>
        /// A single word with no suffix, unlike the view keys around it.
        /// </summary>
        public const string TypeTypeConst = "Type";

        #region AddEditOilBrandDetailsDView
        public const string AddEditOilBrandDetailsDialogView = "AddEditOilBrandDetailsDialogView";
        #endregion
        #region OilBrandMaintainer
        public const string OilBrandMaintainerStartView = "OilBrandMaintainerStartView";
        #endregion
        #region OilBrandLogs
        public const string OilBrandDetailLogsDialogView = "OilBrandDetailLogsDialogView";
        #endregion
        #region ProjectListView
        /// <summary>
        /// ProjectList holds the plain word "Projects" and SubmitForApprovalJobGeometry holds a
        /// Geometry value, so this region mixes a view key, a text value and an icon-style value.
        /// </summary>
        public const string ProjectListStartView = "ProjectListStartView";
        public const string ProjectList = "Projects";
        public const string SubmitForApprovalJobGeometry = "SubmitForApprovalJobGeometry";
        #endregion

        #region
        /// <summary>
        /// These two sit under a region marker with no label.
        /// </summary>
        public const string JobSafetyAnalysisLibraryStartView = "JobSafetyAnalysisLibraryStartView";
        public const string CreateJsaLibraryWizardView = "CreateJsaLibraryWizardView";
        #endregion
        #region Alert Maintainer
        public const string AddEditAlertMaintainerDialogView = "AddEditAlertMaintainerDialogView";
        #endregion
        #region Yard Maintainer
        /// <summary>
        /// Yard and berth add/edit views plus a yard log view that carries the PortMaintainer
        /// prefix.
        /// </summary>
        public const string AddEditYardDetailView = "AddEditYardDetailView";
        public const string AddEditYardBerthDetailView = "AddEditYardBerthDetailView";
        public const string PortMaintainerYardDetailLogView = "PortMaintainerYardDetailLogView";
        #endregion

        /// <summary>
        /// The final member sits outside any region; AddEditAlertMaintainerDialogView above is a
        /// different string.
        /// </summary>
        public const string AlertMaintainerNavigationView = "AlertMaintainerNavigationView";
    }
}
