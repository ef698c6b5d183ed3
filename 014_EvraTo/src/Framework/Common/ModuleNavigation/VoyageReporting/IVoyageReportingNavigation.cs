using System;
using System.Collections.Generic;
using System.Windows;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.VoyageReporting
{
    /// <summary>
    /// Interface for Voyage Reporting navigation.
    /// </summary>
    public interface IVoyageReportingNavigation
    {
        /// <summary>
        /// Navigates to Voyage Reporting Start view
        /// </summary>
        void NavigateStart(VoyageListParameter parameter);
        /// <summary>
        /// Navigate to add edit FAOP report view
        /// </summary>
        /// <param name="context"></param>
        void NavigateToAddEditFAOPReport(INavigationContext context, object parameter);
        /// <summary>
        /// Navigate to break in passage details view
        /// </summary>
        /// <param name="context"></param>
        void NavigateToBreakInPassageDetails(INavigationContext context, object parameter);
        /// <summary>
        /// Navigate to add edit break in passage details view
        /// </summary>
        /// <param name="context"></param>
        void NavigateToAddEditBreakInPassageDetails(INavigationContext context, object parameter);
        /// <summary>
        /// Navigate to create port call view
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameters">VoyageId</param>
        void CreatePortCall(INavigationContext context, object parameters);
        /// <summary>
        /// Navigate to add Edit Change In Destination / Cove Date Change view
        /// </summary>
        /// <param name="context"></param>
        void NavigateToAddEditChangeInDestination(INavigationContext context, VoyageListParameter parameter);
        /// <summary>
        /// Navigates to BunkeringLogsView
        /// </summary>
        void NavigateToBunkeringLogsView(INavigationContext context, VoyageListParameter parameter);
        /// <summary>
        /// Navigates to AddEditVoyageCruise view
        /// </summary>
        void NavigateToAddEditVoyageCruise(INavigationContext context, object parameter);
        /// <summary>
        /// Navigates to NavigateToVoyageExportToExcel view
        /// </summary>
        void NavigateToVoyageExportToExcel(INavigationContext context, object parameter);
        /// <summary>
        /// Navigates to Voyage No Activity view
        /// </summary>
        void OpenVoyageNoActivity(INavigationContext context, string vesselId, string parentId);
        /// <summary>
        /// Navigates to Verification History view
        /// </summary>
        void NavigateToVerificationHistoryView(INavigationContext context, VoyageListParameter parameter);
        /// <summary>
        /// Navigates to Sign off Document view
        /// </summary>
        void NavigateToSignOffDocumentView(INavigationContext context, VoyageListParameter parameter);
        /// <summary>
        /// Navigates to Charter Cruise List view
        /// </summary>
        void OpenCharterCruiseList(INavigationContext context, VoyageListParameter parameter);
        /// <summary>
        /// Navigates to Add/Edit Charter Cruise view
        /// </summary>
        void OpenAddEditCharterCruiseView(INavigationContext context, string vesselId, string charterId, string parentId, bool canEditView);
        /// <summary>
        /// Navigate to Edit Project/Order view
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="parentId"></param>
        /// <param name="sharedObject"></param>
        /// <param name="startDate"></param>
        /// <param name="charterId"></param>
        void NavigateEditProjectOrderView(INavigationContext context, string vesselId, string parentId, object sharedObject, DateTime? startDate, string charterId = null);
        /// <summary>
        /// Navigate To Add Project Charter Cruise View
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="parentId"></param>
        void NavigateAddProjectCharterCruiseView(INavigationContext context, string vesselId, string parentId);
        /// <summary>
        /// Open Dialogue Voyage Activity Details
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameters"></param>
        void OpenVoyageActivityDetailsDialogue(INavigationContext context, object parameters);
        /// <summary>
        /// Navigate to AddEdit Port Call Events.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameters"></param>
        void NavigateToAddEditPortCallEvents(INavigationContext context, object parameters);
        /// <summary>
        /// Open Lay Can List
        /// </summary>
        /// <param name="context"></param>
        void OpenLaycanList(INavigationContext context);
        /// <summary>
        /// Navigates to Voyage Reporting Landing page view
        /// </summary>
        void NavigateToVoyageReportingLandingPage(object parameter);
        /// <summary>
        /// Navigates to Add Edit Sea Passage Noon Report view
        /// </summary>
        void NavigateToAddEditSeaPassageNoonReport(INavigationContext context, object parameter);
        /// <summary>
        /// Open Noon / EOSP Data Correction View
        /// </summary>
        /// <param name="context"></param>
        void NavigateNoonEOSPDataCorrectionView(INavigationContext context, object parameter);
        /// <summary>
        /// Navigate to the Alert To Proceed In Ice Condition view
        /// </summary>
        void NavigateToAlertToProceedInIceConditionView(INavigationContext context, object parameter);
        /// <summary>
        /// Navigates to Add/Edit Seapassage window
        /// </summary>
        void NavigateToAddEditSeaPassage(INavigationContext context, object parameter);
        /// <summary>
        /// Navigates to CharterAdvancedLookup view
        /// </summary>
        void NavigateToCharterAdvancedLookup(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Navigates to the specified VoyageReporting Port Event view
        /// </summary>
        /// <param name="viewName"></param>
        void NavigateToPortEventView(INavigationContext navigationContext, string viewName, object parameters);
        /// <summary>
        /// Navigate to the Add edit bunkering details view
        /// </summary>
        void NavigateToAddEditBunkeringDetailView(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// Navigates to View Bunkering Delete Reason
        /// </summary>
        void NavigateToBunkeringDeleteReasonView(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Navigate to Eta History.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void OpenEtaHistory(INavigationContext context, object parameter);

        /// <summary>
        /// Navigate to add Cargo Type View
        /// </summary>
        /// <param name="context"></param>
        void NavigateAddCargoType(INavigationContext context, string vgtId);
        /// <summary>
        /// To Navigate to Setup View
        /// </summary>
        /// <param name="context"></param>
        void NavigateSetupView(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// To Navigate to Attachments Popup View
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attachmentParameter"></param>
        void NavigateAttachmentsPopupView(INavigationContext context, object attachmentParameter);

        /// <summary>
        /// Navigates to VoyageActivityReportView
        /// </summary>
        /// <param name="parameters"></param>
        void NavigateVoyageActivityReportView(INavigationContext context, Dictionary<string, object> parameters);

        /// <summary>
        /// Navigates to VoyageCargoPerformance Report view
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="posId"></param>
        /// <param name="isExportToExcel"></param>
        void NavigateVoyageCargoPerformanceReportView(INavigationContext context, string vesselId, string posId, bool isExportToExcel);

        /// <summary>
        /// Navigates to VoyageVesselDelaysAndDeviations Report view
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="isExportToExcel"></param>
        void NavigateVoyageVesselDelaysAndDeviationsReportView(INavigationContext context, string vesselId, bool isExportToExcel);

        /// <summary>
        /// Navigates to VoyageBunkerPerformance Report view
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        void NavigateVoyageBunkerPerformanceReportView(INavigationContext context, string vesselId, bool isExportToExcel);
        /// <summary>
        /// Navigates to VoyageNoonReport Navigation view
        /// </summary>
        /// <param name="context"></param>
        void NavigateVoyageNoonReportNavigationView(INavigationContext context, object selectedVessel);
        /// <summary>
        /// Navigate to the Voyage Agent List Report Navigation view
        /// </summary>
        void NavigateVoyageAgentListReportNavigationView(INavigationContext context, bool isExportToExcel);

        /// <summary>
        /// Navigates to VoyageNoonReport Navigation view view
        /// </summary>
        /// <param name="context"></param>
        void NavigateVoyageNoonSingleVesselReportNavigationView(INavigationContext context, string vesselId);

        /// <summary>
        /// Navigate to the Performance Analysis Report NAvigation view
        /// </summary>
        void NavigateVoyagePeformanceAnalysisReportNavigationView(INavigationContext navigationContext, string vesselId);

        /// <summary>
        /// Navigate to the Port Call Report Navigation view
        /// </summary>
        void NavigateVoyagePortCallForFleetReportNavigationView(INavigationContext navigationContext, string vesselId, string fleetId, object selectedVessel);
        
        /// <summary>
        /// Navigate to the Voyage Performance Report Navigation view
        /// </summary>
        void NavigateVoyagePerformanceReportNavigationView(INavigationContext navigationContext, VoyageListParameter parameters);
        
        /// <summary>
        /// Navigates to ImportXmlData View for Port
        /// </summary>
        void NavigateToImportXmlDataForPort(INavigationContext context, object parameters);
        /// <summary>
        /// Navigates to ImportXmlData View for Seapass
        /// </summary>
        void NavigateToImportXmlDataForSeapassage(INavigationContext context, object parameters);

        /// <summary>
        /// Navigates to ImportXmlData View for Port
        /// </summary>
        void NavigateToShowImportXmlErrors(INavigationContext context, object parameters);

        /// <summary>
        /// Navigates to ImportUpdatedDetailss View
        /// </summary>
        void NavigateToShowImportUpdatedDetails(INavigationContext context, object parameters);

        /// <summary>
        /// Navigate to Advance Port Planning view.
        /// </summary>
        /// <param name="context"></param>
        void NavigateToAdvancePortPlanning(INavigationContext context, object parameters);
        /// <summary>
        /// Navigate To NoonReport Alert View
        /// </summary>
        /// <param name="context"></param>
        void NavigateToNoonReportAlert(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// Navigate To NoonReport Warning View
        /// </summary>
        /// <param name="context"></param>
        void NavigateToNoonReportWarning(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// Navigate To NoonReport PortCall Alert View
        /// </summary>
        /// <param name="context"></param>
        void NavigateToPortNoonReportAlert(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// Navigate To AddFaopPortCallConfirmation View
        /// </summary>
        /// <param name="context"></param>
        void NavigateToAddFaopPortCallConfirmation(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// Navigates to Voyage Offhire Report Navigation view
        /// </summary>
        void NavigateVoyageOffhireReportNavigationView(INavigationContext navigationContext, string vesselId, string fleetId, string menuType);
        
        /// <summary>
        /// Navigates to the Bunker Fleet Performance Report view
        /// </summary>
        void NavigateVoyageBunkerFleetPerformanceReportView(INavigationContext navigationContext, string fleetId, object selectedVessel);

        /// <summary>
        /// Navigate to Upcoming Port Activities
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateUpcomingPortActivitiesView(INavigationContext navigationContext, Dictionary<string, object> parameters);
        
        /// <summary>
        /// Navigate to Sea Passage Acknowledge Alert
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateSeaPassageAcknowledgeAlert(INavigationContext navigationContext, Dictionary<string, object> parameters);

        /// <summary>
        /// Navigates to Dialoguespeedorder view
        /// </summary>
        void OpenDialoguespeedorder(INavigationContext context, object parameter);

        /// <summary>
        /// Opens the Add Speed Order dialog.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="parameter">Additional parameters passed to the Add Speed Order view.</param>
        void OpenAddSpeedOrderDialog(INavigationContext context, object parameter);

        /// <summary>
        /// Opens the view Speed Order dialog.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="parameter">Additional parameters passed to the view Speed Order view.</param>
        void OpenViewSpeedOrderDialog(INavigationContext context, object parameter);

        /// <summary>
        /// Opens the Load Discharge Cargo dialog.
        /// </summary>
        /// <param name="context"></param>
        void OpenLoadDischargeCargoDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Opens the Fuel Change Over dialog.
        /// </summary>
        /// <param name="context"></param>
        void OpenFuelChangeOverDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigates to Add Fuel Tank List view
        /// </summary>
        void NavigateAddFuelTankListView(INavigationContext context, object parameter);

        /// <summary>
        /// Navigate to the Add Edit STS Detail view
        /// </summary>
        void NavigateToAddEditSTSDetailView(INavigationContext context, VoyageListParameter parameters);
        /// <summary>
        /// Navigate to Add/Edit Correction view
        /// </summary>
        /// <param name="context">Context of navigation.</param>
        void NavigateToAddEditCorrectionView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to Import/Export Cargo Details view
        /// </summary>
        void NavigateToImportCIICorrectionView(INavigationContext context, VoyageListParameter parameters);
        /// <summary>
        /// Navigate to the Add Digital Verification Report dialog.
        /// </summary>
        void NavigateToDigitalVerificationReportDialogView(INavigationContext context, string viewName, VoyageListParameter parameters);

        /// <summary>
        /// Navigate to the Add Tanker Cargo Detail view
        /// </summary>
        void NavigateToAddTankerCargoDetailDialogView(INavigationContext context, VoyageListParameter parameter);
        /// <summary>
        /// Navigate to the Add Edit Navigation Verification Synopsis view
        /// </summary>
        void NavigateToAddEditNavigationSynopsisDialogView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to the Digital verification Setup view
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter">VesselId</param>
        void NavigateToDigitalVerificationSetupDialogView(INavigationContext context, object parameter, bool isViewMode = false);

        /// <summary>
        /// Navigate to Port Fuel Consumption Verification
        /// </summary>
        void NavigateToPortFuelConsumptionVerificationDialogView(INavigationContext context, string viewName, VoyageListParameter parameters);

        /// <summary>
        /// Navigate to Eosp Fuel Consumption Verification
        /// </summary>
        void NavigateToEospFuelConsumptionVerificationDialogView(INavigationContext context, string viewName, VoyageListParameter parameters);

        /// <summary>
        /// Navigate to the AddEdit Semi Graph Report view
        /// </summary>
        void NavigateToAddEditEngineSynopsisDialogView(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// Navigate to the CIIEventVerificationCrewLogin view
        /// </summary>
        void NavigateEventVerificationCrewLoginDialogView(INavigationContext context, Dictionary<string, object> parameters);

        /// <summary>
        /// Navigate to the DigitalVerificationAuditLog dialog.
        /// </summary>
        void NavigateToDigitalVerificationAuditLogDialogView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to the Voyage Last Ten PortCall Reports view
        /// </summary>
        void NavigateToVoyageLastTenPortCallReportsNavigationView(INavigationContext navigationContext, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to AwaitingReviewNavigationView
        /// </summary>
        void NavigateToAwaitingReviewNavigationView(object parameter);

        /// <summary>
        /// Navigate to Submit To Verification 
        /// </summary>
        void NavigateToDigitalVerificationPendingToSubmitView(VoyageListParameter parameter);

        /// <summary>
        /// Navigate to AddCommentView 
        /// </summary>
        void NavigateToAddCommentView(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// Navigate to SubmissionFailed view
        /// </summary>
        void NavigateToDigitalVerificationSubmissionFailedView(VoyageListParameter parameter);

        /// <summary>
        /// Navigate to ViewPreviousHistory dialog
        /// </summary>
        void NavigateToViewPreviousHistoryDialogView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to EventReasonView
        /// </summary>
        void NavigateToEventReasonView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to ActivitiesForClarification
        /// </summary>
        void NavigateToDigitalVerificationActivitiesForClarificationView(VoyageListParameter parameter);

        /// <summary>
        /// Navigate to ActivitiesForClarificationReviewDetailsDialog
        /// </summary>
        void NavigateToActivitiesForClarificationReviewDetailsDialogView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to ClarificationDetailsRemark dialog
        /// </summary>
        void NavigateToClarificationDetailsRemarkDialogView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to AwaitingActivitySignOffStart 
        /// </summary>
        void NavigateToAwaitingActivitySignOffStartView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to ReviewAndSignOff dialog
        /// </summary>
        void NavigateToReviewAndSignOffDialogView(INavigationContext context, VoyageListParameter parameter);
        
        /// <summary>
        /// Navigate to SignOffClarificationDetailsRemark dialog
        /// </summary>
        void NavigateToSignOffClarificationDetailsRemarkDialogView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to Submit To Verification View.
        /// </summary>
        void NavigateToDigitalVerificationSubmitToVerifierDialog(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// Navigate To RemoveFromCII Reason View
        /// </summary>
        void NavigateToRemoveFromCIIReasonDialogView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate To NotApplicableForVerification dialog
        /// </summary>
        void NavigateToNotApplicableForVerificationDialog(INavigationContext context, VoyageListParameter parameters);

        /// <summary>
        /// Navigate To VerifierCertificateViewPage dialog
        /// </summary>
        void NavigateToDigitalVerificationVerifierCertificateView(VoyageListParameter parameter);

        /// <summary>
        /// Navigate to ViewEvents of DigitalVerificationVerifierCertificateView dialog
        /// </summary>
        void NavigateToVerificationCertificateViewEventsDialogView(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to TotalConsumption Dialog
        /// </summary>
        void NavigateToVerificationCertificateTotalConsumptionDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate To ViewCertificateDialog
        /// </summary>
        void NavigateToDigitalVerificationViewCertificateDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to the Add Edit Break In Passage Dialog
        /// </summary>
        void NavigateToAddEditBreakInPassageDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to the Add Edit Port Break In Passage Dialog
        /// </summary>
        void NavigateToAddEditPortBreakInPassageDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to Break In Passage ViewDetails dialog
        /// </summary>
        void NavigateToBreakInPassageViewDetailsDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to Add Edit Launch Detail view
        /// </summary>
        void NavigateToAddEditLaunchDetailView(INavigationContext navigationContext, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to Add Edit Return Detail view
        /// </summary>
        void NavigateToAddEditReturnDetailView(INavigationContext navigationContext, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to Ice Condition view
        /// </summary>
        void OpenIceConditionDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigates to Close daily log alert view
        /// </summary>
        void NavigateToEditDailyLogOrPortNoonAlertDialog(INavigationContext context, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to Data Correction Reason View
        /// </summary>
        void NavigateToDataCorrectionReasonDialog(INavigationContext navigationContext, VoyageListParameter parameters);

        /// <summary>
        /// Navigate to Data Correction Reason History View
        /// </summary>
        void NavigateToDataCorrectionReasonHistoryDialog(INavigationContext navigationContext, GetDataCorrectionHistoryRequest parameters);

        /// <summary>
        /// Navigate to Data Correction AuditLog View
        /// </summary>
        void NavigateToDataCorrectionAuditLogDialog(INavigationContext navigationContext, GetDataCorrectionHistoryRequest parameters);

        /// <summary>
        /// Navigate to SubmitToVerifier dialog
        /// </summary>
        void NavigateToDigitalVerificationSubmitToVerifierNavigationView(INavigationContext navigationContext, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to PortCall Missing Event Alert view
        /// </summary>
        void NavigateToPortCallMissingEventAlertView(INavigationContext navigationContext, VoyageListParameter parameter);

        /// <summary>
        /// Navigate to LinkSurveyAndServices view
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameter"></param>
        void NavigateToLinkSurveyAndServicesDialogView(INavigationContext navigationContext, VoyageListParameter parameter);
    }
}
