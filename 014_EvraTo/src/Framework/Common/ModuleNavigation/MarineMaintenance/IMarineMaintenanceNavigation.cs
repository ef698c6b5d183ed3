/*
 * Declares the navigation calls for the marine maintenance area. Each member opens one screen,
 * dialog or wizard: certificates, risk assessments, jobs, spares and components, ports, makers and
 * models, eforms, workflows, MOC tasks, projects, CII settings and permits. Most members take an
 * INavigationContext first, then a typed parameter object, string ids, an untyped object or a
 * string-keyed dictionary. Every member returns void, so a caller gets nothing back from the call,
 * and any outcome of the opened view must reach it some other way. Every implementer must provide
 * all members, so adding one here breaks each implementation until it adds the member too.
 */
using System;
using System.Collections.Generic;

using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    public interface IMarineMaintenanceNavigation
    {
        /// <summary>
        /// Takes no arguments, so nothing about the caller's context or current selection reaches
        /// the maintainer through this call; NavigateGenericRiskAssessment is the same.
        /// </summary>
        void NavigateCertificateMaintainer();
        /// <summary>
        /// isInViewMode defaults to false, so a caller that omits it passes false. parentId and
        /// certificateId are plain strings with no null rule declared here, so the implementation
        /// decides what a null or empty certificateId means.
        /// </summary>
        void NavigateAddEditMasterCertificate(INavigationContext navigationContext, string parentId, string certificateId, bool isInViewMode = false);
        void NavigateGenericRiskAssessment();
        void NavigateAddEditGenericRiskAssessment(INavigationContext navigationContext, string riskAssessmentGenericId);
        /// <summary>
        /// isOfficeTemplate defaults to false, so callers passing only the context and hazard get
        /// false. The hazard arrives as a whole GenericHazardsDetail object rather than as an id.
        /// </summary>
        void NavigationGenericRiskManagerAddEditHazard(INavigationContext context, GenericHazardsDetail selectedHazard, bool isOfficeTemplate = false);
        /// <summary>
        /// selectedYear is nullable, so a caller may pass null and the implementation must cope
        /// with a missing year.
        /// </summary>
        void NavigatePerformanceParametrsAddEditView(INavigationContext navigationContext, DateTime? selectedYear);
        /// <summary>
        /// Takes no INavigationContext, so everything the view needs must travel inside the
        /// PMSLibraryNavigationParameter. NavigateAddEditComponent, NavigateSpareCopyToVesselView
        /// and NavigateSpareExplorerCopySparesView have the same shape.
        /// </summary>
        void NavigateAddEditSpare(PMSLibraryNavigationParameter parameter);
        void NavigateAddEditCampaign(INavigationContext context, MarineMaintenanceStartParameter parameter);
        void NavigateAddEditDrill(INavigationContext context, MarineMaintenanceStartParameter parameter);
        /// <summary>
        /// parameter is typed as object, so the compiler checks nothing about it. The
        /// implementation must cast it, and a caller passing the wrong type fails only at run time;
        /// this holds for every member here that takes object.
        /// </summary>
        void NavigateDrillHistory(INavigationContext context, object parameter);
        void NavigateJobsMaintainer(INavigationContext navigationContext);
        /// <summary>
        /// The navigation context comes last here, after the two flags, unlike most members.
        /// Positional callers must keep this order, and createCopy and isInViewMode have no
        /// defaults, so both are always supplied.
        /// </summary>
        void NavigateAddEditJobsMaintainer(string jobId, string categoryId, string parentId, bool createCopy, bool isInViewMode, INavigationContext navigationContext);
        /// <summary>
        /// Takes seven positional arguments: four strings and two bools after the context. Swapping
        /// two strings, such as jobName and jobId, or two bools compiles without complaint and
        /// shows up only at run time.
        /// </summary>
        void NavigateSystemAreaTreeDialog(INavigationContext navigationContext, string parentId, string systemAreaId, bool isJobDetails, string jobName, string jobId, bool isAddNewJob);
        /// <summary>
        /// Eight bool flags are passed by position, and only the last one, isJobDetails, is
        /// optional with a default of true. A caller that omits it therefore sends true. The
        /// signature does not say whether componentIds may be null or empty.
        /// </summary>
        void NavigateMapComponentDialog(INavigationContext navigationContext, string parentId, List<string> componentIds, bool isCalendar, bool isRunningHours, bool isRevolution, bool isEvents, bool isStandingWO, bool isFromSpareMaintainerBulkImport, bool isJobDetails = true);
        /// <summary>
        /// Passes only a dictionary and no context. Dictionary keys and value types are an
        /// agreement between caller and implementation that the compiler cannot check, so a
        /// misspelt key or a wrong value type surfaces only at run time. This applies to every
        /// Dictionary&lt;string, object&gt; member in the interface.
        /// </summary>
        void NavigateViewEformTemplate(Dictionary<string, object> parameters);
        void NavigateHtmlViewEformTemplate(INavigationContext navigationContext, string templateId);
        void NavigateEformTemplateAddEditView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateAddEditForm(INavigationContext navigationContext, string parentId, string formId, string templateId);
        /// <summary>
        /// itemType is a PosActivityType chosen by the caller, so the same find-port entry point
        /// can be called with different activity types.
        /// </summary>
        void NavigateToFindPortView(INavigationContext navigationContext, PosActivityType itemType);
        void NavigateToAddEditPortView(INavigationContext navigationContext, MarineMaintenanceParameter param);
        void NavigateToPortMaintainerHistoryDialogView(INavigationContext navigationContext, PortDetails port);
        void NavigateToPortMaintainerTransferLocationDialogView(INavigationContext navigationContext, PortMaintainerNavigationParameter param);
        void NavigateToFindDesignerNavigationView(INavigationContext navigationContext);
        /// <summary>
        /// isFromMaker defaults to false here and in NavigateToAddEditModelNavigationView, so a
        /// caller must pass true explicitly for it to be set.
        /// </summary>
        void NavigateToAddEditDesignerNavigationView(INavigationContext navigationContext, string edtId, bool isFromMaker = false);
        void NavigateToDesignerLogsNavigationView(INavigationContext navigationContext, string edtId);
        void NavigateToFindModelView(INavigationContext navigationContext);
        void NavigateToAddEditModelNavigationView(INavigationContext context, string pttId, string modelName, bool isFromMaker = false);
        void NavigateToAddEditAlert(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateToMapPortCompany(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateAddNewSpareDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateMapSpareDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateGenericRAListReportDialogView(INavigationContext context, bool isActive);
        /// <summary>
        /// Unlike the eform template members above, which take dictionaries, the two vessel-mapping
        /// members take an untyped object, so the caller must pass whatever type the implementation
        /// casts to.
        /// </summary>
        void NavigateEformMapVesselWizardView(INavigationContext context, object parameters);
        void NavigateEformMappedVesselListNavigationView(INavigationContext context, object parameters);
        void NavigateMergeDataMergeDialogView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToMergeDataMergeJobSubDialog(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToMergeSparesDialog(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToPPMImportDatabaseDialog(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        /// <summary>
        /// Takes a single MarineMaintenanceParameter and no context, unlike the merge dialogs
        /// around it. NavigateVesselTracker and NavigateToCreatePPMBuilderDatabaseWizardView
        /// likewise take only a parameter object.
        /// </summary>
        void NavigateToPPMMergeDataNavigationView(MarineMaintenanceParameter parameter);
        void NavigateToMergePMSRecordsDialogView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToMergePMSRecordsMergeJobDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToMergePMSRecordsMergeComponentsDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToAddEditChecklistQuestionDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToMapAuthorityAlertDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToCopyParentComponent(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter);
        void NavigateToAddEditInspectionTemplateView(INavigationContext context, object parameter);
        void NavigateToAddSubSectionView(INavigationContext context, object parameter);
        void NavigateMultiSelectHierarchyView(INavigationContext context, object parameter);
        void NavigateToAddSectionView(INavigationContext context, object parameter);
        void NavigateToFindMakerNavigationView(INavigationContext context, string parentId);
        /// <summary>
        /// The maker members from here through NavigateToMappedDesignerNavigationView take the
        /// maker as an untyped object named makerId, so the signature does not fix whether a string
        /// id or a richer object is passed.
        /// </summary>
        void NavigateToAddEditMakerNavigationView(INavigationContext context, object makerId);
        void NavigateToMappedSupplierNavigationView(INavigationContext context, object makerId);
        void NavigateToUsageListNavigationView(INavigationContext context, object makerId);
        void NavigateToMappedModelNavigationView(INavigationContext context, object makerId);
        void NavigateToMappedDesignerNavigationView(INavigationContext context, object makerId);
        void NavigateToMappedSupplierMakerNavigationView(INavigationContext context, object supplierDetail);
        void NavigateToMakerModelUsageDialog(INavigationContext context, object modelDetail);
        void NavigateToMapResponsibleOfficeNavigationView(INavigationContext context, object param);
        void NavigateToLinkModelDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateToLinkDesignerDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateVesselTracker(MarineMaintenanceStartParameter parameter);
        void NavigateToAddEditCountryAlert(INavigationContext context, Dictionary<string, object> parameters);
        /// <summary>
        /// isForViewPurpose sits between the two string ids, so positional callers must keep
        /// countryId first and parentId last.
        /// </summary>
        void NavigateToAddEditCountryView(INavigationContext navigationContext, string countryId, bool isForViewPurpose, string parentId);
        void NavigateCountinentDetailsPopupView(INavigationContext context);
        void NavigateRegionDetailsPopupView(INavigationContext context);
        /// <summary>
        /// ContinentId and RegionId are adjacent strings, so swapping them compiles silently.
        /// </summary>
        void NavigateContinentRegionMappedPort(INavigationContext context, string ContinentId, string RegionId);
        void CountryNavigateAddEditContinent(INavigationContext parentContext, string selectedCountinentId);
        /// <summary>
        /// selectedRegionsId and parentId are adjacent strings, so their order matters to every
        /// caller. The context here is named parentContext but has the same INavigationContext type
        /// as elsewhere.
        /// </summary>
        void CountryNavigateAddEditRegions(INavigationContext parentContext, string selectedRegionsId, string parentId);
        void NavigateViewPortAlertDetailsDialogView(INavigationContext navigationContext, object selectedPortAlert);
        void NavigateToAddEditMOCTaskTemplateDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateAddTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateEditTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateAddSubTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateChecklistDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateAddEditTaskPermitView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateAddTaskConfirmationDialogView(INavigationContext navigationContext, Dictionary<string, object> dictionary);
        void NavigateAddEditComponent(PMSLibraryNavigationParameter parameter);
        void NavigateMapGenericJobView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter);
        void NavigateToReassignReportFormsView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter);
        void NavigateToMapReportFormLibraryView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter);
        void NavigateComponentCopyToVesselView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter);
        void NavigateJobCopyToVesselView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter);
        void NavigateSpareCopyToVesselView(PMSLibraryNavigationParameter parameter);
        void NavigateMapComponentToJobDialog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter);
        /// <summary>
        /// Has exactly the same shape as NavigateSpareExplorerUnmapComponentsDialog. The vessel
        /// arrives as an untyped object, and isUnmapDialog has no default, so each caller must
        /// state it.
        /// </summary>
        void NavigateUnmapComponentFromVesselDialog(INavigationContext context, object selectedVessel, bool isUnmapDialog);
        void NavigateToViewReportForm(INavigationContext navigationContext, object parameter);
        void NavigateToReportFormSystemTreeView(INavigationContext navigationContext, object parameter);
        void NavigateGenericCopyDescriptionDialog(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateFindGenericSparesDialog(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateMaintainerHeirarchyExplorerDialog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters);
        void NavigateCopyToLibraryDIalog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters);
        void NavigateCopyToAnotherVesselDialog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters);
        void NavigateToSpareMaintainerBulkImportDialog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters);
        void NavigateToBulkImportLinkedComponentSummaryDialogView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters);
        void NavigateToComponentExplorerSearchView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters);
        /// <summary>
        /// From here most inspection, role and workflow members take MarineMaintenanceParameter.
        /// That one shared type is used across many views, so the signature does not show which of
        /// its fields a given view reads.
        /// </summary>
        void NavigatePushJobUpdatesWizardView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateAddEditInspectionType(INavigationContext context, MarineMaintenanceParameter parameters);
        void NavigateInspectionMappedVesselTypeView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateViewMappedQuestionsDialogView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateRoleRankMappingDialogView(INavigationContext navigationContext, MarineMaintenanceParameter param);
        void NavigateToInspectionTypeMappedRolesDialog(INavigationContext navigationContext, MarineMaintenanceParameter param);
        void NavigateToMappedAdditionalDetailsDialog(INavigationContext context, object parameter);
        void NavigateToAddEditMappedAdditionalDetailsView(INavigationContext context, object parameter);
        void NavigateToAddMappedAdditionalDetailsDialog(INavigationContext context, object parameter);
        void NavigateToMapAdditionalDetailsWithEventDialog(INavigationContext context, object parameter);
        void NavigateToAdditionalDetailsLibraryDialog(INavigationContext context);
        void NavigateToAddEditAdditionalDetailsDialog(INavigationContext context, object parameter);
        void NavigateToMapEventsWithAdditionalDetailDialog(INavigationContext context, object parameter);
        void NavigateToMappedEventsWithAdditionalDetailsDialog(INavigationContext context, object parameter);
        void NavigateToMapAddtionalDetailsWithAnswerTypeDetailsDialog(INavigationContext context, object parameter);
        void NavigateToAddEditEnvmanAdditionalUserDefinedListView(INavigationContext navigationContext, object parameter);
        void NavigateToUpdateCrewMeetingGuidelinesView(INavigationContext context, MarineDocumentMaintainerNavigationParameter parameter);
        void NavigateToAddEditJSAWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditHazOccWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToMapUnmapRoleDialog(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToOtherAccessibilityDialog(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditSEEMPWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter); 
        void NavigateToAddEditInspectionWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditMOCWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditOfficeMOCWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditWeeklyMinutesWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditEnvironmentalManagementWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditVoyageReportingWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        /// <summary>
        /// Unlike the workflow members around it, this one takes only a string workflowId instead
        /// of a MarineMaintenanceParameter.
        /// </summary>
        void NavigateToWorkflowAuditLogViewDialog(INavigationContext context, string workflowId);
        void NavigateToAddEditOfficeHazOccWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditPurchasingWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddEditInvoicingWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToCreatePPMBuilderDatabaseWizardView(MarineMaintenanceParameter parameter);
        void NavigateToMapVesselDialogView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateSpareExplorerCopySparesView(PMSLibraryNavigationParameter parameter);
        void NavigateSpareExplorerUnmapComponentsDialog(INavigationContext context, object selectedVessel, bool isUnmapDialog);
        void NavigateToAddEditPrimaryCharterDialog(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToAddProjectDialogView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToLinkedOrderDefectNavigateView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToCompleteProjectDialogView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToProjectLogsDialogView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToProjectMaintainerView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToCIIRatingRangeView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToAddEditCIICorrectionSetupDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToRecalculateRatingDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);

        /// <summary>
        /// Starts the MOCL group. Only this first member takes a typed
        /// ManagementOfChangeLibraryParameter; the task, checklist and permit members after it take
        /// dictionaries or objects. They mirror the task members above, such as
        /// NavigateAddTaskDialogView and NavigateChecklistDialogView.
        /// </summary>
        void NavigateAddMOCLDailogView(INavigationContext context, ManagementOfChangeLibraryParameter parameter);
        void NavigateAddMOCLTaskConfirmationDialogView(INavigationContext navigationContext, Dictionary<string, object> dictionary);
        void NavigateMOCLEditTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateMOCLAddSubTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateMOCLAddTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);
        /// <summary>
        /// This member's name has no Navigate prefix, unlike its neighbours, so a search for
        /// Navigate names will not find it.
        /// </summary>
        void MOCLTaskAddEditPermitView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateMOCLChecklistDialogView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateMOCLMapRiskAssessmentView(INavigationContext context, object parameter);
        /// <summary>
        /// maxHazardNumber is nullable, so callers without a maximum can pass null. vesselId and
        /// riskAssesssmentVesselId are adjacent strings, and popUpOrigin is a free string whose
        /// accepted values this signature does not fix.
        /// </summary>
        void NavigationMOCLAddFCMDialog(INavigationContext context, string vesselId, string riskAssesssmentVesselId, object selectedHazard, int? maxHazardNumber, string popUpOrigin);
        void NavigateManagementOfChangeLibraryAddEditHazard(INavigationContext context, object parameter);
        void NavigateToEditEPermitDialog(INavigationContext navigationContext, object navigationParameter);
        void NavigateToAddEditPermitTemplateDialog(INavigationContext navigationContext, MarineMaintenanceParameter navigationParameter);
        void NavigateToAddEditPermitVersionDialog(INavigationContext navigationContext, MarineMaintenanceParameter navigationParameter);
        void NavigateToPreviewHTMLEPermitDialog(INavigationContext navigationContext, MarineMaintenanceParameter Parameter);
        void NavigateToAddEditOilBrandDetailsDialogView(INavigationContext context, MarineMaintenanceParameter parameter);
        void NavigateToOilBrandDetailsLogsDialogView(INavigationContext context, MarineMaintenanceParameter parameter);

        /// <summary>
        /// isOpenAddModelPopup has no default, so every caller must pass it explicitly.
        /// </summary>
        void NavigateToModelMaintainerView(INavigationContext context, bool isOpenAddModelPopup);
        void NavigateToCreateJSALibraryWizardView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        void NavigateToScanReportDialogView(INavigationContext navigationContext);
        void NavigateToAddEditYardBerthDetailView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);
        /// <summary>
        /// Takes the yard as a bare string yrdId, whereas NavigateToAddEditYardBerthDetailView
        /// takes a MarineMaintenanceParameter.
        /// </summary>
        void NavigateToPortMaintainerYardDetailLogView(INavigationContext navigationContext, string yrdId);
        void NavigateToAddEditAlertMaintainerDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter);

    }
}
