/*
 * Exposes the overview's navigation actions as bindable MvvmLight commands, each created lazily on
 * first read and cached in a field so later reads return the same object. Every command forwards
 * the view's CommandParameter, or nothing for the parameterless RelayCommand ones, to a navigation
 * method on this partial class. Several commands share one target method and differ only by a
 * fixed integer argument, so the target receives the bound item plus that number. No can-execute
 * predicate is supplied to any constructor here, so these commands never report themselves
 * disabled.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.Common;
using DotService.API;
using System.Windows.Controls;
using VSService.VesselComparator.BusinessInterface;
using VSService.SupplyDivision.BusinessInterfaces;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.NonTradingVessel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal partial class OverviewViewModel : TileViewModel
    {
        #region Command

        /// <summary>
        /// The getter tests the field with ?? and, only when it is null, assigns a new command
        /// inside the same expression. The first read therefore builds and stores the command, and
        /// every later read returns that stored instance. The null test and the assignment must
        /// name the same field; if they differ, the cache never fills and each read builds a fresh
        /// command.
        /// </summary>
        public RelayCommand<object> NavigateActivitiesCommand
        {
            get
            {
                return _navigateActivitiesCommand ?? (_navigateActivitiesCommand = new RelayCommand<object>(o =>
                {
                    // The parameter is handed on as received, with no cast or null check here, so
                    // a binding without a CommandParameter passes null into NavigateToActivities.
                    NavigateToActivities(o);
                }));
            }
        }

        /// <summary>
        /// This command follows the same lazy pattern and forwards the raw parameter to
        /// NavigateOverdueExecute. Any type checking of the bound item happens in that method, not
        /// in the command.
        /// </summary>
        public RelayCommand<object> NavigateOverdueCommand
        {
            get
            {
                return _navigateOverdueCommand ?? (_navigateOverdueCommand = new RelayCommand<object>(o =>
                {
                    NavigateOverdueExecute(o);
                }));
            }
        }

        /// <summary>
        /// This command forwards the parameter unchanged to NavigateRescheduledExecute. It does not
        /// share a target with the maintenance or defects commands, which pass extra integer
        /// arguments.
        /// </summary>
        public RelayCommand<object> NavigateRescheduledCommand
        {
            get
            {
                return _navigateRescheduledCommand ?? (_navigateRescheduledCommand = new RelayCommand<object>(o =>
                {
                    NavigateRescheduledExecute(o);
                }));
            }
        }

        /// <summary>
        /// This command forwards to NavigateForApprovalExecute with the parameter alone. It is
        /// separate from NavigateApprovalCommand further down, which takes a typed parameter and
        /// calls NavigateJSAExecute.
        /// </summary>
        public RelayCommand<object> NavigateForApprovalCommand
        {
            get
            {
                return _navigateForApprovalCommand ?? (_navigateForApprovalCommand = new RelayCommand<object>(o =>
                {
                    NavigateForApprovalExecute(o);
                }));
            }
        }

        /// <summary>
        /// This command passes the bound object straight to NavigateNeverDoneExecute and adds no
        /// extra argument.
        /// </summary>
        public RelayCommand<object> NavigateNeverDoneCommand
        {
            get
            {
                return _navigateNeverDoneCommand ?? (_navigateNeverDoneCommand = new RelayCommand<object>(o =>
                {
                    NavigateNeverDoneExecute(o);
                }));
            }
        }

        /// <summary>
        /// This command passes the bound object straight to NavigateDueExecute. It is distinct from
        /// NavigateDueMaintenance, NavigateDueDefects and NavigateDueCertificatesCommand, which go
        /// through shared methods with a number.
        /// </summary>
        public RelayCommand<object> NavigateDueCommand
        {
            get
            {
                return _navigateDueCommand ?? (_navigateDueCommand = new RelayCommand<object>(o =>
                {
                    NavigateDueExecute(o);
                }));
            }
        }

        /// <summary>
        /// Four commands call NavigateHazOcsExecute and differ only in the integer:
        /// NavigateOpenHazOcsCommand 0, NavigateHazOcsCommand 1, NavigateClosedHazOcsCommand 2 and
        /// NavigateMobileObservationsHazOcsCommand 3. Each command needs its own field and number,
        /// or two bindings would open the same case.
        /// </summary>
        public RelayCommand<object> NavigateOpenHazOcsCommand
        {
            get
            {
                return _navigateOpenHazOcsCommand ?? (_navigateOpenHazOcsCommand = new RelayCommand<object>(o =>
                {
                    NavigateHazOcsExecute(o, 0);
                }));
            }
        }

        /// <summary>
        /// This command is declared second in the group but passes 3, the highest value.
        /// Declaration order therefore does not match the numeric order.
        /// </summary>
        public RelayCommand<object> NavigateMobileObservationsHazOcsCommand
        {
            get
            {
                return _navigateMobileObservationsHazOcsCommand ?? (_navigateMobileObservationsHazOcsCommand = new RelayCommand<object>(o =>
                {
                    NavigateHazOcsExecute(o, 3);
                }));
            }
        }

        /// <summary>
        /// This command passes 1 to the shared HazOcs method. It sits between the open command (0)
        /// and the closed command (2).
        /// </summary>
        public RelayCommand<object> NavigateHazOcsCommand
        {
            get
            {
                return _navigateHazOcsCommand ?? (_navigateHazOcsCommand = new RelayCommand<object>(o =>
                {
                    NavigateHazOcsExecute(o, 1);
                }));
            }
        }

        /// <summary>
        /// This command passes 2 to NavigateHazOcsExecute and completes the group's values 0 to 3.
        /// </summary>
        public RelayCommand<object> NavigateClosedHazOcsCommand
        {
            get
            {
                return _navigateClosedHazOcsCommand ?? (_navigateClosedHazOcsCommand = new RelayCommand<object>(o =>
                {
                    NavigateHazOcsExecute(o, 2);
                }));
            }
        }

        /// <summary>
        /// Each procurement command below (Normal, Urgent, Approval, SrManager, Accrual) has its
        /// own target method and passes only the bound object, with no integer selector.
        /// </summary>
        public RelayCommand<object> NavigateProcurementNormalCommand
        {
            get
            {
                return _navigateProcurementNormalCommand ?? (_navigateProcurementNormalCommand = new RelayCommand<object>(o =>
                {
                    NavigateProcurementNormalExecute(o);
                }));
            }
        }

        /// <summary>
        /// This command is cached in _navigateProcuremenUrgentCommand. Both the null test and the
        /// assignment use that spelling, so the cache works as written.
        /// </summary>
        public RelayCommand<object> NavigateProcurementUrgentCommand
        {
            get { return _navigateProcuremenUrgentCommand ?? (_navigateProcuremenUrgentCommand = new RelayCommand<object>(o => { NavigateProcurementUrgentExecute(o); })); }
        }

        public RelayCommand<object> NavigateProcurementApprovalCommand
        {
            get { return _navigateProcurementApprovalCommand ?? (_navigateProcurementApprovalCommand = new RelayCommand<object>(o => { NavigateProcurementApprovalExecute(o); })); }
        }

        /// <summary>
        /// Views must bind to the property name exactly as spelled here,
        /// NavigateProcurementSrManagerlCommand, even though the target is
        /// NavigateProcurementSrManagerExecute.
        /// </summary>
        public RelayCommand<object> NavigateProcurementSrManagerlCommand
        {
            get { return _navigateProcurementSrManagerCommand ?? (_navigateProcurementSrManagerCommand = new RelayCommand<object>(o => { NavigateProcurementSrManagerExecute(o); })); }
        }

        public RelayCommand<object> NavigateProcurementAccrualCommand
        {
            get { return _navigateProcurementAccrualCommand ?? (_navigateProcurementAccrualCommand = new RelayCommand<object>(o => { NavigateProcurementAccrualExecute(o); })); }
        }

        /// <summary>
        /// This command forwards the bound object to NavigateCrewExecute.
        /// NavigateToCrewModuleCommand further down is the parameterless counterpart that calls
        /// NavigateToCrewModule.
        /// </summary>
        public RelayCommand<object> NavigateCrewCommand
        {
            get { return _navigateCrewCommand ?? (_navigateCrewCommand = new RelayCommand<object>(o => { NavigateCrewExecute(o); })); }
        }

        /// <summary>
        /// This command forwards the parameter to NavigateReplicationExecute.
        /// NavigateToReplicationModuleCommand is the parameterless variant.
        /// </summary>
        public RelayCommand<object> NavigateReplicationCommand
        {
            get { return _navigateReplicationCommand ?? (_navigateReplicationCommand = new RelayCommand<object>(o => { NavigateReplicationExecute(o); })); }
        }

        /// <summary>
        /// The non-generic RelayCommand takes the method group directly and invokes it with no
        /// argument. A CommandParameter set in the view is therefore not delivered to
        /// NavigateToProcurementModule.
        /// </summary>
        public RelayCommand NavigateToProcurementModuleCommand
        {
            get { return _navigateToProcurementModuleCommand ?? (_navigateToProcurementModuleCommand = new RelayCommand(NavigateToProcurementModule)); }
        }

        /// <summary>
        /// The three invoice commands (PO, non-PO, agents) each forward the bound object to their
        /// own Execute method. They share no selector number.
        /// </summary>
        public RelayCommand<object> NavigateToPOInvoiceCommand
        {
            get { return _navigateToPOInvoiceCommand ?? (_navigateToPOInvoiceCommand = new RelayCommand<object>(o => { NavigateToPOInvoiceExecute(o); })); }
        }

        public RelayCommand<object> NavigateToNonPOInvoiceCommand
        {
            get { return _navigateToNonPOInvoiceCommand ?? (_navigateToNonPOInvoiceCommand = new RelayCommand<object>(o => { NavigateToNonPOInvoiceExecute(o); })); }
        }

        public RelayCommand<object> NavigateToAgentsInvoiceCommand
        {
            get { return _navigateToAgentsInvoiceCommand ?? (_navigateToAgentsInvoiceCommand = new RelayCommand<object>(o => { NavigateToAgentsInvoiceExecute(o); })); }
        }
        
        /// <summary>
        /// Despite the OffHire part of the property name, this command calls
        /// NavigateToPerformanceExecute with the bound object.
        /// </summary>
        public RelayCommand<object> NavigateToPerformanceOffHireModuleCommand
        {
            get { return _navigateToPerformanceOffHireModuleCommand ?? (_navigateToPerformanceOffHireModuleCommand = new RelayCommand<object>(o => { NavigateToPerformanceExecute(o); })); }
        }

        /// <summary>
        /// This command forwards the parameter to NavigateToNonTradingVesselExecute. The
        /// NonTradingVessel namespace imported above is the one whose types that area uses.
        /// </summary>
        public RelayCommand<object> NavigateToNonTradingVesselModuleCommand
        {
            get { return _navigateToNonTradingVesselModuleCommand ?? (_navigateToNonTradingVesselModuleCommand = new RelayCommand<object>(o => { NavigateToNonTradingVesselExecute(o); })); }
        }

        /// <summary>
        /// The five maintenance commands share NavigateMaintenanceExecute: Overdue 0, Rescheduled
        /// 1, Approval 2, Due 3 and PlannedFor 4. These property names carry no Command suffix, so
        /// bindings must use them as written.
        /// </summary>
        public RelayCommand<object> NavigateOverdueMaintenance
        {
            get { return _navigateOverdueMaintenance ?? (_navigateOverdueMaintenance = new RelayCommand<object>(o => { NavigateMaintenanceExecute(o, 0); })); }
        }

        /// <summary>
        /// This command passes 1. If a value is added to or removed from this group, the numbers
        /// the shared method accepts must stay in step with these literals.
        /// </summary>
        public RelayCommand<object> NavigateRescheduledMaintenance
        {
            get { return _navigateRescheduledMaintenance ?? (_navigateRescheduledMaintenance = new RelayCommand<object>(o => { NavigateMaintenanceExecute(o, 1); })); }
        }

        public RelayCommand<object> NavigateApprovalMaintenance
        {
            get { return _navigateApprovalMaintenance ?? (_navigateApprovalMaintenance = new RelayCommand<object>(o => { NavigateMaintenanceExecute(o, 2); })); }
        }

        public RelayCommand<object> NavigateDueMaintenance
        {
            get { return _navigateDueMaintenance ?? (_navigateDueMaintenance = new RelayCommand<object>(o => { NavigateMaintenanceExecute(o, 3); })); }
        }

        /// <summary>
        /// This command passes 4, the last value in the maintenance group.
        /// </summary>
        public RelayCommand<object> NavigatePlannedForMaintenance
        {
            get { return _navigatePlannedForMaintenance ?? (_navigatePlannedForMaintenance = new RelayCommand<object>(o => { NavigateMaintenanceExecute(o, 4); })); }
        }

        /// <summary>
        /// The five defects commands share NavigateDefectsExecute: Overdue 0, Due 1, PendingClosure
        /// 2, Reschedule 3 and New 4. The order here matches the numeric order.
        /// </summary>
        public RelayCommand<object> NavigateOverdueDefects
        {
            get { return _navigateOverdueDefects ?? (_navigateOverdueDefects = new RelayCommand<object>(o => { NavigateDefectsExecute(o, 0); })); }
        }

        public RelayCommand<object> NavigateDueDefects
        {
            get { return _navigateDueDefects ?? (_navigateDueDefects = new RelayCommand<object>(o => { NavigateDefectsExecute(o, 1); })); }
        }

        public RelayCommand<object> NavigatePendingClosureDefects
        {
            get { return _navigatePendingClosureDefects ?? (_navigatePendingClosureDefects = new RelayCommand<object>(o => { NavigateDefectsExecute(o, 2); })); }
        }

        public RelayCommand<object> NavigateRescheduleDefects
        {
            get { return _navigateRescheduleDefects ?? (_navigateRescheduleDefects = new RelayCommand<object>(o => { NavigateDefectsExecute(o, 3); })); }
        }
        
        /// <summary>
        /// This command passes 4, the highest defects value.
        /// </summary>
        public RelayCommand<object> NavigateNewDefects
        {
            get { return _navigateNewDefects ?? (_navigateNewDefects = new RelayCommand<object>(o => { NavigateDefectsExecute(o, 4); })); }
        }

        /// <summary>
        /// From here several commands are RelayCommand&lt;BaseOverviewViewModel&gt;, so the bound
        /// parameter arrives typed rather than as object. This command is cached in
        /// _navigateApprovalJsaCommand and passes 1 to NavigateJSAExecute.
        /// </summary>
        public RelayCommand<BaseOverviewViewModel> NavigateApprovalCommand
        {
            get
            {
                return _navigateApprovalJsaCommand ?? (_navigateApprovalJsaCommand = new RelayCommand<BaseOverviewViewModel>(o =>
                {
                    NavigateJSAExecute(o, 1);
                }));
            }
        }

        /// <summary>
        /// The JSA values are HighRisk 0, Approval 1, VesselApproval 2, ReopenedCount 3 and
        /// ReducedRiskCount 4. The high-risk command is declared after the approval command
        /// although it uses the lower number.
        /// </summary>
        public RelayCommand<BaseOverviewViewModel> NavigateHighRiskJsaCommand
        {
            get
            {
                return _navigateHighRiskJsaCommand ?? (_navigateHighRiskJsaCommand = new RelayCommand<BaseOverviewViewModel>(o =>
                {
                    NavigateJSAExecute(o, 0);
                }));
            }
        }

        public RelayCommand<BaseOverviewViewModel> NavigateVesselApprovalCommand
        {
            get { return _navigateVesselApprovalCommand ?? (_navigateVesselApprovalCommand = new RelayCommand<BaseOverviewViewModel>(o => { NavigateJSAExecute(o, 2); })); }
        }

        public RelayCommand<BaseOverviewViewModel> NavigateReopenedCountCommand
        {
            get { return _navigateReopenedCountCommand ?? (_navigateReopenedCountCommand = new RelayCommand<BaseOverviewViewModel>(o => { NavigateJSAExecute(o, 3); })); }
        }

        /// <summary>
        /// This command passes 4, the last JSA value, and uses the same typed parameter as the
        /// other JSA commands.
        /// </summary>
        public RelayCommand<BaseOverviewViewModel> NavigateReducedRiskCountCommand
        {
            get { return _navigateReducedRiskCountCommand ?? (_navigateReducedRiskCountCommand = new RelayCommand<BaseOverviewViewModel>(o => { NavigateJSAExecute(o, 4); })); }
        }

        /// <summary>
        /// Overdue certificates pass 0 and due certificates pass 1 to NavigateCertificatesExecute,
        /// both with a typed BaseOverviewViewModel parameter.
        /// </summary>
        public RelayCommand<BaseOverviewViewModel> NavigateOverdueCertificatesCommand
        {
            get { return _navigateOverdueCertificatesCommand ?? (_navigateOverdueCertificatesCommand = new RelayCommand<BaseOverviewViewModel>(o => { NavigateCertificatesExecute(o, 0); })); }
        }

        public RelayCommand<BaseOverviewViewModel> NavigateDueCertificatesCommand
        {
            get { return _navigateDueCertificatesCommand ?? (_navigateDueCertificatesCommand = new RelayCommand<BaseOverviewViewModel>(o => { NavigateCertificatesExecute(o, 1); })); }
        }

        /// <summary>
        /// There are two sentinel commands. This parameterless one calls
        /// NavigateToSentinelDashboard, and the next one forwards a parameter to
        /// NavigateSentinelDashboard.
        /// </summary>
        public RelayCommand NavigateToSentinelDashboardCommand
        {
            get { return _navigateToSentinelDashboardCommand ?? (_navigateToSentinelDashboardCommand = new RelayCommand(NavigateToSentinelDashboard)); }
        }

        /// <summary>
        /// Although its name ends in Execute, this is a command property like the others. It caches
        /// a RelayCommand&lt;object&gt; that passes the bound object on.
        /// </summary>
        public RelayCommand<object> NavigateSentinelDashboardExecute
        {
            get { return _navigateSentinelDashboardExecute ?? (_navigateSentinelDashboardExecute = new RelayCommand<object>(o => { NavigateSentinelDashboard(o); })); }
        }

        /// <summary>
        /// This command is the only one here that calls NavigateVOIVesselsExecute, and it always
        /// passes 0.
        /// </summary>
        public RelayCommand<object> NavigateVOIVesselDefectsCommand
        {
            get { return _navigateVOIVesselDefectsCommand ?? (_navigateVOIVesselDefectsCommand = new RelayCommand<object>(o => { NavigateVOIVesselsExecute(o, 0); })); }
        }

        /// <summary>
        /// This parameterless command opens the JSA module without an item. The JSA commands above
        /// instead carry a typed item and a number.
        /// </summary>
        public RelayCommand NavigateToJSAModuleCommand
        {
            get { return _navigateToJSAModuleCommand ?? (_navigateToJSAModuleCommand = new RelayCommand(NavigateToJSAModule)); }
        }

        /// <summary>
        /// The three MOC commands share NavigateManagementOfChangeExecute: ApprovalPending 0,
        /// RequestForChange 1 and FinalApproval 2. Each takes a BaseOverviewViewModel parameter.
        /// </summary>
        public RelayCommand<BaseOverviewViewModel> NavigateMOCApprovalPending
        {
            get { return _navigateMOCApprovalPending ?? (_navigateMOCApprovalPending = new RelayCommand<BaseOverviewViewModel>(o => { NavigateManagementOfChangeExecute(o, 0); })); }
        }
        public RelayCommand<BaseOverviewViewModel> NavigateMOCRequestForChange
        {
            get { return _navigateMOCRequestForChange ?? (_navigateMOCRequestForChange = new RelayCommand<BaseOverviewViewModel>(o => { NavigateManagementOfChangeExecute(o, 1); })); }
        }
        public RelayCommand<BaseOverviewViewModel> NavigateMOCFinalApproval
        {
            get { return _navigateMOCFinalApproval ?? (_navigateMOCFinalApproval = new RelayCommand<BaseOverviewViewModel>(o => { NavigateManagementOfChangeExecute(o, 2); })); }
        }

        /// <summary>
        /// This command binds to NavigateToCreateRequistionView, spelled as it appears. Renaming
        /// either side must keep this reference matching the method name.
        /// </summary>
        public RelayCommand NavigateToCreateRequisitionCommand
        {
            get { return _navigateToCreateRequisitionCommand ?? (_navigateToCreateRequisitionCommand = new RelayCommand(NavigateToCreateRequistionView)); }
        }

        /// <summary>
        /// The parameterless commands from here to NavigateWorkHistoryCommand each call a matching
        /// View method with no argument, so no parameter from the view reaches them.
        /// </summary>
        public RelayCommand NavigateToFreightOrderCommand
        {
            get { return _navigateToFreightOrderCommand ?? (_navigateToFreightOrderCommand = new RelayCommand(NavigateToFreightOrderView)); }
        }

        public RelayCommand NavigateToLogisticCommand
        {
            get { return _navigateToLogisticCommand ?? (_navigateToLogisticCommand = new RelayCommand(NavigateToLogisticView)); }
        }

        public RelayCommand NavigateToComparatorCommand
        {
            get { return _navigateToComparatorCommand ?? (_navigateToComparatorCommand = new RelayCommand(NavigateToComparatorView)); }
        }
        public RelayCommand NavigateWorkBasketCommand
        {
            get { return _navigateWorkBasketCommand ?? (_navigateWorkBasketCommand = new RelayCommand(NavigateToWorkBasketView)); }
        }
        public RelayCommand NavigateJobsCommand
        {
            get { return _navigateJobsCommand ?? (_navigateJobsCommand = new RelayCommand(NavigateToJobsView)); }
        }
        public RelayCommand NavigateComponentCounterCommand
        {
            get { return _navigateComponentCounterCommand ?? (_navigateComponentCounterCommand = new RelayCommand(NavigateToComponentCounterView)); }
        }
        public RelayCommand NavigateComponentCommand
        {
            get { return _navigateComponentCommand ?? (_navigateComponentCommand = new RelayCommand(NavigateToComponentView)); }
        }
        public RelayCommand NavigateSparesCommand
        {
            get { return _navigateSparesCommand ?? (_navigateSparesCommand = new RelayCommand(NavigateToSparesView)); }
        }
        /// <summary>
        /// NavigateComponentRotationCommand calls NavigateToComponentGroupView, not a method named
        /// after rotation.
        /// </summary>
        public RelayCommand NavigateComponentRotationCommand
        {
            get { return _navigateComponentRotationCommand ?? (_navigateComponentRotationCommand = new RelayCommand(NavigateToComponentGroupView)); }
        }
        public RelayCommand NavigateOrdersCommand
        {
            get { return _navigateOrdersCommand ?? (_navigateOrdersCommand = new RelayCommand(NavigateToOrdersView)); }
        }
        public RelayCommand NavigateWorkHistoryCommand
        {
            get { return _navigateWorkHistoryCommand ?? (_navigateWorkHistoryCommand = new RelayCommand(NavigateToWorkHistoryView)); }
        }

        /// <summary>
        /// This command calls NavigateToCreateHazOccReportView, a create view, unlike
        /// NavigateToHazOccModuleCommand, which opens the module.
        /// </summary>
        public RelayCommand NavigateToHazOccReportCommand
        {
            get { return _navigateToHazOccReportCommand ?? (_navigateToHazOccReportCommand = new RelayCommand(NavigateToCreateHazOccReportView)); }
        }

        /// <summary>
        /// This command calls NavigateControlOfWorkOverviewModule, whose name has no To prefix
        /// unlike most targets here.
        /// </summary>
        public RelayCommand NavigateToControlOfWorkModuleCommand
        {
            get { return _navigateToControlOfWorkModuleCommand ?? (_navigateToControlOfWorkModuleCommand = new RelayCommand(NavigateControlOfWorkOverviewModule)); }
        }

        public RelayCommand NavigateToHazOccModuleCommand
        {
            get { return _navigateToHazOccModuleCommand ?? (_navigateToHazOccModuleCommand = new RelayCommand(NavigateToHazOccModule)); }
        }

        public RelayCommand NavigateToCrewModuleCommand
        {
            get { return _navigateToCrewModuleCommand ?? (_navigateToCrewModuleCommand = new RelayCommand(NavigateToCrewModule)); }
        }
        public RelayCommand NavigateToPortAlertCommand
        {
            get { return _navigateToPortAlertCommand ?? (_navigateToPortAlertCommand = new RelayCommand(NavigateToPortAlert)); }
        }
        public RelayCommand NavigateToReplicationModuleCommand
        {
            get { return _navigateToReplicationModuleCommand ?? (_navigateToReplicationModuleCommand = new RelayCommand(NavigateToReplicationModule)); }
        }

        /// <summary>
        /// This parameterless command calls NavigateToVesselCostModule.
        /// </summary>
        public RelayCommand NavigateToVesselCostViewModuleCommand
        {
            get { return _navigateToVesselCostViewModuleCommand ?? (_navigateToVesselCostViewModuleCommand = new RelayCommand(NavigateToVesselCostModule)); }
        }

        /// <summary>
        /// The drills-and-campaign commands use expression-bodied lambdas to call
        /// NavigateToDrillsAndCampaign: NotPlanned 0, Due 1, Overdue 2 and Reschedule 3.
        /// </summary>
        public RelayCommand<object> NavigateToNotPlannedDrillsCampaignCommand
        {
            get { return _navigateToNotPlannedDrillsCampaignCommand ?? (_navigateToNotPlannedDrillsCampaignCommand = new RelayCommand<object>(obj => NavigateToDrillsAndCampaign(obj, 0))); }
        }

        public RelayCommand<object> NavigateToDueDrillsCampaignCommand
        {
            get { return _navigateToDueDrillsCampaignCommand ?? (_navigateToDueDrillsCampaignCommand = new RelayCommand<object>(obj => NavigateToDrillsAndCampaign(obj, 1))); }
        }

        public RelayCommand<object> NavigateToOverdueDrillsCampaignCommand
        {
            get { return _navigateToOverdueDrillsCampaignCommand ?? (_navigateToOverdueDrillsCampaignCommand = new RelayCommand<object>(obj => NavigateToDrillsAndCampaign(obj, 2))); }
        }

        public RelayCommand<object> NavigateToRescheduleDrillsCampaignCommand
        {
            get { return _navigateToRescheduleDrillsCampaignCommand ?? (_navigateToRescheduleDrillsCampaignCommand = new RelayCommand<object>(obj => NavigateToDrillsAndCampaign(obj, 3))); }
        }

        /// <summary>
        /// The property and its target both use the spelling Campign,
        /// NavigateDrillAndCampignModule. Bindings must match that spelling.
        /// </summary>
        public RelayCommand NavigateToDrillAndCampignModuleCommand
        {
            get { return _navigateToDrillAndCampignModuleCommand ?? (_navigateToDrillAndCampignModuleCommand = new RelayCommand(NavigateDrillAndCampignModule)); }
        }

        public RelayCommand NavigateToVesselListingModuleCommand
        {
            get { return _navigateToVesselListingModuleCommand ?? (_navigateToVesselListingModuleCommand = new RelayCommand(NavigateToVesselListingModule)); }
        }

        public RelayCommand NavigateToDefectsModuleCommand
        {
            get { return _navigateToDefectsModuleCommand ?? (_navigateToDefectsModuleCommand = new RelayCommand(NavigateToDefectsModule)); }
        }

        public RelayCommand NavigateToInspectionManagerModuleCommand
        {
            get { return _navigateToInspectionManagerModuleCommand ?? (_navigateToInspectionManagerModuleCommand = new RelayCommand(NavigateToInspectionManagerModule)); }
        }

        public RelayCommand NavigateToPlannedMaintenanceModuleCommand
        {
            get { return _navigateToPlannedMaintenanceModuleCommand ?? (_navigateToPlannedMaintenanceModuleCommand = new RelayCommand(NavigateToPlannedMaintenanceModule)); }
        }
        
        public RelayCommand NavigateToCriticalSparesModuleCommand
        {
            get { return _navigateToCriticalSparesModuleCommand ?? (_navigateToCriticalSparesModuleCommand = new RelayCommand(NavigateToCriticalSparesModule)); }
        }

        /// <summary>
        /// The critical-spares commands are declared out of numeric order: NotOrdered 3, All 2,
        /// BelowMin 0 and Ordered 1. Check the literal, not the position, when changing one.
        /// </summary>
        public RelayCommand<object> NavigateToNotOrderedSparesCommand
        {
            get { return _navigateToNotOrderedSparesCommand ?? (_navigateToNotOrderedSparesCommand = new RelayCommand<object>(obj => NavigateToCriticalSpares(obj, 3))); }
        }

        public RelayCommand<object> NavigateToAllCriticalSparesCommand
        {
            get { return _navigateToAllCriticalSparesCommand ?? (_navigateToAllCriticalSparesCommand = new RelayCommand<object>(obj => NavigateToCriticalSpares(obj, 2))); }
        }

        public RelayCommand<object> NavigateToBelowMinCriticalSparesCommand
        {
            get { return _navigateToBelowMinCriticalSparesCommand ?? (_navigateToBelowMinCriticalSparesCommand = new RelayCommand<object>(obj => NavigateToCriticalSpares(obj, 0))); }
        }

        public RelayCommand<object> NavigateToOrderedSparesCommand
        {
            get { return _navigateToOrderedSparesCommand ?? (_navigateToOrderedSparesCommand = new RelayCommand<object>(obj => NavigateToCriticalSpares(obj, 1))); }
        }
        
        /// <summary>
        /// This command is the only caller here of NavigatePortCallAcknowledgement. It passes the
        /// typed item and 0.
        /// </summary>
        public RelayCommand<BaseOverviewViewModel> NavigatePortCallAlertAcknowledgement
        {
            get { return _navigatePortCallAlertAcknowledgement ?? (_navigatePortCallAlertAcknowledgement = new RelayCommand<BaseOverviewViewModel>(o => { NavigatePortCallAcknowledgement(o, 0); })); }
        }
        #endregion
    }
}
