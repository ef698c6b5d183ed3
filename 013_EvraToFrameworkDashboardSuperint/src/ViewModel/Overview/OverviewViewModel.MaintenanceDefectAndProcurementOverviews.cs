/*
 * Turns dashboard summary data into lists of card view models and assigns them to the Selected*
 * properties the overview tiles bind to. GetActivitiesOverview, GetMaintenanceOverview and
 * GetDefectsOverview are synchronous and only read summary fields that are already held on the
 * view model. GetHazOcsOverview, GetProcurementOverview and GetCriticalSparesCount fetch their
 * data from SuperintendentDashboardService, each passing the type id, the three management flags
 * and _selectedId. When a summary is missing, the hazardous-occurrence and activity-family
 * builders still emit the same titled cards, but with null counts. The async methods wrap their
 * service calls in AddIsBusy/RemoveIsBusy, and GetSentinelScoresCount chains GetCurrentUser and a
 * cancellable Sentinel API call before it recomputes statistics.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    using System;
    using EvraTo.DataServices.Shared.Enumerations;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
    using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
    using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
    using EvraTo.Contracts.Enums.Activities;
    using DataServices.Shared.Contracts.Common;
    using Microsoft.Practices.Prism.PubSubEvents;
    using Shared.ViewModels;

    internal partial class OverviewViewModel : TileViewModel
    {
        #region Methods

        /// <summary>
        /// Gets the activities overview.
        /// </summary>
        private void GetActivitiesOverview()
        {
            // Cards from both summaries go into one list, and that list is sorted once at the end,
            // so the order of the Add calls does not decide the order on screen.
            var activityCollection = new List<OverviewActivityViewModel>();
            // When the summary is null, the else branch still adds an "Insp. Finding" card, so the
            // tile keeps the same set of rows whether or not data has arrived.
            if (_activitiesInsFindCertSummary != null)
            {
                // The item id is the enum's key value narrowed to a short by Convert.ToInt16,
                // which throws OverflowException if that value falls outside the Int16 range.
                // NeverDone is not assigned on this card.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.InsFind)))
                {
                    Title = "Insp. Finding",
                    Due = _activitiesInsFindCertSummary.DueInspectionFinding,
                    Rescheduled = _activitiesInsFindCertSummary.RescheduledInspectionFinding,
                    Overdue = _activitiesInsFindCertSummary.OverdueInspectionFinding,
                    ForApproval = _activitiesInsFindCertSummary.ForApprovalInspectionFinding,
                    IsNavigationAllowed = true,
                    SortOrder = 6,
                });
            }
            else
            {

                // Placeholder card. Its counts are set to null and navigation is switched off, so
                // a row with no data cannot be opened. Due is not assigned, so it keeps whatever
                // the constructor gives it.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.InsFind)))
                {
                    Title = "Insp. Finding",
                    Rescheduled = null,
                    Overdue = null,
                    ForApproval = null,
                    NeverDone = null,
                    IsNavigationAllowed = false,
                    SortOrder = 6,
                });
            }

            // A single summary object feeds five cards: Insp./Audit, VIR, Cyber Security,
            // Engineering Audit and Coc. If it is null, all five fall back to placeholders
            // together.
            if (_activitiesInsVirCySecLivEngCertSummary != null)
            {
                // SortOrder 3 puts this card first among the activity cards, ahead of VIR (4) and
                // Insp. Finding (6), even though those are added to the list in a different order.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.InspAudit)))
                {
                    Title = "Insp./Audit",
                    Due = _activitiesInsVirCySecLivEngCertSummary.DueInspection,
                    Rescheduled = _activitiesInsVirCySecLivEngCertSummary.RescheduledInspection,
                    Overdue = _activitiesInsVirCySecLivEngCertSummary.OverdueInspection,
                    ForApproval = _activitiesInsVirCySecLivEngCertSummary.ForApprovalInspection,
                    NeverDone = _activitiesInsVirCySecLivEngCertSummary.NeverDoneInspection,
                    IsNavigationAllowed = true,
                    SortOrder = 3
                });

                // Rescheduled is never assigned on the VIR card, in either branch.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.Vir)))
                {
                    Title = "VIR",
                    Due = _activitiesInsVirCySecLivEngCertSummary.DueVirInspection,
                    Overdue = _activitiesInsVirCySecLivEngCertSummary.OverdueVirInspection,
                    ForApproval = _activitiesInsVirCySecLivEngCertSummary.ForApprovalVirInspection,
                    NeverDone = _activitiesInsVirCySecLivEngCertSummary.NeverDoneVirInspection,
                    IsNavigationAllowed = true,
                    SortOrder = 4
                });

                // SortOrder 14, 15 and 16 place Cyber Security, Engineering Audit and Coc after
                // every lower-numbered card. The Rescheduled value here comes from fields spelled
                // Reschedule rather than Rescheduled.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.CyberSecurity)))
                {
                    Title = "Cyber Security",
                    Due = _activitiesInsVirCySecLivEngCertSummary.DueCyberSecurityInspection,
                    Rescheduled = _activitiesInsVirCySecLivEngCertSummary.RescheduleCyberSecurityInspection,
                    Overdue = _activitiesInsVirCySecLivEngCertSummary.OverdueCyberSecurityInspection,
                    ForApproval = _activitiesInsVirCySecLivEngCertSummary.ForApprovalCyberSecurityInspection,
                    NeverDone = _activitiesInsVirCySecLivEngCertSummary.NeverDoneCyberSecurityInspection,
                    IsNavigationAllowed = true,
                    SortOrder = 14
                });

                // NeverDone reads a field whose name spells out Engineering, while the other four
                // counts read the LiveEngg-named fields.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.EngineeringAudit)))
                {
                    Title = "Engineering Audit",
                    Due = _activitiesInsVirCySecLivEngCertSummary.DueLiveEnggAuditInspection,
                    Rescheduled = _activitiesInsVirCySecLivEngCertSummary.RescheduleLiveEnggAuditInspection,
                    Overdue = _activitiesInsVirCySecLivEngCertSummary.OverdueLiveEnggAuditInspection,
                    ForApproval = _activitiesInsVirCySecLivEngCertSummary.ForApprovalLiveEnggAuditInspection,
                    NeverDone = _activitiesInsVirCySecLivEngCertSummary.NeverDoneLiveEngineeringInspection,
                    IsNavigationAllowed = true,
                    SortOrder = 15
                });

                // Coc is the last card added and also has the highest SortOrder, so it ends up at
                // the bottom of the tile.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.Coc)))
                {
                    Title = "Coc",
                    Due = _activitiesInsVirCySecLivEngCertSummary.DueCocInspection,
                    Rescheduled = _activitiesInsVirCySecLivEngCertSummary.RescheduleCocInspection,
                    Overdue = _activitiesInsVirCySecLivEngCertSummary.OverdueCocInspection,
                    ForApproval = _activitiesInsVirCySecLivEngCertSummary.ForApprovalCocInspection,
                    NeverDone = _activitiesInsVirCySecLivEngCertSummary.NeverDoneCocInspection,
                    IsNavigationAllowed = true,
                    SortOrder = 16
                });
            }
            else
            {
                // Each placeholder keeps the same enum id, title and SortOrder as its live
                // counterpart, so the sorted order does not change when data is missing.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.InspAudit)))
                {
                    Title = "Insp./Audit",
                    Rescheduled = null,
                    Overdue = null,
                    ForApproval = null,
                    NeverDone = null,
                    IsNavigationAllowed = false,
                    SortOrder = 3
                });
                // The VIR placeholder leaves Due and Rescheduled unassigned, matching the live VIR
                // card, which has no Rescheduled value.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.Vir)))
                {
                    Title = "VIR",
                    Overdue = null,
                    ForApproval = null,
                    NeverDone = null,
                    IsNavigationAllowed = false,
                    SortOrder = 4
                });
                // Placeholder cards for Cyber Security, Engineering Audit and Coc carry the same
                // SortOrder values as the populated cards: 14, 15 and 16.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.CyberSecurity)))
                {
                    Title = "Cyber Security",
                    Rescheduled = null,
                    Overdue = null,
                    ForApproval = null,
                    NeverDone = null,
                    IsNavigationAllowed = false,
                    SortOrder = 14
                });
                // Navigation is disabled here, as on the other placeholders, so a tile row without
                // counts cannot be opened.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.EngineeringAudit)))
                {
                    Title = "Engineering Audit",
                    Rescheduled = null,
                    Overdue = null,
                    ForApproval = null,
                    NeverDone = null,
                    IsNavigationAllowed = false,
                    SortOrder = 15
                });

                // With both summaries null, this is the sixth and last placeholder added before
                // sorting.
                activityCollection.Add(new OverviewActivityViewModel("ActivitiesContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.Coc)))
                {
                    Title = "Coc",
                    Rescheduled = null,
                    Overdue = null,
                    ForApproval = null,
                    NeverDone = null,
                    IsNavigationAllowed = false,
                    SortOrder = 16
                });
            }
            // OrderBy is a stable sort on SortOrder. With both summaries present the result is
            // Insp./Audit (3), VIR (4), Insp. Finding (6), Cyber Security (14), Engineering Audit
            // (15), Coc (16). ToList materialises the sequence before it is assigned.
            SelectedActivities = activityCollection.OrderBy(x => x.SortOrder).ToList();
        }

        /// <summary>
        /// Gets the maintenance overview.
        /// </summary>
        private void GetMaintenanceOverview()
        {
            // Maintenance cards use the plain ids 0 and 1 rather than enum key values, and the
            // list is not sorted, so the insertion order is the display order.
            var maintenanceCollection = new List<OverviewMaintenanceViewModel>();
            // The same summary object supplies both the general and the critical maintenance
            // counts, including the PlannedFor values.
            if (_activitiesMaintenancePMSCertSummary != null)
            {
                // Id 0 is the general Maintenance card. Every count, including PlannedFor, comes
                // from the matching field on the summary.
                maintenanceCollection.Add(new OverviewMaintenanceViewModel("MaintenanceContentKey", 0)
                {
                    Title = "Maintenance",
                    Due = _activitiesMaintenancePMSCertSummary.DueMaintenance,
                    Rescheduled = _activitiesMaintenancePMSCertSummary.RescheduledMaintenance,
                    Overdue = _activitiesMaintenancePMSCertSummary.OverdueMaintenance,
                    ForApproval = _activitiesMaintenancePMSCertSummary.ForApprovalMaintenance,
                    PlannedFor = _activitiesMaintenancePMSCertSummary.PlannedForMaintenance,
                });
                // Id 1 holds the critical-maintenance counts and sits second because it is added
                // second.
                maintenanceCollection.Add(new OverviewMaintenanceViewModel("MaintenanceContentKey", 1)
                {
                    Title = "Critical Maint.",
                    Due = _activitiesMaintenancePMSCertSummary.DueCriticalMaintenance,
                    Rescheduled = _activitiesMaintenancePMSCertSummary.RescheduledCriticalMaintenance,
                    Overdue = _activitiesMaintenancePMSCertSummary.OverdueCriticalMaintenance,
                    ForApproval = _activitiesMaintenancePMSCertSummary.ForApprovalCriticalMaintenance,
                    PlannedFor = _activitiesMaintenancePMSCertSummary.PlannedForCriticalMaintenance,
                });
            }
            else
            {
                // The else branch replaces the empty list with a fresh two-item list. Due and
                // PlannedFor are not assigned there, so they keep the constructor's values.
                maintenanceCollection = new List<OverviewMaintenanceViewModel>()
                {
                    new OverviewMaintenanceViewModel("MaintenanceContentKey", 0)
                    {
                        Title = "Maintenance",
                        Rescheduled = null,
                        Overdue = null,
                        ForApproval = null
                    },
                    new OverviewMaintenanceViewModel("MaintenanceContentKey", 1)
                    {
                        Title = "Critical Maint.",
                        Rescheduled = null,
                        Overdue = null,
                        ForApproval = null
                    }
                };
            }
            // The list is assigned as built, with no sorting, unlike the activities list.
            SelectedMaintenance = maintenanceCollection;
        }
        /// <summary>
        /// Gets the defects overview.
        /// </summary>
        private void GetDefectsOverview()
        {
            // The defect rows mix ids taken from OverviewActivityType key values with the literal
            // ids 16, 17, 18 and 19. The list is not sorted, so the Add order is the display
            // order.
            var defectCollection = new List<OverviewDefectsViewModel>();
            // If the defect summary is null, all seven rows are still added, with null counts.
            if (_activitiesDefectSummary != null)
            {
                // The summary's ForApproval counts are shown as PendingClosureCount, and its
                // NewCreated counts as NewCount.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.Defect)))
                {
                    Title = "Defect",
                    DueCount = _activitiesDefectSummary.DueDefect,
                    RescheduleCount = _activitiesDefectSummary.RescheduledDefect,
                    OverdueCount = _activitiesDefectSummary.OverdueDefect,
                    PendingClosureCount = _activitiesDefectSummary.ForApprovalDefect,
                    NewCount = _activitiesDefectSummary.NewCreatedDefect
                });
                // Same shape as the Defect row, but every count comes from the critical-defect
                // fields.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.CriticalDefect)))
                {
                    Title = "Critical Defect",
                    DueCount = _activitiesDefectSummary.DueCriticalDefect,
                    RescheduleCount = _activitiesDefectSummary.RescheduledCriticalDefect,
                    OverdueCount = _activitiesDefectSummary.OverdueCriticalDefect,
                    PendingClosureCount = _activitiesDefectSummary.ForApprovalCriticalDefect,
                    NewCount = _activitiesDefectSummary.NewCreatedCriticalDefect
                });
                // The id is the literal 16, not an enum lookup. All five counts come from the
                // Below4VOI fields.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", 16)
                {
                    Title = "VOI < 4",
                    OverdueCount = _activitiesDefectSummary.OverdueBelow4VOIDefect,
                    DueCount = _activitiesDefectSummary.DueBelow4VOIDefect,
                    PendingClosureCount = _activitiesDefectSummary.ForApprovalBelow4VOIDefect,
                    RescheduleCount = _activitiesDefectSummary.RescheduledBelow4VOIDefect,
                    NewCount = _activitiesDefectSummary.NewCreatedBelow4VOIDefect
                });
                // Only OverdueCount is set from the summary and DueCount is set to null
                // explicitly. Reschedule, pending-closure and new counts keep the constructor's
                // values.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.InProgressFlagByCoc)))
                {
                    Title = "Awaiting CoC Action",
                    OverdueCount = _activitiesDefectSummary.OverdueCocAwaitingDefect,
                    DueCount = null
                });
                // Literal id 17. All five counts come from the CocApproved fields of the summary.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", 17)
                {
                    Title = "CoC Issued",
                    OverdueCount = _activitiesDefectSummary.OverdueCocApprovedDefect,
                    DueCount = _activitiesDefectSummary.DueCocApprovedDefect,
                    PendingClosureCount = _activitiesDefectSummary.ForApprovalCocApprovedDefect,
                    RescheduleCount = _activitiesDefectSummary.RescheduledCocApprovedDefect,
                    NewCount = _activitiesDefectSummary.NewCreatedCocApprovedDefect
                });
                // Literal id 18, filled from the AwaitingFlag fields.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", 18)
                {
                    Title = "Awaiting Flag Action",
                    OverdueCount = _activitiesDefectSummary.OverdueAwaitingFlagDefect,
                    DueCount = _activitiesDefectSummary.DueAwaitingFlagDefect,
                    PendingClosureCount = _activitiesDefectSummary.ForApprovalAwaitingFlagDefect,
                    RescheduleCount = _activitiesDefectSummary.RescheduledAwaitingFlagDefect,
                    NewCount = _activitiesDefectSummary.NewCreatedAwaitingFlagDefect
                });
                // Literal id 19, filled from the FlagIssued fields. This is the last defect row.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", 19)
                {
                    Title = "Flag Disp Issued",
                    OverdueCount = _activitiesDefectSummary.OverdueFlagIssuedDefect,
                    DueCount = _activitiesDefectSummary.DueFlagIssuedDefect,
                    PendingClosureCount = _activitiesDefectSummary.ForApprovalFlagIssuedDefect,
                    RescheduleCount = _activitiesDefectSummary.RescheduledFlagIssuedDefect,
                    NewCount = _activitiesDefectSummary.NewCreatedFlagIssuedDefect
                });
            }
            else
            {
                // In the placeholder Defect row DueCount is not assigned, while the other four
                // counts are nulled.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.Defect)))
                {
                    Title = "Defect",
                    RescheduleCount = null,
                    OverdueCount = null,
                    PendingClosureCount = null,
                    NewCount = null
                });
                // The Critical Defect placeholder follows the same pattern, with DueCount left at
                // its default.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.CriticalDefect)))
                {
                    Title = "Critical Defect",
                    RescheduleCount = null,
                    OverdueCount = null,
                    PendingClosureCount = null,
                    NewCount = null
                });
                // The VOI < 4 placeholder nulls DueCount but leaves NewCount unassigned, which is
                // the reverse of the rows around it.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", 16)
                {
                    Title = "VOI < 4",
                    OverdueCount = null,
                    DueCount = null,
                    PendingClosureCount = null,
                    RescheduleCount = null
                });
                // This placeholder nulls the reschedule, pending-closure and new counts even
                // though the populated row never sets them.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", Convert.ToInt16(EnumsHelper.GetKeyValue(OverviewActivityType.InProgressFlagByCoc)))
                {
                    Title = "Awaiting CoC Action",
                    RescheduleCount = null,
                    OverdueCount = null,
                    PendingClosureCount = null,
                    NewCount = null
                });
                // The literal ids 17, 18 and 19 match those of the populated rows, so ids do not
                // change between the two branches.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", 17)
                {
                    Title = "CoC Issued",
                    OverdueCount = null,
                    DueCount = null,
                    PendingClosureCount = null,
                    RescheduleCount = null,
                    NewCount = null
                });
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", 18)
                {
                    Title = "Awaiting Flag Action",
                    OverdueCount = null,
                    DueCount = null,
                    PendingClosureCount = null,
                    RescheduleCount = null,
                    NewCount = null
                });
                // Last placeholder row. All five counts are null.
                defectCollection.Add(new OverviewDefectsViewModel("DefectsContentKey", 19)
                {
                    Title = "Flag Disp Issued",
                    OverdueCount = null,
                    DueCount = null,
                    PendingClosureCount = null,
                    RescheduleCount = null,
                    NewCount = null
                });
            }
            // The defect list is assigned without sorting.
            SelectedDefects = defectCollection;
        }

        /// <summary>
        /// Gets the haz ocs overview.
        /// </summary>
        private async Task GetHazOcsOverview()
        {
            // Every call marks the view model busy, and the finally block below clears that mark
            // whatever the outcome of the service call.
            AddIsBusy();

            // The type id, together with the three management flags and _selectedId, shapes the
            // query. The same inputs are used by the procurement and critical-spares calls.
            var typeId = GetTypeIdInput();
            // Clearing the field before the call means a cancelled request leaves it null, so the
            // placeholder branch runs instead of showing the previous selection's counts.
            _hazOccsData = null;

            // Only OperationCanceledException is caught here. Any other exception leaves the
            // method after RemoveIsBusy runs, and SelectedHazOccs is then not reassigned.
            try
            {
                _hazOccsData = await VMService.DataService.SuperintendentDashboardService.GetHazOcsSummaryForMinViewNew(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The two branches build the same four titled rows with ids 0 to 3. Only the counts
            // differ.
            if (_hazOccsData != null)
            {
                // Only the Unsafe Act row carries a MobileObservations count. The other three rows
                // set it to null explicitly.
                var hazOccsCollection = new List<OverviewHazOccViewModel>()
                {
                    new OverviewHazOccViewModel("HazardousOccurrencesContentKey", 0)
                    {
                        Title = "Unsafe Act",
                        New =  _hazOccsData.ObservationNew,
                        Open = _hazOccsData.ObservationOpen,
                        Closed = _hazOccsData.ObservationClosed,
                        MobileObservations = _hazOccsData.MobileObservationNew
                    },
                    new OverviewHazOccViewModel("HazardousOccurrencesContentKey", 1)
                    {
                        Title = "Near Miss",
                        New =  _hazOccsData.NearMissNew,
                        Open = _hazOccsData.NearMissOpen,
                        Closed = _hazOccsData.NearMissClosed,
                        MobileObservations = null
                    },
                    new OverviewHazOccViewModel("HazardousOccurrencesContentKey", 2)
                    {
                        Title = "Accident",
                        New =  _hazOccsData.AccidentNew,
                        Open = _hazOccsData.AccidentOpen,
                        Closed = _hazOccsData.AccidentClosed,
                        MobileObservations = null
                    },
                    new OverviewHazOccViewModel("HazardousOccurrencesContentKey", 3)
                    {
                        Title = "Incident",
                        New =  _hazOccsData.IncidentNew,
                        Open = _hazOccsData.IncidentOpen,
                        Closed = _hazOccsData.IncidentClosed,
                        MobileObservations = null
                    }
                };
                // The list replaces SelectedHazOccs as a whole rather than updating the existing
                // rows.
                SelectedHazOccs = hazOccsCollection;
            }
            else
            {
                // Reached when the service returned null or the call was cancelled. All four rows
                // show null counts.
                var hazOccsCollection = new List<OverviewHazOccViewModel>()
                {
                    new OverviewHazOccViewModel("HazardousOccurrencesContentKey", 0)
                    {
                        Title = "Unsafe Act",
                        New =  null,
                        Open = null,
                        Closed = null,
                        MobileObservations = null
                    },
                    new OverviewHazOccViewModel("HazardousOccurrencesContentKey", 1)
                    {
                        Title = "Near Miss",
                        New =  null,
                        Open = null,
                        Closed = null,
                        MobileObservations = null
                    },
                    new OverviewHazOccViewModel("HazardousOccurrencesContentKey", 2)
                    {
                        Title = "Accident",
                        New =  null,
                        Open = null,
                        Closed = null,
                        MobileObservations = null
                    },
                    new OverviewHazOccViewModel("HazardousOccurrencesContentKey", 3)
                    {
                        Title = "Incident",
                        New =  null,
                        Open = null,
                        Closed = null,
                        MobileObservations = null
                    }
                };
                // Assigned in the same way as the populated list, so the tile always receives four
                // rows after a call completes or is cancelled.
                SelectedHazOccs = hazOccsCollection;
            }
        }

        /// <summary>
        /// Gets the procurement overview.
        /// </summary>
        private async Task GetProcurementOverview()
        {
            // The type id is read before the equipment-categories call is awaited.
            var typeId = GetTypeIdInput();

            // This await finishes before _sumOfAllEquipmentCategories is read for the Critical
            // Systems card below. It also runs before AddIsBusy.
            await GetEquipmentCategoriesTotalCount();

            // The busy mark covers only the procurement count request and the building of the
            // list.
            AddIsBusy();

            // Any exception is caught here and discarded. In that case neither
            // _procurementOrderStatusData nor SelectedProcurements changes, and both keep their
            // earlier values.
            try
            {
                var result =
                    await VMService.DataService.SuperintendentDashboardService.GetProcurementOverviewCountSummary(
                        typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);

                // Unlike the other builders, a null result gives counts of 0 rather than null,
                // because every field is read with ?. and then ?? 0. Nulls appear only in columns
                // that a given row does not use.
                var procurementCollection = new List<OverviewProcurementViewModel>()
                {
                    new OverviewProcurementViewModel("ProcurementAndBudgetContentKey", 0)
                    {
                        // Requisition uses only Normal and Urgent. Approved, senior-manager and
                        // accrual columns are null for this row.
                        Title = "Requisition",
                        Normal = result?.RequisitionNormal ?? 0,
                        Urgent = result?.RequisitionUrgent ?? 0,
                        Approved = null,
                        SeniorManagerAuthorise = null,
                        AccrualAdjustedPending = null
                    },
                    new OverviewProcurementViewModel("ProcurementAndBudgetContentKey", 1)
                    {
                        Title = "Enquiry",
                        Normal = result?.EnquiryNormal ?? 0,
                        Urgent = result?.EnquiryUrgent ?? 0,
                        Approved = result?.EnquiryApproval ?? 0,
                        SeniorManagerAuthorise = null,
                        AccrualAdjustedPending = null
                    },
                    new OverviewProcurementViewModel("ProcurementAndBudgetContentKey", 2)
                    {
                        Title = "Authorised Enq",
                        Normal = result?.AuthoriseEnquiryNormal ?? 0,
                        Urgent = result?.AuthoriseEnquiryUrgent ?? 0,
                        Approved = result?.AuthoriseEnquiryApproval ?? 0,
                        SeniorManagerAuthorise = result?.AuthoriseSeniorApproval ?? 0,
                        AccrualAdjustedPending = null
                    },
                    new OverviewProcurementViewModel("ProcurementAndBudgetContentKey", 3)
                    {
                        Title = "Purchase Order",
                        Urgent = result?.PurchaseOrderUrgent ?? 0,
                        Normal = result?.PurchaseOrderNormal ?? 0,
                        Approved = null,
                        SeniorManagerAuthorise = null,
                        AccrualAdjustedPending = result?.PurchaseOrderAccrualAdjusted ?? 0
                    },
                    new OverviewProcurementViewModel("EquipmentCategoriesContentKey", 0)
                    {
                        Title = "Critical Systems",
                        Urgent = null,
                        Normal = _sumOfAllEquipmentCategories,
                        Approved = null,
                        SeniorManagerAuthorise = null,
                        AccrualAdjustedPending = null
                    }
                };

                // The raw result is kept alongside the cards, and it is stored only when list
                // building has succeeded.
                _procurementOrderStatusData = result;
                SelectedProcurements = procurementCollection; 
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetCriticalSparesCount()
        {
            // Follows the same pattern as the procurement method: fetch a summary, map it into a
            // single-item list, swallow any exception, and always clear the busy mark.
            var typeId = GetTypeIdInput();

            AddIsBusy();

            try
            {
                var result =
                    await VMService.DataService.SuperintendentDashboardService.GetCriticalSparesCountSummary(
                        typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);

                // Only one card is created. A null result gives 0 for all four counts.
                var criticalSpareCollection = new List<OverviewCriticalSparesViewModel>()
                {
                    new OverviewCriticalSparesViewModel("CriticalSparesContentKey", 0)
                    {
                        TotalCriticalSparesCount = result?.TotalCriticalSparesCount ?? 0,
                        TechnicalCriticalMinCount = result?.TechnicalCriticalMinCount ?? 0,
                        TotalOrderedSpares = result?.TotalOrderedSpares ?? 0,
                        TotelveVanrderedSpares = result?.TotelveVanrderedSpares ?? 0
                    }
                };

                // Not reached if the service call throws, so the previous SelectedCriticalSpares
                // stays in place.
                SelectedCriticalSpares = criticalSpareCollection;
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Stores the session user in _user. A cancelled lookup leaves _user as it was before the
        /// call, and other exceptions propagate to the caller after RemoveIsBusy.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();

            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Builds a Sentinel request from the type id, the menu item type and the current user,
        /// calls the Sentinel API with a fresh cancellation token, and then rebuilds the vessel
        /// health list and its statistics.
        /// </summary>
        private async Task GetSentinelScoresCount()
        {
            var typeId = GetTypeIdInput();
            var menuItemType = GetMenuItemType();
            // GetSelectedVOIVesselDefects is awaited to completion before the busy mark is added
            // and the user is loaded.
            await GetSelectedVOIVesselDefects();

            SentinelDashboardDetailResponse response = null;
            SentinelDashboardDetailRequest request = null;
            // The busy mark added here is cleared only in the finally block after the Sentinel
            // call. GetCurrentUser adds and clears its own mark inside that window.
            AddIsBusy();
            await GetCurrentUser();
            // Request selection: without a user no request is made. Type id 1 sends VesselId. Menu
            // types F, O, U and C send FleetId and the menu type. R sends only the menu type. Any
            // other menu type leaves request null, so the API is skipped.
            if (_user == null)
                request = null;
            else if (typeId == 1)
                request = new SentinelDashboardDetailRequest
                {
                    UserId = _user.UserId,
                    VesselId = _selectedId
                }
            ;
            else if (menuItemType == "F" || menuItemType == "O" || menuItemType == "U" || menuItemType == "C")
                request = new SentinelDashboardDetailRequest
                {
                    UserId = _user.UserId,
                    FleetId = _selectedId,
                    MenuType = menuItemType,
                };
            else if (menuItemType == "R")
                request = new SentinelDashboardDetailRequest
                {
                    UserId = _user.UserId,
                    MenuType = menuItemType,
                };

            // The previous token is released before a new one is created, and only the new token
            // goes to the API call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Exceptions from the API call are discarded, so response stays null and the vessel
            // list below is left unchanged.
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.SSSentinelAPI.GetSentinelDashboardDetail(request, token);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Both the response and its VesselDetail must be non-null. Otherwise
            // _allVesselHealthDetails and the statistics keep their previous values.
            if (response != null && response.VesselDetail != null)
            {
                // Each vessel detail is wrapped with the current NavigationContext, and the whole
                // list is replaced rather than merged.
                _allVesselHealthDetails =
                    new List<SentinelDashboardVesselDetailViewModel>(response.VesselDetail.Select(x =>
                        new SentinelDashboardVesselDetailViewModel(x, NavigationContext)));
                // Statistics are recalculated only after the new vessel list has been assigned,
                // and they receive the same type id that chose the request.
                CalculateSentinelStatistics(typeId);
            }
        }

        #endregion Methods
    }
}
