/*
 * Registers the voyage reporting module with the host: GetModuleInfo gives the module's name and
 * icon, and RegisterViews files each screen and dialog of the module under a group name and a
 * string key. Each registration links a view type, and in all but one case a view model type, to
 * its key through IModuleService.RegisterView. The class keeps no fields, so both methods work
 * only from their arguments and constant values. The base type decides when and how often they
 * run. RegisterViews calls nothing but moduleService, so adding a screen means adding one line
 * here that names its view, view model, group and key.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.VoyageReporting.ViewModel.Start;
using EvraTo.Framework.VoyageReporting.View.Start;
using EvraTo.Framework.VoyageReporting.ViewModel.Port;
using EvraTo.Framework.VoyageReporting.View.Port;
using EvraTo.Framework.VoyageReporting.View.SeaPassage;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage;
using EvraTo.Framework.VoyageReporting.ViewModel.CreateReport;
using EvraTo.Framework.VoyageReporting.View.CreateReport;
using EvraTo.Framework.VoyageReporting.ViewModel.AddActivity;
using EvraTo.Framework.VoyageReporting.View.AddActivity;
using EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport;
using EvraTo.Framework.VoyageReporting.View.AddCharter;
using EvraTo.Framework.VoyageReporting.ViewModel.AddCharter;
using EvraTo.Framework.VoyageReporting.View.AdtalteFen;
using EvraTo.Framework.VoyageReporting.ViewModel.AdtalteFen;
using EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.VoyageReporting.View.Start.VesselSetup;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup;
using EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog;
using EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.TugOperation;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.TugOperation;
using EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents;
using EvraTo.Framework.VoyageReporting.View.Overview.SubViews.CargoOperations;
using EvraTo.Framework.VoyageReporting.ViewModel.Overview.SubViewModels.CargoOperations;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp;
using EvraTo.Framework.VoyageReporting.View.Port.FaopEosp;
using EvraTo.Framework.VoyageReporting.View.Port.FreshWaterTaken;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.FreshWaterTaken;
using EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.Bunkerings;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.Bunkerings;
using EvraTo.Framework.VoyageReporting.View.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.View.Reports;
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using EvraTo.Framework.VoyageReporting.View.Start.ExportToExcel;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.ExportToExcel;
using EvraTo.Framework.VoyageReporting.View.ImportXml;
using EvraTo.Framework.VoyageReporting.ViewModel.ImportXml;
using EvraTo.Framework.VoyageReporting.View.UpcomingPortActivities;
using EvraTo.Framework.VoyageReporting.ViewModel.UpcomingPortActivities;
using EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport.SubView;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport.SubViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.MasterSpeedOrder;
using EvraTo.Framework.VoyageReporting.View.MasterSpeedOrder;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport;
using EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport;
using EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection;
using EvraTo.Framework.VoyageReporting.View.Start.ImportCII;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.ImportCII;
using EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards;
using EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard;
using EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.SignOff;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.SignOff;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.LaunchReturnDaughter;
using EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.LaunchReturnDaughter;

namespace EvraTo.Framework.VoyageReporting
{
    /// <summary>
    /// Module entry point for voyage reporting. It derives from BaseModuleInit and overrides one
    /// member to describe the module and another to register its views. Neither override reads or
    /// writes instance state, so each call gives the same result and performs the same
    /// registrations.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {

        /// <summary>
        /// Builds a new ModuleInfo on each call rather than caching one, so every caller gets its
        /// own instance. Callers that compare results should compare their contents, not
        /// references.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name "VoyageReporting" is the same string that RegisterViews passes as the group
            // for nearly all of its views. If it is renamed here, the group strings below need the
            // same change for the two to stay in line. The icon is looked up by the resource key
            // "AccountMaintenanceGeometry". The third argument is passed as the literal false.
            return new ModuleInfo("VoyageReporting", new ResourceIcon("AccountMaintenanceGeometry"), false);
        }


        /// <summary>
        /// Registers views one call at a time, in the order written, through the supplied
        /// moduleService. The method has no branches, loops or error handling, so any exception
        /// thrown by a RegisterView call ends the method and skips the registrations after it. The
        /// first argument of each call is a group name and the second is the key the entry is filed
        /// under.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)

        {
            // This is the only registration with a single type argument: StartView is registered
            // without a view model type. Its key, "VoyageReportingStartView", adds the module name
            // in front of the type name, so the entry is filed under that longer string.
            moduleService.RegisterView<StartView>("VoyageReporting", "VoyageReportingStartView");
            // From here on each call passes two type arguments, the view followed by the view
            // model it is paired with. In most lines the key repeats the view type's name exactly.
            moduleService.RegisterView<AddEditPortCallLocationView, AddEditPortCallLocationViewModel>("VoyageReporting", "AddEditPortCallLocationView");
            moduleService.RegisterView<AddEditFullAwayOnPassageReportView, AddEditFullAwayOnPassageReportViewModel>("VoyageReporting", "AddEditFullAwayOnPassageReportView");
            moduleService.RegisterView<CreateNoonReportView, CreateNoonReportViewModel>("VoyageReporting", "CreateNoonReportView");
            moduleService.RegisterView<CreateSeaPassageActivityReportView, CreateSeaPassageActivityReportViewModel>("VoyageReporting", "CreateSeaPassageActivityReportView");
            // The key here is "OverviewView", which does not follow the type name
            // AddEditSeaPassageEventsView. The entry is filed under "OverviewView", so anything
            // that opens this view has to use that string.
            moduleService.RegisterView<AddEditSeaPassageEventsView, AddEditSeaPassageEventsViewModel>("VoyageReporting", "OverviewView");
            // Like the start view, the landing page key puts "VoyageReporting" in front of the
            // type name. The view type's own name, LandingPageView, is not the key.
            moduleService.RegisterView<LandingPageView, LandingPageViewModel>("VoyageReporting", "VoyageReportingLandingPageView");
            moduleService.RegisterView<AddEditBreakInPassageView, AddEditBreakInPassageViewModel>("VoyageReporting", "AddEditBreakInPassageView");
            moduleService.RegisterView<BreakInPassageView, BreakInPassageViewModel>("VoyageReporting", "BreakInPassageView");
            moduleService.RegisterView<AddEditSeaPassageNoonReportView, AddEditSeaPassageNoonReportViewModel>("VoyageReporting", "AddEditSeaPassageNoonReportView");
            moduleService.RegisterView<NoonEOSPDataCorrectionView, NoonEOSPDataCorrectionViewModel>("VoyageReporting", "NoonEOSPDataCorrectionView");
            moduleService.RegisterView<AddEditSeaPassageView, AddEditSeaPassageViewModel>("VoyageReporting", "AddEditSeaPassageView");
            moduleService.RegisterView<VoyageCharterDetailsView, VoyageCharterDetailsViewModel>("VoyageReporting", "VoyageCharterDetailsView");
            moduleService.RegisterView<VoyageListDetailsView, VoyageListDetailsViewModel>("VoyageReporting", "VoyageListDetailsView");
            moduleService.RegisterView<AddEditCharterCruiseView, AddEditCharterCruiseViewModel>("VoyageReporting", "AddEditCharterCruiseView");
            moduleService.RegisterView<AddEditChangeInDestinationView, AddEditChangeInDestinationViewModel>("VoyageReporting", "AddEditChangeInDestinationView");
            moduleService.RegisterView<AddEditVoyageCruiseView, AddEditVoyageCruiseViewModel>("VoyageReporting", "AddEditVoyageCruiseView");
            moduleService.RegisterView<VerificationHistoryView, VerificationHistoryViewModel>("VoyageReporting", "VerificationHistoryView");
            moduleService.RegisterView<SignOffDocumentView, SignOffDocumentViewModel>("VoyageReporting", "SignOffDocumentView");
            moduleService.RegisterView<CharterAdvancedLookupView, CharterAdvancedLookupViewModel>("VoyageReporting", "CharterAdvancedLookupView");
            moduleService.RegisterView<VesselSetupNavigationView, VesselSetupNavigationViewModel>("VoyageReporting", "VesselSetupNavigationView");
            moduleService.RegisterView<AddEditPortEventDetailsView, AddEditPortEventDetailsViewModel>("VoyageReporting", "AddEditPortEventDetailsView");
            moduleService.RegisterView<AddEditPortEventDelayDetailsView, AddEditPortEventDelayDetailsViewModel>("VoyageReporting", "AddEditPortEventDelayDetailsView");
            moduleService.RegisterView<AddEditPortEventBallastView, AddEditPortEventBallastViewModel>("VoyageReporting", "AddEditPortEventBallastView");
            moduleService.RegisterView<AddEditPortCallTugView, AddEditPortCallTugViewModel>("VoyageReporting", "AddEditPortCallTugView");
            moduleService.RegisterView<AddCargoTypeNavigationView, AddCargoTypeNavigationViewModel>("VoyageReporting", "AddCargoTypeNavigationView");
            // The view model's name does not follow the view's name in this pair.
            // LoadingCommencedCompletedViewModel is the model bound to
            // AddEditPortCallCargoLoadDischargeView, and the key follows the view's name.
            moduleService.RegisterView<AddEditPortCallCargoLoadDischargeView, LoadingCommencedCompletedViewModel>("VoyageReporting", "AddEditPortCallCargoLoadDischargeView");
            // The key "EtaHistoryDailogueView" is spelled differently from the type
            // EtaHistoryView. Since the key is a plain string, code that opens this view must use
            // the spelling exactly as written here.
            moduleService.RegisterView<EtaHistoryView, EtaHistoryViewModel>("VoyageReporting", "EtaHistoryDailogueView");
            moduleService.RegisterView<AddEditBunkeringDetailView, AddEditBunkeringDetailViewModel>("VoyageReporting", "AddEditBunkeringDetailView");
            moduleService.RegisterView<AddEditPortCallEventsView, AddEditPortCallEventsViewModel>("VoyageReporting", "AddEditPortCallEventsView");
            moduleService.RegisterView<AddEditEospView, AddEditEospViewModel>("VoyageReporting", "AddEditEospView");
            moduleService.RegisterView<AddEditManoeuvringView, AddEditManoeuvringViewModel>("VoyageReporting", "AddEditManoeuvringView");
            moduleService.RegisterView<AddEditPortConsumptionView, AddEditPortConsumptionViewModel>("VoyageReporting", "AddEditPortConsumptionView");
            moduleService.RegisterView<AddEditPortEventFreshWaterView, AddEditPortEventFreshWaterViewModel>("VoyageReporting", "AddEditPortEventFreshWaterView");
            moduleService.RegisterView<AddEditPortNoonReportView, AddEditPortNoonReportViewModel>("VoyageReporting", "AddEditPortNoonReportView");
            // Attachments are handled as a popup, but it is registered the same way as the full
            // screens. The key gives no separate marker for dialogs, so any difference between a
            // popup and a screen comes from the view and view model types themselves.
            moduleService.RegisterView<AttachmentsPopupView, AttachmentsPopupViewModel>("VoyageReporting", "AttachmentsPopupView");
            moduleService.RegisterView<VoyageActivityReportNavigationView, VoyageActivityReportNavigationViewModel>("VoyageReporting", "VoyageActivityReportNavigationView");
            moduleService.RegisterView<VoyageCargoPerformanceReportView, VoyageCargoPerformanceReportViewModel>("VoyageReporting", "VoyageCargoPerformanceReportView");
            moduleService.RegisterView<VoyageVesselDelaysAndDeviationsReportView, VoyageVesselDelaysAndDeviationsReportViewModel>("VoyageReporting", "VoyageVesselDelaysAndDeviationsReportView");
            moduleService.RegisterView<VoyageExportToExcelNavigationView, VoyageExportToExcelNavigationViewModel>("VoyageReporting", "VoyageExportToExcelNavigationView");
            moduleService.RegisterView<VoyageBunkerPerformanceReportView, VoyageBunkerPerformanceReportViewModel>("VoyageReporting", "VoyageBunkerPerformanceReportView");
            moduleService.RegisterView<VoyageNoonReportNavigationView, VoyageNoonReportNavigationViewModel>("VoyageReporting", "VoyageNoonReportNavigationView");
            moduleService.RegisterView<VoyageAgentListReportNavigationView, VoyageAgentListReportNavigationViewModel>("VoyageReporting", "VoyageAgentListReportNavigationView");
            moduleService.RegisterView<VoyageNoonSingleVesselReportNavigationView, VoyageNoonSingleVesselReportNavigationViewModel>("VoyageReporting", "VoyageNoonSingleVesselReportNavigationView");
            moduleService.RegisterView<VoyagePeformanceAnalysisReportNavigationView, VoyagePeformanceAnalysisReportNavigationViewModel>("VoyageReporting", "VoyagePeformanceAnalysisReportNavigationView");
            moduleService.RegisterView<VoyagePortCallForFleetReportNavigationView, VoyagePortCallForFleetReportNavigationViewModel>("VoyageReporting", "VoyagePortCallForFleetReportNavigationView");
            moduleService.RegisterView<ImportXmlPortView, ImportXmlPortViewModel>("VoyageReporting", "ImportXmlPortView");
            moduleService.RegisterView<ImportXmlSeapassageView, ImportXmlSeapassageViewModel>("VoyageReporting", "ImportXmlSeapassageView");
            moduleService.RegisterView<ImportXmlErrorsView, ImportXmlErrorsViewModel>("VoyageReporting", "ImportXmlErrorsView");
            // Port planning, the XML import screens above it, and the report navigation views all
            // share the "VoyageReporting" group. The key alone tells them apart within the group.
            moduleService.RegisterView<AdvancePortPlanningView, AdvancePortPlanningViewModel>("VoyageReporting", "AdvancePortPlanningView");

            // Alert views such as this one are registered in the same way as editors. Each has its
            // own view model type and a key equal to its view type name.
            moduleService.RegisterView<NoonReportAlertView, NoonReportAlertViewModel>("VoyageReporting", "NoonReportAlertView");
            moduleService.RegisterView<AddFaopPortCallConfirmationView, AddFaopPortCallConfirmationViewModel>("VoyageReporting", "AddFaopPortCallConfirmationView");
            moduleService.RegisterView<VoyageOffhireReportNavigationView, VoyageOffhireReportNavigationViewModel>("VoyageReporting", "VoyageOffhireReportNavigationView");
            moduleService.RegisterView<VoyageBunkerFleetPerformanceReportView, VoyageBunkerFleetPerformanceReportViewModel>("VoyageReporting", "VoyageBunkerFleetPerformanceReportView");
            moduleService.RegisterView<UpcomingPortActivitiesView, UpcomingPortActivitiesViewModel>("VoyageReporting", "UpcomingPortActivitiesView");
            moduleService.RegisterView<ImportXmlUpdatedDetailsView, ImportXmlUpdatedDetailsViewModel>("VoyageReporting", "ImportXmlUpdatedDetailsView");
            moduleService.RegisterView<BunkeringLogsNavigationView, BunkeringLogsNavigationViewModel>("VoyageReporting", "BunkeringLogsNavigationView");
            moduleService.RegisterView<BunkerDeleteCommentNavigationView, BunkerDeleteCommentNavigationViewModel>("VoyageReporting", "BunkerDeleteCommentNavigationView");
            moduleService.RegisterView<AddEditRobSurveyView, AddEditRobSurveyViewModel>("VoyageReporting", "AddEditRobSurveyView");
            moduleService.RegisterView<AddEditPortFaopView, AddEditPortFaopViewModel>("VoyageReporting", "AddEditPortFaopView");
            moduleService.RegisterView<VoyageDailySpeedOrderDialogView, VoyageDailySpeedOrderDialogViewModel>("VoyageReporting", "VoyageDailySpeedOrderDialogView");
            moduleService.RegisterView<AddDailySpeedOrderDialogView, AddDailySpeedOrderDialogViewModel>("VoyageReporting", "AddDailySpeedOrderDialogView");
            moduleService.RegisterView<ViewDailySpeedOrderDialogView, ViewDailySpeedOrderDialogViewModel>("VoyageReporting", "ViewDailySpeedOrderDialogView");
            // The view and view model names differ in this pair. AddProjectCharterCruiseView is
            // bound to AddProjectCharterBulkEntryViewModel, and the key follows the view.
            moduleService.RegisterView<AddProjectCharterCruiseView, AddProjectCharterBulkEntryViewModel>("VoyageReporting", "AddProjectCharterCruiseView");
            // The names also differ here. EditProjectOrderCruiseView is paired with
            // EditProjectCharterOrdersViewModel, and the key repeats the view name, not the model
            // name.
            moduleService.RegisterView<EditProjectOrderCruiseView, EditProjectCharterOrdersViewModel>("VoyageReporting", "EditProjectOrderCruiseView");
            moduleService.RegisterView<AddLoadDischargeCargoDialogView, AddLoadDischargeCargoDialogViewModel>("VoyageReporting", "AddLoadDischargeCargoDialogView");

            // The fuel change-over dialog and the fuel tank list are registered one after the
            // other. Each has its own key, so each can be opened on its own.
            moduleService.RegisterView<AddEditFuelChangeOverDialogView, AddEditFuelChangeOverDialogViewModel>("VoyageReporting", "AddEditFuelChangeOverDialogView");
            moduleService.RegisterView<AddFuelTankListView, AddFuelTankListViewModel>("VoyageReporting", "AddFuelTankListView");

            // AddEditPortNoonView is a separate entry from AddEditPortNoonReportView, which is
            // registered further up. The two keys differ only by the word "Report", so pick the
            // key with care when adding or changing navigation to either one.
            moduleService.RegisterView<AddEditPortNoonView, AddEditPortNoonViewModel>("VoyageReporting", "AddEditPortNoonView");
            moduleService.RegisterView<AddEditVoyageAdjustmentView, AddEditVoyageAdjustmentViewModel>("VoyageReporting", "AddEditVoyageAdjustmentView");
            moduleService.RegisterView<AddEditShipToShipTransferView, AddEditShipToShipTransferViewModel>("VoyageReporting", "AddEditShipToShipTransferView");

            // The ship-to-ship vessel detail view gets its own key, separate from
            // AddEditShipToShipTransferView on the line above. Either one can be changed without
            // touching the other's registration.
            moduleService.RegisterView<AddEditSTSVesselDetailView, AddEditSTSVesselDetailViewModel>("VoyageReporting", "AddEditSTSVesselDetailView");

            // AddEditNoonReportView is registered apart from CreateNoonReportView,
            // AddEditSeaPassageNoonReportView and AddEditPortNoonReportView. Each of those noon
            // report screens has its own key and view model type.
            moduleService.RegisterView<AddEditNoonReportView, AddEditNoonReportViewModel>("VoyageReporting", "AddEditNoonReportView");
            moduleService.RegisterView<AddEditCIICorrectionWizardView, AddEditCIICorrectionWizardViewModel>("VoyageReporting", "AddEditCIICorrectionWizardView");
            moduleService.RegisterView<ImportCIICorrectionView, ImportCIICorrectionViewModel>("VoyageReporting", "ImportCIICorrectionView");

            // This starts the digital verification registrations: setup, wizards, dashboards,
            // sign-off, certificates and their dialogs. They all use the "VoyageReporting" group
            // and keys equal to their view type names. There is no space after the comma in this
            // line's type argument list, but that has no effect on the code.
            moduleService.RegisterView<DigitalVerificationWithoutReportDialogView,DigitalVerificationWithoutReportDialogViewModel>("VoyageReporting", "DigitalVerificationWithoutReportDialogView");
            moduleService.RegisterView<DigitalVerificationWithReportDialogView, DigitalVerificationWithReportDialogViewModel>("VoyageReporting", "DigitalVerificationWithReportDialogView");
            moduleService.RegisterView<AddEditNavigationSynopsisDialogView, AddEditNavigationSynopsisDialogViewModel>("VoyageReporting", "AddEditNavigationSynopsisDialogView");
            moduleService.RegisterView<AddTankerCargoDetailsDialogView, AddTankerCargoDetailsDialogViewModel>("VoyageReporting", "AddTankerCargoDetailsDialogView");
            moduleService.RegisterView<DigitalVerificationSetupDialogView, DigitalVerificationSetupDialogViewModel>("VoyageReporting", "DigitalVerificationSetupDialogView");
            moduleService.RegisterView<PortFuelConsumptionVerificationDialogView, PortFuelConsumptionVerificationDialogViewModel>("VoyageReporting", "PortFuelConsumptionVerificationDialogView");
            moduleService.RegisterView<EospFuelConsumptionVerificationDialogView, EospFuelConsumptionVerificationDialogViewModel>("VoyageReporting", "EospFuelConsumptionVerificationDialogView");
            moduleService.RegisterView<DigitalVerificationWithReportWizardView, DigitalVerificationWithReportWizardViewModel>("VoyageReporting", "DigitalVerificationWithReportWizardView");
            moduleService.RegisterView<AddEditEngineSynopsisDialogView, AddEditEngineSynopsisDialogViewModel>("VoyageReporting", "AddEditEngineSynopsisDialogView");
            moduleService.RegisterView<EventVerificationCrewLoginDialogView, EventVerificationCrewLoginDialogViewModel>("VoyageReporting", "EventVerificationCrewLoginDialogView");
            moduleService.RegisterView<DigitalVerificationAuditLogDialogView, DigitalVerificationAuditLogDialogViewModel>("VoyageReporting", "DigitalVerificationAuditLogDialogView");
            // This report navigation view sits among the verification registrations, but nothing
            // in the call marks it as part of that set. Registrations are independent of their
            // order in this method, as far as these calls show.
            moduleService.RegisterView<VoyageLastTenPortCallReportsNavigationView, VoyageLastTenPortCallReportsNavigationViewModel>("VoyageReporting", "VoyageLastTenPortCallReportsNavigationView");
            moduleService.RegisterView<DigitalVerificationDashboardStartView, DigitalVerificationDashboardStartViewModel>("VoyageReporting", "DigitalVerificationDashboardStartView");
            moduleService.RegisterView<AwaitingReviewView, AwaitingReviewViewModel>("VoyageReporting", "AwaitingReviewView");
            moduleService.RegisterView<DigitalVerificationPendingToSubmitView, DigitalVerificationPendingToSubmitViewModel>("VoyageReporting", "DigitalVerificationPendingToSubmitView");
            moduleService.RegisterView<AddCommentView, AddCommentViewModel>("VoyageReporting", "AddCommentView");
            moduleService.RegisterView<DigitalVerificationSubmissionFailedView, DigitalVerificationSubmissionFailedViewModel>("VoyageReporting", "DigitalVerificationSubmissionFailedView");
            // The key "ViewPreviousHistoryView" drops the word "Dialog" from the type name
            // ViewPreviousHistoryDialogView. Code that opens this dialog has to use the shorter
            // key.
            moduleService.RegisterView<ViewPreviousHistoryDialogView, ViewPreviousHistoryDialogViewModel>("VoyageReporting", "ViewPreviousHistoryView");
            moduleService.RegisterView<DigitalVerificationSubmissionFailedReasonDialogView, DigitalVerificationSubmissionFailedReasonDialogViewModel>("VoyageReporting", "DigitalVerificationSubmissionFailedReasonDialogView");
            moduleService.RegisterView<DigitalVerificationActivitiesForClarificationView, DigitalVerificationActivitiesForClarificationViewModel>("VoyageReporting", "DigitalVerificationActivitiesForClarificationView");
            moduleService.RegisterView<ActivitiesForClarificationReviewDetailsDialogView, ActivitiesForClarificationReviewDetailsDialogViewModel>("VoyageReporting", "ActivitiesForClarificationReviewDetailsDialogView");
            moduleService.RegisterView<AwaitingActivitySignOffStartView, AwaitingActivitySignOffStartViewModel>("VoyageReporting", "AwaitingActivitySignOffStartView");
            moduleService.RegisterView<ReviewAndSignOffDialogView, ReviewAndSignOffDialogViewModel>("VoyageReporting", "ReviewAndSignOffDialogView");
            moduleService.RegisterView<ClarificationDetailsRemarkDialogView, ClarificationDetailsRemarkDialogViewModel>("VoyageReporting", "ClarificationDetailsRemarkDialogView");
            moduleService.RegisterView<SignOffClarificationDetailsRemarkDialogView, SignOffClarificationDetailsRemarkDialogViewModel>("VoyageReporting", "SignOffClarificationDetailsRemarkDialogView");
            moduleService.RegisterView<DigitalVerificationSubmitToVerifierDialogView, DigitalVerificationSubmitToVerifierDialogViewModel>("VoyageReporting", "DigitalVerificationSubmitToVerifierDialogView");
            // Reason dialogs such as this one and NotApplicableForVerificationDialogView are
            // registered on their own. They are not grouped with the screens that show them.
            moduleService.RegisterView<RemoveFromCIIReasonDialogView, RemoveFromCIIReasonDialogViewModel>("VoyageReporting", "RemoveFromCIIReasonDialogView");
            moduleService.RegisterView<NotApplicableForVerificationDialogView, NotApplicableForVerificationDialogViewModel>("VoyageReporting", "NotApplicableForVerificationDialogView");
            moduleService.RegisterView<PortFuelRobVerificationDialogView, PortFuelRobVerificationDialogViewModel>("VoyageReporting", "PortFuelRobVerificationDialogView");
            moduleService.RegisterView<DigitalVerificationVerifierCertificateView, DigitalVerificationVerifierCertificateViewModel>("VoyageReporting", "DigitalVerificationVerifierCertificateView");
            moduleService.RegisterView<VerificationCertificateViewEventsDialogView, VerificationCertificateViewEventsDialogViewModel>("VoyageReporting", "VerificationCertificateViewEventsDialogView");
            moduleService.RegisterView<VerificationCertificateTotalConsumptionDialogView, VerificationCertificateTotalConsumptionDialogViewModel>("VoyageReporting", "VerificationCertificateTotalConsumptionDialogView");
            moduleService.RegisterView<DigitalVerificationViewCertificateDialogView, DigitalVerificationViewCertificateDialogViewModel>("VoyageReporting", "DigitalVerificationViewCertificateDialogView");
            // The sea break-in-passage dialog sits next to its details dialog. The port version is
            // registered separately near the end of the method under its own key,
            // AddEditPortBreakInPassageDialogView.
            moduleService.RegisterView<AddEditBreakInPassageDialogView, AddEditBreakInPassageDialogViewModel>("VoyageReporting", "AddEditBreakInPassageDialogView");
            moduleService.RegisterView<BreakInPassageViewDetailsDialogView, BreakInPassageViewDetailsDialogViewModel>("VoyageReporting", "BreakInPassageViewDetailsDialogView");
            // The launch and return detail dialogs come from the LaunchReturnDaughter namespaces
            // imported at the top. They are registered here with the daily event log view between
            // them.
            moduleService.RegisterView<AddEditLaunchDetailsDialogView, AddEditLaunchDetailsDialogViewModel>("VoyageReporting", "AddEditLaunchDetailsDialogView");
            moduleService.RegisterView<AddEditDailyEventLogView, AddEditDailyEventLogViewModel>("VoyageReporting", "AddEditDailyEventLogView");
            moduleService.RegisterView<AddEditReturnDetailsDialogView, AddEditReturnDetailsDialogViewModel>("VoyageReporting", "AddEditReturnDetailsDialogView");
            moduleService.RegisterView<AddEditShorePowerEventView, AddEditShorePowerEventViewModel>("VoyageReporting", "AddEditShorePowerEventView");
            // The ice condition entry and exit dialog, the port ice condition event view and the
            // alert to proceed in ice each have their own key. Each can be opened separately.
            moduleService.RegisterView<AddEditIceConditionEntryExitDialogView, AddEditIceConditionEntryExitDialogViewModel>("VoyageReporting", "AddEditIceConditionEntryExitDialogView");
            moduleService.RegisterView<AddEditPortIceConditionEventView, AddEditPortIceConditionEventViewModel>("VoyageReporting", "AddEditPortIceConditionEventView");
            moduleService.RegisterView<AddEditPortBasicDetailsView, AddEditPortBasicDetailsViewModel>("VoyageReporting", "AddEditPortBasicDetailsView");
            moduleService.RegisterView<AddEditPortEOSPBookmarksView, AddEditPortEOSPBookmarksViewModel>("VoyageReporting", "AddEditPortEOSPBookmarksView");
            moduleService.RegisterView<AlertToProceedInIceConditionView, AlertToProceedInIceConditionViewModel>("VoyageReporting", "AlertToProceedInIceConditionView");
            moduleService.RegisterView<AddEditSeaPassageCommencedView, AddEditSeaPassageCommencedViewModel>("VoyageReporting", "AddEditSeaPassageCommencedView");
            moduleService.RegisterView<AddEditSeaPassageCompletedView, AddEditSeaPassageCompletedViewModel>("VoyageReporting", "AddEditSeaPassageCompletedView");
            moduleService.RegisterView<EditDailyLogOrPortNoonEventAlertView, EditDailyLogOrPortNoonEventAlertViewModel>("VoyageReporting", "EditDailyLogOrPortNoonEventAlertView");
            moduleService.RegisterView<AddEditPortBerthUnberthEventDialogView, AddEditPortBerthUnberthEventDialogViewModel>("VoyageReporting", "AddEditPortBerthUnberthEventDialogView");
            // The three data correction dialogs, for the reason, the reason history and the audit
            // log, are registered one after another. Each pairs a dialog view with its own view
            // model.
            moduleService.RegisterView<PortDataCorrectionReasonDialogView, PortDataCorrectionReasonDialogViewModel>("VoyageReporting", "PortDataCorrectionReasonDialogView");
            moduleService.RegisterView<DataCorrectionReasonHistoryDialogView, DataCorrectionReasonHistoryDialogViewModel>("VoyageReporting", "DataCorrectionReasonHistoryDialogView");
            moduleService.RegisterView<DataCorrectionAuditLogDialogView, DataCorrectionAuditLogDialogViewModel>("VoyageReporting", "DataCorrectionAuditLogDialogView");
            moduleService.RegisterView<AddEditPortFaopConsumptionView, AddEditPortFaopConsumptionViewModel>("VoyageReporting", "AddEditPortFaopConsumptionView");
            moduleService.RegisterView<PortNoonReportAlertView, PortNoonReportAlertViewModel>("VoyageReporting", "PortNoonReportAlertView");
            moduleService.RegisterView<AddEditSeaFaopConsumptionView, AddEditSeaFaopConsumptionViewModel>("VoyageReporting", "AddEditSeaFaopConsumptionView");

            // The noon report warning view is a separate entry from NoonReportAlertView and
            // PortNoonReportAlertView, which are registered above. The three keys differ, so
            // choose the right one when opening a warning or an alert.
            moduleService.RegisterView<NoonReportWarningView, NoonReportWarningViewModel>("VoyageReporting", "NoonReportWarningView");
            moduleService.RegisterView<DigitalVerificationSubmitToVerifierNavigationView, DigitalVerificationSubmitToVerifierNavigationViewModel>("VoyageReporting", "DigitalVerificationSubmitToVerifierNavigationView");
            moduleService.RegisterView<VoyagePerformanceReportNavigationDialogView, VoyagePerformanceReportNavigationDialogViewModel>("VoyageReporting", "VoyagePerformanceReportNavigationDialogView");
            moduleService.RegisterView<PortCallMissingEventAlertView, PortCallMissingEventAlertViewModel>("VoyageReporting", "PortCallMissingEventAlertView");
            moduleService.RegisterView<LinkSurveyAndServicesDialogView, LinkSurveyAndServicesDialogViewModel>("VoyageReporting", "LinkSurveyAndServicesDialogView");
            // This is the last registration in the "VoyageReporting" group. The call that follows
            // it is the only one in this method that passes "Common" as its group.
            moduleService.RegisterView<AddEditPortBreakInPassageDialogView, AddEditPortBreakInPassageDialogViewModel>("VoyageReporting", "AddEditPortBreakInPassageDialogView");
            // Filed under "Common": CommonNavigation.NavigateToAwaitingVesselVerificationDialogView
            // opens it there, from this module's start view and from the vessel home page.
            moduleService.RegisterView<AwaitingVesselVerificationDialogView, AwaitingVesselVerificationDialogViewModel>("Common", "AwaitingVesselVerificationDialogView");
        }
    }

}
