/*
 * Holds the string keys the voyage reporting module works with: its module name, many view names,
 * a few keys that do not end in View, and fixed texts for fuel, draft and weather labels. Every
 * member is a public const string on one class, so callers read them as Constants.Name without an
 * instance, and the compiler copies each value into every assembly that references it at build
 * time. Where a field's name and its value differ, only the value reaches callers, so any
 * comparison or lookup sees the value. There is no state, method or call order.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.Common.ModuleNavigation.VoyageReporting
{
    /// <summary>
    /// The class is not declared static, but const fields are implicitly static, so creating an
    /// instance gains nothing. Because values are inlined, changing one takes effect only in
    /// projects rebuilt against it; an already built caller keeps the old text.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// The value matches the last segment of this namespace,
        /// EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.
        /// </summary>
        public const string ModuleName = "VoyageReporting";
        /// <summary>
        /// Sits before the view names and is not itself a view key; its value repeats its name
        /// exactly.
        /// </summary>
        public const string NavigationVoyageClosed = "NavigationVoyageClosed";

        /// <summary>
        /// The value, AccountMaintenanceGeometry, names neither this module nor a view, so look for
        /// the value, not the field name, when tracing where it is used.
        /// </summary>
        public const string ModuleIcon = "AccountMaintenanceGeometry";
        public const string StartView = "VoyageReportingStartView";
        public const string CreateSeaPassageView = "CreateSeaPassageView";
        /// <summary>
        /// The identifier says Create but the value is AddEditPortCallLocationView. Renaming the
        /// field changes nothing for callers, while editing the string changes what every caller
        /// passes.
        /// </summary>
        public const string CreatePortCallLocationView = "AddEditPortCallLocationView";
        public const string AddEditFullAwayOnPassageReportView = "AddEditFullAwayOnPassageReportView";
        public const string CreateNoonReportView = "CreateNoonReportView";
        public const string CreateSeaPassageActivityReportView = "CreateSeaPassageActivityReportView";
        /// <summary>
        /// From here to VoyagesActivityDetailView the names and values differ: CharterCruiseView
        /// gives AddEditCharterCruiseView, VoyageCruiseView gives VesselDetailsView, and
        /// VoyagesActivityDetailView gives OverviewView.
        /// </summary>
        public const string CharterCruiseView = "AddEditCharterCruiseView";
        public const string VoyageCruiseView = "VesselDetailsView";
        public const string VoyagesActivityDetailView = "OverviewView";
        public const string ChartererRequirementsDetailsView = "ChartererRequirementsDetailsView";
        public const string LandingPageView = "VoyageReportingLandingPageView";
        public const string AddEditBreakInPassageView = "AddEditBreakInPassageView";
        public const string AddEditChangeInDestinationView = "AddEditChangeInDestinationView";
        public const string BunkeringLogsNavigationView = "BunkeringLogsNavigationView";
        public const string PortCallActivitiesDetailView = "PortCallActivitiesDetailView";
        public const string BreakInPassageView = "BreakInPassageView";
        public const string VoyageCharterDetailsView = "VoyageCharterDetailsView";
        public const string VerificationHistoryView = "VerificationHistoryView";
        public const string SignOffDocumentView = "SignOffDocumentView";
        public const string LaycanListView = "LaycanListView";
        public const string AddEditLaycanDetailsView = "AddEditLaycanDetailsView";
        /// <summary>
        /// The Constant suffix belongs only to the identifier; the value is
        /// CharterAdvancedLookupView.
        /// </summary>
        public const string CharterAdvancedLookupViewConstant = "CharterAdvancedLookupView";
        /// <summary>
        /// This and SelectetalteFenChange do not end in View; each value repeats its identifier
        /// letter for letter. Any match against them needs that exact spelling, since string == in
        /// C# is ordinal and case-sensitive.
        /// </summary>
        public const string SelectedChartererChange = "SelectedChartererChange";
        public const string VoyageLookupDialog = "VoyageLookupDialog";
        public const string SelectetalteFenChange = "SelectetalteFenChange";
        public const string AddEditVoyageCruiseView = "AddEditVoyageCruiseView";
        public const string VoyageListDetailsView = "VoyageListDetailsView";
        public const string InspectionCommencedResumedView = "InspectionCommencedResumedView";
        public const string AddEditPortCallTugView = "AddEditPortCallTugView";
        public const string AddEditPortEventDelayDetailsView = "AddEditPortEventDelayDetailsView";
        public const string AddEditPortEventDetailsView = "AddEditPortEventDetailsView";
        public const string AddEditPortEventBallastView = "AddEditPortEventBallastView";
        public const string AddEditSeaPassageView = "AddEditSeaPassageView";
        public const string AddEditSeaPassageNoonReportView = "AddEditSeaPassageNoonReportView";
        public const string NoonEOSPDataCorrectionView = "NoonEOSPDataCorrectionView";

        /// <summary>
        /// PortTypeConst, TypeTypeConst and EstimateConst hold the short words Port, Type and EST.
        /// A comparison against them is case-sensitive, so port or Est would not match.
        /// </summary>
        public const string PortTypeConst = "Port";
        public const string TypeTypeConst = "Type";
        public const string EstimateConst = "EST";
        /// <summary>
        /// Both this and the next constant differ from their values: LoadingCommencedCompletedView
        /// gives AddEditPortCallCargoLoadDischargeView and AddEditBunkeringCommencedCompletedView
        /// gives AddEditPortCallBunkeringView.
        /// </summary>
        public const string LoadingCommencedCompletedView = "AddEditPortCallCargoLoadDischargeView";
        public const string AddEditBunkeringCommencedCompletedView = "AddEditPortCallBunkeringView";
        /// <summary>
        /// Unlike the view keys around it, this value is words separated by spaces, Full Away On
        /// Passage Report.
        /// </summary>
        public const string FullAwayOnPassageReport = "Full Away On Passage Report";
        public const string AddEditBunkeringDetailView = "AddEditBunkeringDetailView";
        public const string BunkerDeleteCommentNavigationView = "BunkerDeleteCommentNavigationView";
        public const string EtaHistoryDailogueView = "EtaHistoryDailogueView";
        public const string AddEditPortCallEventsView = "AddEditPortCallEventsView";
        public const string AddCargoTypeNavigationView = "AddCargoTypeNavigationView";

        public const string AddEditEospView = "AddEditEospView";
        public const string AddEditManoeuvringView = "AddEditManoeuvringView";

        public const string AddEditPortConsumptionView = "AddEditPortConsumptionView";
        public const string AddEditPortBerthUnberthEventDialogView = "AddEditPortBerthUnberthEventDialogView";
        public const string AddEditPortEventFreshWaterView = "AddEditPortEventFreshWaterView";
        public const string AddEditPortNoonReportView = "AddEditPortNoonReportView";
        /// <summary>
        /// The field is named SetupView but its value is VesselSetupNavigationView.
        /// </summary>
        public const string SetupView = "VesselSetupNavigationView";
        public const string AttachmentsPopupView = "AttachmentsPopupView";

        /// <summary>
        /// The label values are short codes, and some differ from their field names: FOLabel gives
        /// HFO and LSFOLabel gives LFO. DomesticLabel and TechnicalLabel keep a trailing full stop
        /// (Dom., Tech.), which is part of the string.
        /// </summary>
        public const string SpeedLabel = "SPEED";
        public const string FOLabel = "HFO";
        public const string GOLabel = "GO";
        public const string LSFOLabel = "LFO";
        public const string DOLabel = "DO";
        public const string LNGLabel = "LNG";
        public const string BunkerLNGLabel = "LNG Bunker";
        public const string CargoLNGLabel = "Cargo Boil Off";
        public const string DomesticLabel = "Dom.";
        public const string TechnicalLabel = "Tech.";
        public const string SludgeLabel = "Sludge";

        //draft Label
        public const string ForeDraftLabel = "Fore";
        /// <summary>
        /// Fore and Forward are two constants with different text, as are Aft. and After, so
        /// picking one over the other changes the text produced. AftDraftLabel includes its full
        /// stop, and MeanDraftLabel is plain Mean.
        /// </summary>
        public const string ForwardDraftLabel = "Forward";
        public const string MidDraftLabel = "Mid";
        public const string AftDraftLabel = "Aft.";
        public const string AfterDraftLabel = "After";
        public const string MeanDraftLabel = "Mean";

        public const string VoyageActivityReportNavigationView = "VoyageActivityReportNavigationView";
        public const string VoyageCargoPerformanceReportView = "VoyageCargoPerformanceReportView";
        /// <summary>
        /// SwellLength and WindForce hold words separated by spaces, not view keys.
        /// </summary>
        public const string SwellLength = "Swell Length";
        public const string WindForce = "Wind Force";
        public const string VoyageVesselDelaysAndDeviationsReportView = "VoyageVesselDelaysAndDeviationsReportView";
        public const string VoyageExportToExcelNavigationView = "VoyageExportToExcelNavigationView";
        public const string VoyageBunkerPerformanceReportView = "VoyageBunkerPerformanceReportView";
        public const string VoyageNoonReportNavigationView = "VoyageNoonReportNavigationView";
        public const string VoyageAgentListReportNavigationView = "VoyageAgentListReportNavigationView";
        public const string VoyageNoonSingleVesselReportNavigationView = "VoyageNoonSingleVesselReportNavigationView";
        public const string VoyagePeformanceAnalysisReportNavigationView = "VoyagePeformanceAnalysisReportNavigationView";
        public const string VoyageLastTenPortCallReportsNavigationView = "VoyageLastTenPortCallReportsNavigationView";
        public const string VoyagePortCallForFleetReportNavigationView = "VoyagePortCallForFleetReportNavigationView";
        public const string VoyagePerformanceReportNavigationDialogView = "VoyagePerformanceReportNavigationDialogView";

        public const string PortCallMissingEventAlertView = "PortCallMissingEventAlertView";

        public const string ImportXmlPortView = "ImportXmlPortView";
        public const string ImportXmlSeapassageView = "ImportXmlSeapassageView";
        public const string ImportXmlErrorsView = "ImportXmlErrorsView";
        public const string ImportXmlUpdatedDetailsView = "ImportXmlUpdatedDetailsView";
        public const string AdvancePortPlanningView = "AdvancePortPlanningView";

        public const string NoonReportAlertView = "NoonReportAlertView";
        public const string NoonReportWarningView = "NoonReportWarningView";

        public const string AddFaopPortCallConfirmationView = "AddFaopPortCallConfirmationView";
        public const string VoyageOffhireReportNavigationView = "VoyageOffhireReportNavigationView";
        public const string VoyageBunkerFleetPerformanceReportView = "VoyageBunkerFleetPerformanceReportView";
        public const string UpcomingPortActivitiesView = "UpcomingPortActivitiesView";
        public const string SPPendingAcknowledgementDialogView = "SPPendingAcknowledgementDialogView";
        public const string AddEditRobSurveyView = "AddEditRobSurveyView";
        public const string AddEditPortFaopView = "AddEditPortFaopView";
        public const string VoyageDailySpeedOrderDialogView = "VoyageDailySpeedOrderDialogView";
        public const string AddDailySpeedOrderDialogView = "AddDailySpeedOrderDialogView";
        public const string ViewDailySpeedOrderDialogView = "ViewDailySpeedOrderDialogView";

        public const string AddProjectCharterCruiseView = "AddProjectCharterCruiseView";
        public const string EditProjectOrderCruiseView = "EditProjectOrderCruiseView";
        public const string AddLoadDischargeCargoDialogView = "AddLoadDischargeCargoDialogView";
        public const string AddEditFuelChangeOverDialogView = "AddEditFuelChangeOverDialogView";
        public const string AddFuelTankListView = "AddFuelTankListView";
        public const string AddEditPortNoonView = "AddEditPortNoonView";
        public const string AddEditNoonReportView = "AddEditNoonReportView";
        public const string AddEditVoyageAdjustmentView = "AddEditVoyageAdjustmentView";
        public const string AddEditShipToShipTransferView = "AddEditShipToShipTransferView";
        public const string AddEditCIICorrectionWizardView = "AddEditCIICorrectionWizardView";
        public const string AddEditSTSVesselDetailView = "AddEditSTSVesselDetailView";
        public const string ImportCIICorrectionView = "ImportCIICorrectionView";
        public const string DigitalVerificationWithoutReportDialogView = "DigitalVerificationWithoutReportDialogView";
        public const string DigitalVerificationWithReportDialogView = "DigitalVerificationWithReportDialogView";
        public const string AddTankerCargoDetailsDialogView = "AddTankerCargoDetailsDialogView";
        public const string AddEditNavigationSynopsisDialogView = "AddEditNavigationSynopsisDialogView";
        public const string DigitalVerificationSetupDialogView = "DigitalVerificationSetupDialogView";
        public const string PortFuelConsumptionVerificationDialogView = "PortFuelConsumptionVerificationDialogView";
        public const string EospFuelConsumptionVerificationDialogView = "EospFuelConsumptionVerificationDialogView";
        public const string DigitalVerificationWithReportWizardView = "DigitalVerificationWithReportWizardView";
        public const string AddEditEngineSynopsisDialogView = "AddEditEngineSynopsisDialogView";
        public const string EventVerificationCrewLoginDialogView = "EventVerificationCrewLoginDialogView";
        public const string EngineLogManageParameters = "EngineLogManageParameters";
        public const string DigitalVerificationAuditLogDialogView = "DigitalVerificationAuditLogDialogView";
        public const string AwaitingVesselVerificationDialogView = "AwaitingVesselVerificationDialogView";

        public const string DigitalVerificationDashboardStartView = "DigitalVerificationDashboardStartView";
        /// <summary>
        /// ReceiptOfOrderGeometry, like AwaitingTechnicalDetailsGeometry, RequisitionGeometry,
        /// AcceptOptimisedRelieverGeometry, VesselLeftManagementGeometry and CertificatesGeometry,
        /// ends in Geometry as ModuleIcon's value does, and each value equals its name.
        /// </summary>
        public const string ReceiptOfOrderGeometry = "ReceiptOfOrderGeometry";
        public const string AwaitingReviewView = "AwaitingReviewView";
        /// <summary>
        /// UserMenuItemType and Identifier hold generic words that match their names. Any
        /// comparison must match this case exactly.
        /// </summary>
        public const string UserMenuItemType = "UserMenuItemType";
        public const string Identifier = "Identifier";

        public const string DigitalVerificationPendingToSubmitView = "DigitalVerificationPendingToSubmitView";
        public const string AwaitingTechnicalDetailsGeometry = "AwaitingTechnicalDetailsGeometry";
        public const string RequisitionGeometry = "RequisitionGeometry";
        public const string AcceptOptimisedRelieverGeometry = "AcceptOptimisedRelieverGeometry";
        public const string AddCommentView = "AddCommentView";
        public const string DigitalVerificationSubmissionFailedView = "DigitalVerificationSubmissionFailedView";
        public const string ViewPreviousHistoryView = "ViewPreviousHistoryView";
        public const string DigitalVerificationSubmissionFailedReasonDialogView = "DigitalVerificationSubmissionFailedReasonDialogView";

        public const string DigitalVerificationActivitiesForClarificationView = "DigitalVerificationActivitiesForClarificationView";
        public const string ActivitiesForClarificationReviewDetailsDialogView = "ActivitiesForClarificationReviewDetailsDialogView";
        public const string ClarificationDetailsRemarkDialogView = "ClarificationDetailsRemarkDialogView";
        public const string AwaitingActivitySignOffStartView = "AwaitingActivitySignOffStartView";
        public const string ReviewAndSignOffDialogView = "ReviewAndSignOffDialogView";
        public const string VesselLeftManagementGeometry = "VesselLeftManagementGeometry";
        /// <summary>
        /// The value is the text Awt. Activity Sign Off, abbreviated and with spaces, unlike the
        /// key-style strings around it.
        /// </summary>
        public const string AwaitingActivitySignOffButton = "Awt. Activity Sign Off";
        public const string SignOffClarificationDetailsRemarkDialogView = "SignOffClarificationDetailsRemarkDialogView";

        public const string DigitalVerificationSubmitToVerifierDialogView = "DigitalVerificationSubmitToVerifierDialogView";
        public const string RemoveFromCIIReasonDialogView = "RemoveFromCIIReasonDialogView";
        public const string NotApplicableForVerificationDialogView = "NotApplicableForVerificationDialogView";
        public const string PortFuelRobVerificationDialogView = "PortFuelRobVerificationDialogView";
        public const string DigitalVerificationVerifierCertificateView = "DigitalVerificationVerifierCertificateView";
        public const string CertificatesGeometry = "CertificatesGeometry";
        public const string VerificationCertificateViewEventsDialogView = "VerificationCertificateViewEventsDialogView";
        public const string VerificationCertificateTotalConsumptionDialogView = "VerificationCertificateTotalConsumptionDialogView";
        public const string DigitalVerificationViewCertificateDialogView = "DigitalVerificationViewCertificateDialogView";
        
        public const string AddEditBreakInPassageDialogView = "AddEditBreakInPassageDialogView";
        public const string AddEditPortBreakInPassageDialogView = "AddEditPortBreakInPassageDialogView";
        public const string BreakInPassageViewDetailsDialogView = "BreakInPassageViewDetailsDialogView";
        public const string StatementOfFactsDetailsTabView = "StatementOfFactsDetailsTabView";
        public const string SeaPassageEventDetailsTabView = "SeaPassageEventDetailsTabView";
        public const string AddEditLaunchDetailsDialogView = "AddEditLaunchDetailsDialogView";
        public const string AddEditDailyEventLogView = "AddEditDailyEventLogView";
        public const string AddEditReturnDetailsDialogView = "AddEditReturnDetailsDialogView";
        public const string AddEditShorePowerEventView = "AddEditShorePowerEventView";
        public const string AddEditIceConditionEntryExitDialogView = "AddEditIceConditionEntryExitDialogView";
        public const string AddEditPortIceConditionEventView = "AddEditPortIceConditionEventView";
        public const string AddEditPortBasicDetailsView = "AddEditPortBasicDetailsView";
        public const string AddEditPortEOSPBookmarksView = "AddEditPortEOSPBookmarksView";
        public const string AlertToProceedInIceConditionView = "AlertToProceedInIceConditionView";
        public const string AddEditSeaPassageCompletedView = "AddEditSeaPassageCompletedView";
        public const string AddEditSeaPassageCommencedView = "AddEditSeaPassageCommencedView";
        public const string EditDailyLogOrPortNoonEventAlertView = "EditDailyLogOrPortNoonEventAlertView";
        public const string PortDataCorrectionReasonDialogView = "PortDataCorrectionReasonDialogView";

        public const string DataCorrectionReasonHistoryDialogView = "DataCorrectionReasonHistoryDialogView";
        public const string DataCorrectionAuditLogDialogView = "DataCorrectionAuditLogDialogView";
        public const string AddEditPortFaopConsumptionView = "AddEditPortFaopConsumptionView";
        public const string PortNoonReportAlertView = "PortNoonReportAlertView";
        public const string AddEditSeaFaopConsumptionView = "AddEditSeaFaopConsumptionView";
        public const string DigitalVerificationSubmitToVerifierNavigationView = "DigitalVerificationSubmitToVerifierNavigationView";
        public const string LinkSurveyAndServicesDialogView = "LinkSurveyAndServicesDialogView";


    }
}
