/*
 * Loads a vessel dashboard's certificate and planned-maintenance figures into bindable properties,
 * and turns clicks on dashboard tiles into navigation to the certificate or work-planning modules.
 * Each loader awaits one data-service call and catches only OperationCanceledException, so any
 * other exception reaches the caller. A cancelled call leaves its result null. GetCertSummaryStats
 * then shows an empty collection, while the other two loaders keep their earlier property value.
 * The two loaders that call AddIsBusy release it in a finally block. GetCertificateSummaryData is
 * the action of the certificate summary block, and both navigation handlers filter by the vessel
 * in _vesselId while the clicked tile's Type picks the range or statuses.
 */
namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using EvraTo.Framework.Common.Model.Marine.CertificateManager;
    using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Homepage.ViewModel.Data;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.ModuleNavigation.Certificates;
    using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
    using EvraTo.DataServices.Shared.Enumerations.Common;

    /// <summary>
    /// VesselHomePageViewModel
    /// </summary>
    public partial class VesselHomePageViewModel
    {
        /// <summary>
        /// Rebuilds the certificate summary list for _selectedVessel and a default summary block
        /// whose tiles show the five certificate count properties; clicks on that block go to
        /// GetCertificateSummaryData. Unlike the other loaders it does not touch the busy counter.
        /// </summary>
        private async Task GetCertSummaryStats(CancellationToken cancelToken)
        {
            // Starting at null lets a cancelled request fall through to the empty-collection
            // branch below instead of leaving the variable unassigned.
            List<VesselCertificateSummaryStatResponse> certificateStatistics = null;
            try
            {
                // This call is keyed by the _selectedVessel object, while the other loaders in
                // this class pass _vesselId.
                certificateStatistics = await VMService.DataService.SSMarineAPI.GetVesCertSummaryStats(_selectedVessel, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            // A null result (cancelled) and an empty list are treated alike; both end in an empty
            // collection.
            if (certificateStatistics != null && certificateStatistics.Any())
            {
                // Each response is wrapped in a view model that shares this page's
                // NavigationContext; ToList runs the projection once, before the collection is
                // built.
                CertificateSummaryStatistics = new SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel>(certificateStatistics.Select(x => new VesselCertificateSummaryStatResponseViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                // The collection is replaced even when nothing came back, so statistics from a
                // previous vessel or load are not left on screen.
                CertificateSummaryStatistics = new SpecialisedObservableCollection<VesselCertificateSummaryStatResponseViewModel>();
            }

            // Creating Default Block
            CertificateSummaryStat = new VesselCertificateSummaryStatResponseViewModel(NavigationContext)
            {
                ActionCommandMethod = GetCertificateSummaryData,
            };

            // The default block's tiles take the values the five count properties hold at this
            // moment; they are set here after the collection above has been replaced.
            CertificateSummaryStat.OverDueCertificate.ValueData = OverDueCertificateCount;
            CertificateSummaryStat.ExpiringInThirtyDaysCertificate.ValueData = ExpiringInThirtyDaysCertificateCount;
            CertificateSummaryStat.WithinSurveyRangeCertificate.ValueData = WithinSurveyRangeCertificateCount;
            CertificateSummaryStat.UnSyncedCertificate.ValueData = UnSyncedCertificateCount;
            CertificateSummaryStat.TotalCertificate.ValueData = TotalCertificateCount;


            // Raise all
            RaisePropertyChanged(() => TotalCertificateCount);
            RaisePropertyChanged(() => OverDueCertificateCount);
            RaisePropertyChanged(() => ExpiringInThirtyDaysCertificateCount);
            RaisePropertyChanged(() => WithinSurveyRangeCertificateCount);
            RaisePropertyChanged(() => UnSyncedCertificateCount);
        }

        /// <summary>
        /// Loads the certificate count breakdown for _vesselId and wraps it in a new
        /// CertificateDashboardCountCollectionViewModel bound to Certificates.
        /// </summary>
        private async Task GetVesselDashboardCertificateStats(CancellationToken token)
        {
            CertificateDashboardDetailResponse certificates = null;
            // The busy marker is added before the request, and the finally block removes it
            // whether the call succeeds, is cancelled or throws, so the add and remove calls stay
            // balanced.
            AddIsBusy();
            try
            {
                certificates = await VMService.DataService.VesselServiceCoreAPI.GetVesselDashboardCertificateStats(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // When the call was cancelled, Certificates keeps its previous instance rather than
            // being cleared.
            if (certificates != null)
            {
                Certificates = new CertificateDashboardCountCollectionViewModel(NavigationContext) { Certificate = certificates, SelectedVessel = _selectedVessel };
                // Refresh runs after the initializer has set both Certificate and SelectedVessel,
                // so it works on the new data for the current vessel.
                Certificates.Refresh();
            }
        }

        /// <summary>
        /// Loads the current calendar month's planned-maintenance summary for _vesselId, replaces
        /// PlannedMaintenance, and rebuilds the two work-order division lists the graphs use.
        /// </summary>
        private async Task GetVesDashboardPMSDetail()
        {
            AddIsBusy();
            // Shared Cancellation
            ReleaseCurrentCancelationToken();
            // The token comes from the shared cancellation pair: the current token is released
            // first, then a new one is created and passed to the request below.
            var cancelToken = CreateCurrentCancelationToken();
            PlannedMaintenance plannedMaintenancelDetail = null;
            // fromDate is midnight on day 1 of the current month.
            var fromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // toDate starts at 23:59:59 on day 1, moves one month forward and one day back, giving
            // the last day of this month at 23:59:59; in a 30-day month that is day 30 at
            // 23:59:59, and in a 31-day month day 31.
            var toDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 23, 59, 59).AddMonths(1).AddDays(-1);

            VesselDashboardRequest request = new VesselDashboardRequest
            {
                FromDate = fromDate,
                ToDate = toDate,
                VesselId = _vesselId
            };
            // Only cancellation is swallowed; the finally block still removes the busy marker
            // added at the top of the method on any exit from the request.
            try
            {
                plannedMaintenancelDetail = await VMService.DataService.SSMarineAPI.GetVesDashboardPMSDetail(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request leaves PlannedMaintenance and both division lists as they were.
            if (plannedMaintenancelDetail != null)
            {
                // The new view model's command calls GetSummaryData when one of its entries is
                // activated.
                PlannedMaintenance = new PlannedMaintenanceViewModel(plannedMaintenancelDetail, this.NavigationContext)
                {
                    ActionCommandMethod = GetSummaryData,
                };
                // LastUpdatedDays is announced after PlannedMaintenance has been replaced so its
                // bindings read the new object.
                RaisePropertyChanged(() => LastUpdatedDays);
                // For criticalWO graph
                if (PlannedMaintenance.CriticalWODoneCount == 0 && PlannedMaintenance.CriticalWODueCount == 0 && PlannedMaintenance.CriticalWOOverdueCount == 0 && PlannedMaintenance.CriticalWOPriorOverdueCount == 0)
                {

                    // When all four critical counts are zero, the list holds a single value of 1
                    // in place of four zeros, so the graph still gets a non-zero total to divide.
                    CriticalWODivision = new List<int?>()
                    {
                        1
                    };
                }
                else
                {
                    // Slice order is Done, Due, Overdue, Prior Overdue; the non-critical list
                    // below uses the same order. For counts 3, 1, 0, 2 the list is [3, 1, 0, 2].
                    CriticalWODivision = new List<int?>()
                    {
                        PlannedMaintenance.CriticalWODoneCount,
                        PlannedMaintenance.CriticalWODueCount,
                        PlannedMaintenance.CriticalWOOverdueCount,
                        PlannedMaintenance.CriticalWOPriorOverdueCount,
                    };
                }


                // For non critical work order graph
                if (PlannedMaintenance.NonCriticalWODoneCount == 0 && PlannedMaintenance.NonCriticalWODueCount == 0 && PlannedMaintenance.NonCriticalWOOverdueCount == 0 && PlannedMaintenance.NonCriticalWOPriorOverdueCount == 0)
                {

                    // Same single-entry placeholder as the critical graph, used when all four
                    // non-critical counts are zero.
                    NonCriticalWODivision = new List<int?>()
                    {
                        1
                    };
                }
                else
                {
                    NonCriticalWODivision = new List<int?>()
                    {
                        PlannedMaintenance.NonCriticalWODoneCount,
                        PlannedMaintenance.NonCriticalWODueCount,
                        PlannedMaintenance.NonCriticalWOOverdueCount,
                        PlannedMaintenance.NonCriticalWOPriorOverdueCount,
                    };
                }
            }
        }
         

        /// <summary>
        /// Opens the vessel certificate list filtered to the range of the clicked summary tile; a
        /// tile whose Type matches none of the five ranges builds the parameter but navigates
        /// nowhere.
        /// </summary>
        private void GetCertificateSummaryData(LandingPageDetails details)
        {
            // Nothing happens until a vessel is selected, although the filter itself is built from
            // _vesselId.
            if (_selectedVessel != null)
            {
                var startParam = new CertificatesStartParameter();
                // The filter names the vessel as a Vessel-type menu item, and
                // IsFromVesselDashboard marks where the request came from.
                startParam.Filter.UserMenuItem = new UserMenuItem()
                {
                    Identifier = _vesselId,
                    UserMenuItemType = UserMenuItemType.Vessel
                };
                startParam.IsFromVesselDashboard = true;
                // Each branch copies the matching CertificateRangeType into the start parameter,
                // so the certificate list opens on the same range as the tile: OverDue,
                // ExpiringInThirtyDays, WithinSurveyRange, UnSynced or Total.
                if (details.Type.Equals(CertificateRangeType.OverDue))
                {
                    startParam.CertificateRangeTypes = CertificateRangeType.OverDue;
                    VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(startParam);
                }
                else if (details.Type.Equals(CertificateRangeType.ExpiringInThirtyDays))
                {
                    startParam.CertificateRangeTypes = CertificateRangeType.ExpiringInThirtyDays;
                    VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(startParam);
                }
                else if (details.Type.Equals(CertificateRangeType.WithinSurveyRange))
                {
                    startParam.CertificateRangeTypes = CertificateRangeType.WithinSurveyRange;
                    VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(startParam);
                }
                else if (details.Type.Equals(CertificateRangeType.UnSynced))
                {
                    startParam.CertificateRangeTypes = CertificateRangeType.UnSynced;
                    VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(startParam);
                }
                else if (details.Type.Equals(CertificateRangeType.Total))
                {
                    startParam.CertificateRangeTypes = CertificateRangeType.Total;
                    VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(startParam);
                }
            }
        }

        /// <summary>
        /// Opens work planning for the current month on this vessel, with the statuses and risk
        /// factors chosen by the clicked control-of-work tile. A Type that matches no branch causes
        /// no navigation.
        /// </summary>
        private void GetCOWSummaryData(LandingPageDetails details)
        {
            // The single & evaluates both operands, and the ?. on the right keeps that operand
            // from throwing when details is null, so a null tile or null Type ends the method
            // quietly.
            if (details != null & details?.Type != null)
            {
                // DateTime.Now is read once here, so both dates below come from the same instant.
                var d = DateTime.Now;
                var firstDayOfCurrentMonth = new DateTime(d.Year, d.Month, 1);
                // Unlike the PMS request, toDate here is midnight on the last day of the month,
                // not 23:59:59; in a 30-day month it is day 30 at 00:00:00.
                var toDate = firstDayOfCurrentMonth.AddMonths(1).AddDays(-1);
                if (details.Type.Equals(ControlOfWorkDashboardType.AllCriticalPlanned))
                {
                    // The three "All" tiles pass the same eight statuses and differ only in
                    // RiskFactorIds. OverdueBeyondLimit and FinalOverdueBeyondLimit are not among
                    // the eight; they are reached only through their own tiles below.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>()
                        {
                            WorkPlanningStatus.NotPlanned.GetKeyValue(),
                            WorkPlanningStatus.Due.GetKeyValue(),
                            WorkPlanningStatus.OverdueTobeFinalized.GetKeyValue(),
                            WorkPlanningStatus.PreviousMonthOverdueTobeFinalized.GetKeyValue(),
                            WorkPlanningStatus.OverDue.GetKeyValue(),
                            WorkPlanningStatus.PreviousMonthOverDue.GetKeyValue(),
                            WorkPlanningStatus.Planned.GetKeyValue(),
                            WorkPlanningStatus.DoneInCurrentMon.GetKeyValue()
                        },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true,
                        RiskFactorIds = new List<string>() { COWRiskFactor.Critical.GetKeyValue() }
                    };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.AllNonCriticalPlanned))
                {
                    // Same eight-status filter as the critical tile, narrowed to the NonCritical
                    // risk factor.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>()
                        {
                            WorkPlanningStatus.NotPlanned.GetKeyValue(),
                            WorkPlanningStatus.Due.GetKeyValue(),
                            WorkPlanningStatus.OverdueTobeFinalized.GetKeyValue(),
                            WorkPlanningStatus.PreviousMonthOverdueTobeFinalized.GetKeyValue(),
                            WorkPlanningStatus.OverDue.GetKeyValue(),
                            WorkPlanningStatus.PreviousMonthOverDue.GetKeyValue(),
                            WorkPlanningStatus.Planned.GetKeyValue(),
                            WorkPlanningStatus.DoneInCurrentMon.GetKeyValue()
                        },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true,
                        RiskFactorIds = new List<string>() { COWRiskFactor.NonCritical.GetKeyValue() }
                    };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.AllActive))
                {
                    // The AllActive tile sends the ForInformation risk factor with the same eight
                    // statuses.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>()
                        {
                            WorkPlanningStatus.NotPlanned.GetKeyValue(),
                            WorkPlanningStatus.Due.GetKeyValue(),
                            WorkPlanningStatus.OverdueTobeFinalized.GetKeyValue(),
                            WorkPlanningStatus.PreviousMonthOverdueTobeFinalized.GetKeyValue(),
                            WorkPlanningStatus.OverDue.GetKeyValue(),
                            WorkPlanningStatus.PreviousMonthOverDue.GetKeyValue(),
                            WorkPlanningStatus.Planned.GetKeyValue(),
                            WorkPlanningStatus.DoneInCurrentMon.GetKeyValue()
                        },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true,
                        RiskFactorIds = new List<string>() { COWRiskFactor.ForInformation.GetKeyValue() }
                    };

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.OverdueTobeFinalized))
                {
                    // From here on each tile passes one status matching its own Type and sets no
                    // RiskFactorIds, so the risk-factor filter stays at whatever default the start
                    // parameter has; the three Show flags are set to true as in every branch.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>() { WorkPlanningStatus.OverdueTobeFinalized.GetKeyValue() },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true
                    }
                    ;

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.PreviousMonOverdToBeFinal))
                {
                    // Previous-month overdue items awaiting finalization, shown within the current
                    // month's date range.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>() { WorkPlanningStatus.PreviousMonthOverdueTobeFinalized.GetKeyValue() },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true
                    }
                    ;

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.OverDue))
                {
                    // Overdue items only; the Show flags stay on as in every other branch.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>() { WorkPlanningStatus.OverDue.GetKeyValue() },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true
                    }
                    ;

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.PreviousMonOverd))
                {
                    // Previous-month overdue items only, with the same current-month dates.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>() { WorkPlanningStatus.PreviousMonthOverDue.GetKeyValue() },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true
                    }
                    ;

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.Planned))
                {
                    // Planned items only, for the current month on this vessel.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>() { WorkPlanningStatus.Planned.GetKeyValue() },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true
                    }
                    ;

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.OverdueBeyondLimit))
                {
                    // OverdueBeyondLimit and FinalOverdueBeyondLimit statuses can be opened only
                    // through this tile and the next one.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>() { WorkPlanningStatus.OverdueBeyondLimit.GetKeyValue() },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true
                    }
                    ;

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
                else if (details.Type.Equals(ControlOfWorkDashboardType.FinalOverdueBeyondLimit))
                {
                    // Final overdue-beyond-limit items, using the same dates and vessel filter as
                    // the other tiles.
                    var param = new PlannedMaintenanceStartParameter()
                    {
                        StartDate = firstDayOfCurrentMonth,
                        EndDate = toDate,
                        MenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel },
                        StatusIds = new List<string>() { WorkPlanningStatus.FinalOverdueBeyondLimit.GetKeyValue() },
                        ShowDue = true,
                        ShowCurrentMonthOverdue = true,
                        ShowPreviousMonthsOverdue = true
                    }
                    ;

                    VMService.ModuleNavigationService.PlannedMaintenance.NavigateToWorkPlanningStartView(param);
                }
            }
        }
    }
}
