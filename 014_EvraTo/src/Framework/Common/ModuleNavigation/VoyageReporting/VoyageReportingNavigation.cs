/*
 * Routes every request for a view of the voyage reporting module through the inherited
 * NavigationService, so callers name an action instead of a module and view string. Each method
 * forwards to one of three calls: Navigate for the start view, NavigateDialog for most views, and
 * NavigateExisting for a handful, always with the literal module name "VoyageReporting". Most
 * methods hand the caller's parameter through untouched. Some first pack loose arguments into a
 * Dictionary<string, object> or a VoyageListParameter, and four let the caller choose the view
 * name. The class keeps no state of its own beyond what the base class provides, and no call
 * depends on another having run first.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.VoyageReporting
{
    using System;
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.Services;

    public class VoyageReportingNavigation : BaseModuleNavigationService, IVoyageReportingNavigation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageReportingNavigation" /> class.
        /// </summary>
        /// <param name="navigationService">The navigation service.</param>
        public VoyageReportingNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }

        /// <summary>
        /// This is the only method that uses plain Navigate and takes no navigation context. It
        /// opens the module's start view by module and view name alone, with the
        /// VoyageListParameter as the navigation parameter.
        /// </summary>
        public void NavigateStart(VoyageListParameter parameter)
        {
            this.NavigationService.Navigate("VoyageReporting", "VoyageReportingStartView", parameter);
        }

        /// <summary>
        /// The caller's context and parameter go through unchanged. As in every NavigateDialog call
        /// in this class, the argument order is module, view, context, then parameter.
        /// </summary>
        public void NavigateToAddEditFAOPReport(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditFullAwayOnPassageReportView", context, parameter);
        }

        /// <summary>
        /// Targets BreakInPassageView. BreakInPassageViewDetailsDialogView further down is a
        /// different view name, so the two methods are not interchangeable.
        /// </summary>
        public void NavigateToBreakInPassageDetails(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "BreakInPassageView", context, parameter);
        }

        /// <summary>
        /// Targets AddEditBreakInPassageView. AddEditBreakInPassageDialogView and
        /// AddEditPortBreakInPassageDialogView further down are separate view names reached by
        /// their own methods.
        /// </summary>
        public void NavigateToAddEditBreakInPassageDetails(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditBreakInPassageView", context, parameter);
        }

        /// <summary>
        /// Despite the method name, the target is AddEditPortCallLocationView. The untyped
        /// parameters object is passed through as given.
        /// </summary>
        public void CreatePortCall(INavigationContext context, object parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditPortCallLocationView", context, parameters);
        }

        /// <summary>
        /// The VoyageListParameter type only narrows what callers may pass at compile time; the
        /// call itself matches the object-typed methods.
        /// </summary>
        public void NavigateToAddEditChangeInDestination(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditChangeInDestinationView", context, parameter);
        }

        /// <summary>
        /// Opens the bunkering logs view with the caller's VoyageListParameter; the single-entry
        /// bunkering dialogs are reached through the methods further down.
        /// </summary>
        public void NavigateToBunkeringLogsView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "BunkeringLogsNavigationView", context, parameter);
        }

        public void NavigateToAddEditVoyageCruise(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditVoyageCruiseView", context, parameter);
        }

        /// <summary>
        /// Only the view name separates this from the other pass-through dialog calls; any export
        /// behaviour belongs to the target view.
        /// </summary>
        public void NavigateToVoyageExportToExcel(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageExportToExcelNavigationView", context, parameter);
        }

        /// <summary>
        /// Builds a two-entry dictionary rather than passing the ids separately, because
        /// NavigateDialog accepts one parameter object.
        /// </summary>
        public void OpenVoyageNoActivity(INavigationContext context, string vesselId, string parentId)
        {
            // Each key is a plain string, so a view that reads these entries has to use the same
            // spelling. A null id is still stored as an entry whose value is null, because
            // Dictionary allows null values.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "ParentId", parentId }
            };

            // The module-and-view pair names VoyageListDetailsView, not a view with "NoActivity"
            // in its name.
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageListDetailsView", context, parameters);
        }

        /// <summary>
        /// NavigateExisting takes its arguments here in the order module, view, parameter, context.
        /// That is the reverse of the context/parameter order in the NavigateDialog calls, so keep
        /// this order when copying the pattern.
        /// </summary>
        public void NavigateToVerificationHistoryView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateExisting("VoyageReporting", "VerificationHistoryView", parameter, context);
        }

        /// <summary>
        /// Same NavigateExisting pattern and argument order as the verification history method just
        /// above, with a different view name.
        /// </summary>
        public void NavigateToSignOffDocumentView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateExisting("VoyageReporting", "SignOffDocumentView", parameter, context);
        }

        /// <summary>
        /// Despite the "Open...List" name, this is a dialog call to VoyageCharterDetailsView with
        /// the caller's parameter unchanged.
        /// </summary>
        public void OpenCharterCruiseList(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageCharterDetailsView", context, parameter);
        }

        /// <summary>
        /// Example: vesselId "V1", charterId null, parentId "P1" and canEditView true give a
        /// four-entry dictionary. Its "CharterId" value is null and its "CanEditView" value is a
        /// boxed true.
        /// </summary>
        public void OpenAddEditCharterCruiseView(INavigationContext context, string vesselId, string charterId, string parentId, bool canEditView)
        {
            // Collection initializers call Add for each entry, so a repeated key in this list
            // would throw ArgumentException every time the method runs.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "CharterId", charterId },
                { "ParentId", parentId },
                { "CanEditView", canEditView }
            };

            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditCharterCruiseView", context, parameters);
        }

        /// <summary>
        /// Opens the Add Project Charter view.
        /// </summary>
        /// <param name="context">Navigation context to use.</param>
        /// <param name="vesselId">vesselId for cruise.</param>
        public void NavigateAddProjectCharterCruiseView(INavigationContext context, string vesselId, string parentId)
        {
            // Same two keys as OpenVoyageNoActivity; only the target view differs.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "ParentId", parentId }
            };

            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddProjectCharterCruiseView",
                context,
                parameters);
        }

        /// <summary>
        /// Every key is written even when its value is null. For example, a call with startDate
        /// null and charterId left out gives five entries, with "StartDate" and "CharterId" both
        /// holding null.
        /// </summary>
        public void NavigateEditProjectOrderView(INavigationContext context, string vesselId, string parentId, object sharedObject, DateTime? startDate, string charterId = null)
        {
            // A DateTime? that has a value is boxed as a plain DateTime and one without a value
            // becomes null, so a reader can unbox "StartDate" as DateTime?. SharedObject is stored
            // as the reference the caller passed.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "ParentId", parentId },
                { "SharedObject", sharedObject },
                { "StartDate", startDate },
                { "CharterId", charterId }
            };

            this.NavigationService.NavigateDialog("VoyageReporting", "EditProjectOrderCruiseView", context, parameters);
        }

        /// <summary>
        /// The target view is OverviewView under this module. The method name mentions activity
        /// details, but the view name is what decides where navigation goes.
        /// </summary>
        public void OpenVoyageActivityDetailsDialogue(INavigationContext context, object parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "OverviewView", context, parameters);
        }

        public void NavigateToAddEditPortCallEvents(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditPortCallEventsView", context, parameter);
        }

        /// <summary>
        /// This is the one NavigateDialog call with no parameter argument, only module, view and
        /// context, so the laycan list view receives nothing from the caller.
        /// </summary>
        public void OpenLaycanList(INavigationContext context)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "LaycanListView", context);
        }

        /// <summary>
        /// NavigateExisting is called here without a context, unlike the verification history and
        /// sign-off methods above, which pass one as the last argument.
        /// </summary>
        public void NavigateToVoyageReportingLandingPage(object parameter)
        {
            this.NavigationService.NavigateExisting(
                "VoyageReporting",
                "VoyageReportingLandingPageView",
                parameter);
        }

        /// <summary>
        /// A multi-line form of the same pass-through dialog call; the parameter goes through
        /// untyped.
        /// </summary>
        public void NavigateToAddEditSeaPassageNoonReport(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditSeaPassageNoonReportView",
                context,
                parameter);
        }

        /// <summary>
        /// Routes to NoonEOSPDataCorrectionView with the caller's untyped parameter. The
        /// data-correction reason and history dialogs near the end of the class use different view
        /// names.
        /// </summary>
        public void NavigateNoonEOSPDataCorrectionView(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "NoonEOSPDataCorrectionView",
                context,
                parameter);
        }

        /// <summary>
        /// A pass-through dialog call; the parameter object is handed to
        /// AlertToProceedInIceConditionView unchanged.
        /// </summary>
        public void NavigateToAlertToProceedInIceConditionView(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AlertToProceedInIceConditionView",
                context,
                parameter);
        }

        /// <summary>
        /// Targets AddEditSeaPassageView, a different view name from the noon report form two
        /// methods above.
        /// </summary>
        public void NavigateToAddEditSeaPassage(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditSeaPassageView", context, parameter);
        }

        /// <summary>
        /// Navigates to Charter Advanced Lookup view.
        /// </summary>
        /// <param name="navigationContext">Navigation context.</param>
        /// <param name="parameter">Parameter.</param>
        public void NavigateToCharterAdvancedLookup(INavigationContext navigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "CharterAdvancedLookupView", navigationContext, parameter);
        }

        /// <summary>
        /// The caller supplies the view name, which is used unchanged; only the module is fixed.
        /// Three other methods further down share this body, with typed parameters.
        /// </summary>
        public void NavigateToPortEventView(INavigationContext navigationContext, string viewName, object parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", viewName, navigationContext, parameters);
        }

        /// <summary>
        /// Pass-through dialog call to the bunkering detail form.
        /// </summary>
        public void NavigateToAddEditBunkeringDetailView(INavigationContext navigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditBunkeringDetailView", navigationContext, parameter);
        }

        /// <summary>
        /// The view name is BunkerDeleteCommentNavigationView, which differs from the method name,
        /// so search by the view string when tracing this navigation.
        /// </summary>
        public void NavigateToBunkeringDeleteReasonView(INavigationContext navigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "BunkerDeleteCommentNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// Opens the view named "EtaHistoryDailogueView" exactly as spelled; changing the string
        /// changes the target view name.
        /// </summary>
        public void OpenEtaHistory(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "EtaHistoryDailogueView", context, parameter);
        }

        /// <summary>
        /// The string id is passed directly as the navigation parameter, not wrapped in a
        /// dictionary, so the receiving view gets a bare string.
        /// </summary>
        public void NavigateAddCargoType(INavigationContext context, string vgtId)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddCargoTypeNavigationView", context, vgtId);
        }

        /// <summary>
        /// Passes the VoyageListParameter to VesselSetupNavigationView unchanged.
        /// </summary>
        public void NavigateSetupView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "VesselSetupNavigationView", context, parameters);
        }

        /// <summary>
        /// The attachment parameter goes through untyped; this class does not check or convert it.
        /// </summary>
        public void NavigateAttachmentsPopupView(INavigationContext context, object attachmentParameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AttachmentsPopupView", context, attachmentParameter);
        }

        /// <summary>
        /// The caller builds the dictionary and its keys; this method forwards it unchanged.
        /// </summary>
        public void NavigateVoyageActivityReportView(INavigationContext context, Dictionary<string, object> parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageActivityReportNavigationView", context, parameters);
        }

        /// <summary>
        /// The argument posId is stored under the key "PositionId", not under a key matching the
        /// argument name. For example, vesselId "V1", posId "P7" and false give
        /// {"VesselId":"V1","PositionId":"P7","ExportToExcel":false}.
        /// </summary>
        public void NavigateVoyageCargoPerformanceReportView(INavigationContext context, string vesselId, string posId, bool isExportToExcel)
        {
            // The bool is boxed into the object-valued dictionary, so a reader must unbox it as
            // bool.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "PositionId", posId },
                { "ExportToExcel", isExportToExcel }
            };

            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageCargoPerformanceReportView", context, parameters);
        }

        /// <summary>
        /// Same "VesselId" and "ExportToExcel" keys as the bunker performance report below; only
        /// the view name differs.
        /// </summary>
        public void NavigateVoyageVesselDelaysAndDeviationsReportView(INavigationContext context, string vesselId, bool isExportToExcel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "ExportToExcel", isExportToExcel }
            };

            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageVesselDelaysAndDeviationsReportView", context, parameters);
        }

        /// <summary>
        /// Builds the same two-entry dictionary as the delays and deviations report above, for a
        /// different view.
        /// </summary>
        public void NavigateVoyageBunkerPerformanceReportView(INavigationContext context, string vesselId, bool isExportToExcel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "ExportToExcel", isExportToExcel }
            };

            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageBunkerPerformanceReportView", context, parameters);
        }

        /// <summary>
        /// The selected vessel object is wrapped under the single key "SelectedVessel" rather than
        /// passed bare.
        /// </summary>
        public void NavigateVoyageNoonReportNavigationView(INavigationContext context, object selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel }
            };

            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageNoonReportNavigationView", context, parameters);
        }

        /// <summary>
        /// Unlike the other report methods, the bool is passed bare as the navigation parameter,
        /// boxed to object, not placed in a dictionary.
        /// </summary>
        public void NavigateVoyageAgentListReportNavigationView(INavigationContext context, bool isExportToExcel)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageAgentListReportNavigationView", context, isExportToExcel);
        }

        /// <summary>
        /// Wraps the vessel id under "VesselId" as a one-entry dictionary, not as a bare string
        /// like NavigateAddCargoType.
        /// </summary>
        public void NavigateVoyageNoonSingleVesselReportNavigationView(INavigationContext context, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId }
            };
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageNoonSingleVesselReportNavigationView", context, parameters);
        }

        /// <summary>
        /// Same one-entry "VesselId" dictionary as the single-vessel noon report above, sent to the
        /// performance analysis view.
        /// </summary>
        public void NavigateVoyagePeformanceAnalysisReportNavigationView(INavigationContext navigationContext, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId }
            };

            this.NavigationService.NavigateDialog("VoyageReporting", "VoyagePeformanceAnalysisReportNavigationView", navigationContext, parameters);
        }

        /// <summary>
        /// The argument fleetId is stored under the key "FleetIdentifier". For example, ("V1",
        /// "F2", vessel) gives three entries: "VesselId", "FleetIdentifier" and "SelectedVessel".
        /// </summary>
        public void NavigateVoyagePortCallForFleetReportNavigationView(INavigationContext navigationContext, string vesselId, string fleetId, object selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "FleetIdentifier", fleetId },
                { "SelectedVessel", selectedVessel }
            };

            this.NavigationService.NavigateDialog("VoyageReporting", "VoyagePortCallForFleetReportNavigationView", navigationContext, parameters);
        }

        /// <summary>
        /// The VoyageListParameter goes through unchanged; the view name ends in
        /// "NavigationDialogView", unlike the other report views.
        /// </summary>
        public void NavigateVoyagePerformanceReportNavigationView(INavigationContext navigationContext, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyagePerformanceReportNavigationDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The four import methods from here down differ only in view name: port import, sea
        /// passage import, error list and updated details. Each forwards its untyped parameters
        /// object.
        /// </summary>
        public void NavigateToImportXmlDataForPort(INavigationContext context, object parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "ImportXmlPortView", context, parameters);
        }

        public void NavigateToImportXmlDataForSeapassage(INavigationContext context, object parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "ImportXmlSeapassageView", context, parameters);
        }

        public void NavigateToShowImportXmlErrors(INavigationContext context, object parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "ImportXmlErrorsView", context, parameters);
        }

        public void NavigateToShowImportUpdatedDetails(INavigationContext context, object parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "ImportXmlUpdatedDetailsView", context, parameters);
        }

        /// <summary>
        /// Pass-through dialog call to AdvancePortPlanningView.
        /// </summary>
        public void NavigateToAdvancePortPlanning(INavigationContext context, object parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AdvancePortPlanningView", context, parameters);
        }

        /// <summary>
        /// The alert and warning methods from here down take VoyageListParameter and differ only in
        /// the target view name.
        /// </summary>
        public void NavigateToNoonReportAlert(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "NoonReportAlertView", context, parameters);
        }

        public void NavigateToNoonReportWarning(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "NoonReportWarningView", context, parameters);
        }

        public void NavigateToPortNoonReportAlert(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "PortNoonReportAlertView", context, parameters);
        }

        public void NavigateToAddFaopPortCallConfirmation(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddFaopPortCallConfirmationView", context, parameters);
        }

        /// <summary>
        /// Builds a three-entry dictionary. fleetId goes under "FleetIdentifier" and menuType under
        /// "MenuType", and null values are kept as entries.
        /// </summary>
        public void NavigateVoyageOffhireReportNavigationView(INavigationContext navigationContext, string vesselId, string fleetId, string menuType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "FleetIdentifier", fleetId },
                { "MenuType", menuType }
            };
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageOffhireReportNavigationView", navigationContext, parameters);
        }

        /// <summary>
        /// Has no "VesselId" key, only "FleetIdentifier" and "SelectedVessel", unlike the
        /// single-vessel bunker performance report.
        /// </summary>
        public void NavigateVoyageBunkerFleetPerformanceReportView(INavigationContext navigationContext, string fleetId, object selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "FleetIdentifier", fleetId },
                { "SelectedVessel", selectedVessel }
            };
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageBunkerFleetPerformanceReportView", navigationContext, parameters);
        }

        /// <summary>
        /// Forwards a caller-built dictionary; the key names are the caller's responsibility.
        /// </summary>
        public void NavigateUpcomingPortActivitiesView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "UpcomingPortActivitiesView", navigationContext, parameters);
        }

        /// <summary>
        /// The view name is SPPendingAcknowledgementDialogView, which differs from the method name.
        /// </summary>
        public void NavigateSeaPassageAcknowledgeAlert(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "SPPendingAcknowledgementDialogView", navigationContext, parameters);
        }

        ///<summary>To open speed and order popup
        ///</summary>
        public void OpenDialoguespeedorder(INavigationContext context, object parameter)
        {
            // Opens VoyageDailySpeedOrderDialogView. The add and view methods below target
            // separate view names with the same call shape.
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "VoyageDailySpeedOrderDialogView",
                context, parameter);
        }

        ///<summary>To open add speed and order popup
        ///</summary>
        public void OpenAddSpeedOrderDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddDailySpeedOrderDialogView",
                context, parameter);
        }

        ///<summary>To open view speed and order popup
        ///</summary>
        public void OpenViewSpeedOrderDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "ViewDailySpeedOrderDialogView",
                context, parameter);
        }

        /// <summary>
        /// VoyageListParameter is forwarded to AddLoadDischargeCargoDialogView without changes.
        /// </summary>
        public void OpenLoadDischargeCargoDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddLoadDischargeCargoDialogView",
                context, parameter);
        }

        /// <summary>
        /// The same dialog view name serves both add and edit, so the parameter must carry whatever
        /// tells the view which mode it is in.
        /// </summary>
        public void OpenFuelChangeOverDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditFuelChangeOverDialogView",
                context, parameter);
        }

        /// <summary>
        /// The untyped parameter goes to AddFuelTankListView as given.
        /// </summary>
        public void NavigateAddFuelTankListView(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddFuelTankListView",
                context, parameter);
        }

        /// <summary>
        /// The view string is AddEditSTSVesselDetailView, not the method name with "Detail" in
        /// place of "VesselDetail".
        /// </summary>
        public void NavigateToAddEditSTSDetailView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditSTSVesselDetailView",
                context, parameters);
        }

        /// <summary>
        /// Targets the CII correction wizard view; the import method below reaches a different view
        /// through NavigateExisting.
        /// </summary>
        public void NavigateToAddEditCorrectionView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditCIICorrectionWizardView",
                context, parameter);
        }

        /// <summary>
        /// Uses NavigateExisting with a context, so the argument order is parameters before
        /// context, as in the verification history method.
        /// </summary>
        public void NavigateToImportCIICorrectionView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateExisting(
                "VoyageReporting",
                "ImportCIICorrectionView",
                parameters,
                context);
        }

        /// <summary>
        /// The view name is chosen by the caller, like NavigateToPortEventView. The module stays
        /// fixed and the parameter is typed VoyageListParameter.
        /// </summary>
        public void NavigateToDigitalVerificationReportDialogView(INavigationContext context, string viewName, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", viewName, context, parameters);
        }

        /// <summary>
        /// Pass-through dialog call for the tanker cargo detail view.
        /// </summary>
        public void NavigateToAddTankerCargoDetailDialogView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddTankerCargoDetailsDialogView",
                context, parameter);
        }

        /// <summary>
        /// Forwards the parameters to AddEditNavigationSynopsisDialogView unchanged.
        /// </summary>
        public void NavigateToAddEditNavigationSynopsisDialogView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditNavigationSynopsisDialogView",
                context, parameters);
        }

        /// <summary>
        /// Converts its input rather than forwarding it. parameter becomes SelectedVessel through
        /// an 'as' cast, so anything that is not a UserMenuItem, including null, yields a null
        /// SelectedVessel with no exception.
        /// </summary>
        public void NavigateToDigitalVerificationSetupDialogView(INavigationContext context, object parameter, bool isViewMode = false)
        {
            // A new VoyageListParameter is created on every call, with IsViewMode defaulting to
            // false when the caller omits it. For example, (ctx, menuItem) gives SelectedVessel =
            // menuItem and IsViewMode = false.
            var parameters = new VoyageListParameter
            {
                SelectedVessel = parameter as UserMenuItem,
                IsViewMode = isViewMode
            };
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "DigitalVerificationSetupDialogView",
                context, parameters);
        }

        /// <summary>
        /// Identical in body to the EOSP method below and the digital verification report method
        /// above; the caller's viewName alone decides the target.
        /// </summary>
        public void NavigateToPortFuelConsumptionVerificationDialogView(INavigationContext context, string viewName, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", viewName, context, parameters);
        }

        /// <summary>
        /// Same caller-chosen view name pattern as the port fuel consumption method above.
        /// </summary>
        public void NavigateToEospFuelConsumptionVerificationDialogView(INavigationContext context, string viewName, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", viewName, context, parameters);
        }

        /// <summary>
        /// Pass-through dialog call for the engine synopsis form.
        /// </summary>
        public void NavigateToAddEditEngineSynopsisDialogView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditEngineSynopsisDialogView",
                context, parameters);
        }

        /// <summary>
        /// Forwards a caller-built dictionary to the crew login dialog; this class does not add or
        /// check keys.
        /// </summary>
        public void NavigateEventVerificationCrewLoginDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "EventVerificationCrewLoginDialogView", context, parameters);
        }

        /// <summary>
        /// VoyageListParameter goes through unchanged to the audit log dialog.
        /// </summary>
        public void NavigateToDigitalVerificationAuditLogDialogView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "DigitalVerificationAuditLogDialogView", context, parameter);
        }

        /// <summary>
        /// Pass-through to VoyageLastTenPortCallReportsNavigationView.
        /// </summary>
        public void NavigateToVoyageLastTenPortCallReportsNavigationView(INavigationContext navigationContext, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "VoyageLastTenPortCallReportsNavigationView", navigationContext, parameter);
        }

        /// <summary>
        /// NavigateExisting with no context; the untyped parameter is forwarded as given.
        /// </summary>
        public void NavigateToAwaitingReviewNavigationView(object parameter)
        {
            this.NavigationService.NavigateExisting("VoyageReporting", "AwaitingReviewView", parameter);
        }

        /// <summary>
        /// Same context-free NavigateExisting call as the awaiting review method, with a typed
        /// parameter.
        /// </summary>
        public void NavigateToDigitalVerificationPendingToSubmitView(VoyageListParameter parameter)
        {
            this.NavigationService.NavigateExisting("VoyageReporting", "DigitalVerificationPendingToSubmitView", parameter);
        }

        /// <summary>
        /// Pass-through dialog call to AddCommentView.
        /// </summary>
        public void NavigateToAddCommentView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddCommentView", context, parameters);
        }

        /// <summary>
        /// Context-free NavigateExisting call, like the pending-to-submit method above.
        /// </summary>
        public void NavigateToDigitalVerificationSubmissionFailedView(VoyageListParameter parameter)
        {
            this.NavigationService.NavigateExisting("VoyageReporting", "DigitalVerificationSubmissionFailedView", parameter);
        }

        /// <summary>
        /// The view string is ViewPreviousHistoryView, which differs from the method name's
        /// "DialogView".
        /// </summary>
        public void NavigateToViewPreviousHistoryDialogView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "ViewPreviousHistoryView", context, parameters);
        }

        /// <summary>
        /// The method name says event reason, but the view is
        /// DigitalVerificationSubmissionFailedReasonDialogView.
        /// </summary>
        public void NavigateToEventReasonView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "DigitalVerificationSubmissionFailedReasonDialogView", context, parameters);
        }

        /// <summary>
        /// NavigateExisting with the context last, matching the other context-taking
        /// NavigateExisting calls in this class.
        /// </summary>
        public void NavigateToAwaitingActivitySignOffStartView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateExisting("VoyageReporting", "AwaitingActivitySignOffStartView", parameter, context);
        }

        /// <summary>
        /// Context-free NavigateExisting call to the clarification activities view.
        /// </summary>
        public void NavigateToDigitalVerificationActivitiesForClarificationView(VoyageListParameter parameter)
        {
            this.NavigationService.NavigateExisting("VoyageReporting", "DigitalVerificationActivitiesForClarificationView", parameter);
        }

        /// <summary>
        /// Dialog call to the clarification review details view with the caller's parameter
        /// unchanged.
        /// </summary>
        public void NavigateToActivitiesForClarificationReviewDetailsDialogView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "ActivitiesForClarificationReviewDetailsDialogView",
                context, parameter);
        }

        /// <summary>
        /// The remark dialogs here and in the sign-off method below use separate view names.
        /// </summary>
        public void NavigateToClarificationDetailsRemarkDialogView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "ClarificationDetailsRemarkDialogView", context, parameter);
        }

        /// <summary>
        /// Forwards the parameters to ReviewAndSignOffDialogView.
        /// </summary>
        public void NavigateToReviewAndSignOffDialogView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "ReviewAndSignOffDialogView", context, parameters);
        }

        public void NavigateToSignOffClarificationDetailsRemarkDialogView(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "SignOffClarificationDetailsRemarkDialogView", context, parameters);
        }

        /// <summary>
        /// Targets the submit-to-verifier dialog view.
        /// NavigateToDigitalVerificationSubmitToVerifierNavigationView further down targets a
        /// different view name.
        /// </summary>
        public void NavigateToDigitalVerificationSubmitToVerifierDialog(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "DigitalVerificationSubmitToVerifierDialogView",
                context,
                parameters);
        }

        /// <summary>
        /// Pass-through dialog call for the CII removal reason view.
        /// </summary>
        public void NavigateToRemoveFromCIIReasonDialogView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "RemoveFromCIIReasonDialogView", context, parameter);
        }

        /// <summary>
        /// Forwards the parameters to NotApplicableForVerificationDialogView.
        /// </summary>
        public void NavigateToNotApplicableForVerificationDialog(INavigationContext context, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "NotApplicableForVerificationDialogView", context, parameters);
        }

        /// <summary>
        /// Context-free NavigateExisting call; the certificate dialogs below are opened through
        /// NavigateDialog instead.
        /// </summary>
        public void NavigateToDigitalVerificationVerifierCertificateView(VoyageListParameter parameter)
        {
            this.NavigationService.NavigateExisting("VoyageReporting", "DigitalVerificationVerifierCertificateView", parameter);
        }

        /// <summary>
        /// The three certificate dialog methods from here down differ only in view name.
        /// </summary>
        public void NavigateToVerificationCertificateViewEventsDialogView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "VerificationCertificateViewEventsDialogView",
                context, parameter);
        }

        public void NavigateToVerificationCertificateTotalConsumptionDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "VerificationCertificateTotalConsumptionDialogView",
                context, parameter);
        }

        public void NavigateToDigitalVerificationViewCertificateDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "DigitalVerificationViewCertificateDialogView",
                context, parameter);
        }

        /// <summary>
        /// Targets the dialog variant AddEditBreakInPassageDialogView, separate from
        /// AddEditBreakInPassageView near the top of the class.
        /// </summary>
        public void NavigateToAddEditBreakInPassageDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditBreakInPassageDialogView",
                context, parameter);
        }

        /// <summary>
        /// The port variant of the break-in-passage dialog; it has its own view name.
        /// </summary>
        public void NavigateToAddEditPortBreakInPassageDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditPortBreakInPassageDialogView",
                context, parameter);
        }

        /// <summary>
        /// Opens BreakInPassageViewDetailsDialogView, not the BreakInPassageView reached near the
        /// top of the class.
        /// </summary>
        public void NavigateToBreakInPassageViewDetailsDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "BreakInPassageViewDetailsDialogView",
                context, parameter);
        }

        /// <summary>
        /// The launch and return detail methods differ only in view name.
        /// </summary>
        public void NavigateToAddEditLaunchDetailView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditLaunchDetailsDialogView", context, parameter);
        }

        public void NavigateToAddEditReturnDetailView(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "AddEditReturnDetailsDialogView", context, parameter);
        }

        /// <summary>
        /// Despite the "Open" prefix, this makes the same NavigateDialog call as the "NavigateTo"
        /// methods.
        /// </summary>
        public void OpenIceConditionDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "AddEditIceConditionEntryExitDialogView",
                context, parameter);
        }

        /// <summary>
        /// Pass-through to EditDailyLogOrPortNoonEventAlertView.
        /// </summary>
        public void NavigateToEditDailyLogOrPortNoonAlertDialog(INavigationContext context, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "EditDailyLogOrPortNoonEventAlertView", context, parameter);
        }

        /// <summary>
        /// The view string starts with "Port", which the method name leaves out.
        /// </summary>
        public void NavigateToDataCorrectionReasonDialog(INavigationContext navigationContext, VoyageListParameter parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "PortDataCorrectionReasonDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Takes a GetDataCorrectionHistoryRequest instead of VoyageListParameter; the audit log
        /// method below does the same.
        /// </summary>
        public void NavigateToDataCorrectionReasonHistoryDialog(INavigationContext navigationContext, GetDataCorrectionHistoryRequest parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "DataCorrectionReasonHistoryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Same request type as the history dialog above, sent to a different view.
        /// </summary>
        public void NavigateToDataCorrectionAuditLogDialog(INavigationContext navigationContext, GetDataCorrectionHistoryRequest parameters)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "DataCorrectionAuditLogDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Distinct from the submit-to-verifier dialog method above; this one targets the
        /// "NavigationView" name.
        /// </summary>
        public void NavigateToDigitalVerificationSubmitToVerifierNavigationView(INavigationContext navigationContext, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "DigitalVerificationSubmitToVerifierNavigationView",
                navigationContext, parameter);
        }

        /// <summary>
        /// Forwards the VoyageListParameter to the missing-event alert view.
        /// </summary>
        public void NavigateToPortCallMissingEventAlertView(INavigationContext navigationContext, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog(
                "VoyageReporting",
                "PortCallMissingEventAlertView",
                navigationContext, parameter);
        }

        /// <summary>
        /// Pass-through dialog call to LinkSurveyAndServicesDialogView, with the same module name
        /// as every other method here.
        /// </summary>
        public void NavigateToLinkSurveyAndServicesDialogView(INavigationContext navigationContext, VoyageListParameter parameter)
        {
            this.NavigationService.NavigateDialog("VoyageReporting", "LinkSurveyAndServicesDialogView", navigationContext, parameter);
        }
    }
}
