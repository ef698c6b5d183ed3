/*
 * Loads the vessel dashboard sections and sends clicks on their summary tiles to other modules.
 * Each async loader builds a request for the current vessel, usually covering the current calendar
 * month, and wraps the service call in AddIsBusy/RemoveIsBusy. It ignores cancellation and
 * replaces that section's view model only when data came back. Some section view models get a
 * handler from this class through ActionCommandMethod. That handler reads the clicked tile's Type
 * and calls the module navigation service with the vessel id and filters. The methods share
 * _vesselId, NavigationContext, VesselHeaderDetail and _selectedVessel, so those should be set
 * before any loader or handler runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.EnvironmentManager;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.ViewModel;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using VesselDischargeRequest = EvraTo.Contracts.Custom.EnvironmentalManagement.VesselDischargeRequest;

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    public partial class VesselHomePageViewModel : BaseViewModel
    {
        #region Vessel Dashboard Methods

        #region Management of Change

        /// <summary>
        /// Handles a click on a management-of-change tile. A null details or a null Type means no
        /// navigation at all. Any other Type always navigates, and a Type matching none of the
        /// three branches navigates with only the four base parameters.
        /// </summary>
        private void GetMOCSummaryData(LandingPageDetails details)
        {
            if (details != null && details.Type != null)
            {
                // VesselName falls back to an empty string while VesselHeaderDetail has not been
                // loaded, so the dictionary never holds a null name.
                var navigationParameter = new Dictionary<string, object>
                {
                    { "IsFromVesselDashboard", true },
                    { "VesselId", _vesselId },
                    { "IsVesselClickedKey", true },
                    { "VesselName", VesselHeaderDetail != null ? VesselHeaderDetail.Name : string.Empty}
                };
                // The expired and upcoming-expiry tiles pass the same seven status keys. Only the
                // expired tile also adds the IsApplyExpiredPermitFilter flag.
                if (details.Type.Equals(ManagementOfChangeCount.ExpiredPermits))
                {
                    navigationParameter.Add("IsApplyExpiredPermitFilter", true);
                    // Status filters are passed as the string keys that EnumsHelper.GetKeyValue
                    // returns, not as enum values.
                    navigationParameter.Add("MocStatusIds",
                        new List<string>()
                        {
                    EnumsHelper.GetKeyValue(MOCStatus.Submitted),
                    EnumsHelper.GetKeyValue(MOCStatus.WithIssuingAuth),
                    EnumsHelper.GetKeyValue(MOCStatus.Approved),
                    EnumsHelper.GetKeyValue(MOCStatus.ApprovedwithConditions),
                    EnumsHelper.GetKeyValue(MOCStatus.Endorsed),
                    EnumsHelper.GetKeyValue(MOCStatus.Rejected),
                    EnumsHelper.GetKeyValue(MOCStatus.Renewed)
                        });
                }
                else if (details.Type.Equals(ManagementOfChangeCount.UpcomingExpiredPermits))
                {
                    navigationParameter.Add("MocStatusIds",
                        new List<string>()
                        {
                    EnumsHelper.GetKeyValue(MOCStatus.Submitted),
                    EnumsHelper.GetKeyValue(MOCStatus.WithIssuingAuth),
                    EnumsHelper.GetKeyValue(MOCStatus.Approved),
                    EnumsHelper.GetKeyValue(MOCStatus.ApprovedwithConditions),
                    EnumsHelper.GetKeyValue(MOCStatus.Endorsed),
                    EnumsHelper.GetKeyValue(MOCStatus.Rejected),
                    EnumsHelper.GetKeyValue(MOCStatus.Renewed)
                        });
                }
                else if (details.Type.Equals(ManagementOfChangeCount.RejectedPermits))
                {
                    // The rejected tile narrows the list to a single status key.
                    navigationParameter.Add("MocStatusIds",
                        new List<string>() { EnumsHelper.GetKeyValue(MOCStatus.Rejected) });
                }
                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navigationParameter);
            }
        }        

        #endregion

        #region INVENTORY MANAGEMENT

        /// <summary>
        /// Loads the inventory order summary for the current calendar month and rebuilds the
        /// InventoryManager section from it.
        /// </summary>
        private async Task GetVesDashboardOrderDetail(CancellationToken cancelToken)
        {

            EvraTo.Contracts.Custom.VesselDashboard.InventoryManager data = null;

            // The month window runs from the first day of the current month to its last day, for
            // example day 1 to day 30 in a 30-day month. Both values carry a midnight time of day.
            var FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            var ToDate = FromDate.AddMonths(1).AddDays(-1);

            VesselDashboardRequest request = new VesselDashboardRequest()
            {
                FromDate = FromDate,
                ToDate = ToDate,
                VesselId = _vesselId

            };
            // The busy counter is raised before the try block, and the finally block lowers it
            // again even on cancellation or other errors. Errors other than cancellation still
            // propagate once the finally block has run.
            AddIsBusy();
            try
            {
                data = await VMService.DataService.SSMarineAPI.GetVesDashboardOrderDetail(request, token: cancelToken);
            }
            catch (OperationCanceledException)
            {
                // No need
            }
            finally
            {
                RemoveIsBusy();
            }
            // After cancellation data stays null, so the section keeps whatever view model it
            // already had.
            if (data != null)
            {
                // GetSummaryData is wired as the tile callback, so tile clicks in this section run
                // that handler.
                InventoryManager = new InventoryManagerViewModel(data, NavigationContext) { ActionCommandMethod = GetSummaryData };

            }
        }

        #endregion

        #region Work and Rest

        /// <summary>
        /// Same pattern as the inventory loader, for the work and rest section over the current
        /// calendar month.
        /// </summary>
        private async Task GetVesDashboardWRKDetail(CancellationToken cancelToken)
        {

            Common.Model.Marine.VesselDashboard.WorkAndRest data = null;
            var FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            var ToDate = FromDate.AddMonths(1).AddDays(-1);

            VesselDashboardRequest request = new VesselDashboardRequest()
            {
                FromDate = FromDate,
                ToDate = ToDate,
                VesselId = _vesselId

            };
            AddIsBusy();
            try
            {
                data = await VMService.DataService.SSMarineAPI.GetVesDashboardWRKDetail(request, token: cancelToken);
            }
            catch (OperationCanceledException)
            {
                // No need
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null)
            {
                // Tile clicks in the rebuilt section are routed to GetWorAndRestSummary.
                WorkAndRest = new WorkAndRestViewModel(data, NavigationContext) { ActionCommandMethod = GetWorAndRestSummary };

            }
        }

        /// <summary>
        /// Routes work and rest tile clicks, and does nothing for a null details, a null Type or an
        /// unmatched Type.
        /// </summary>
        private void GetWorAndRestSummary(LandingPageDetails details)
        {
            if (details != null && details.Type != null)
            {
                if (details.Type.Equals(WorkAndRestCrewCount.NonCompliant))
                {
                    // Non-compliant opens the admin view dated one month back from now, while the
                    // manually entered tile uses the current time. Both pass false for the last
                    // argument.
                    VMService.ModuleNavigationService.WorkAndRest.WorkAndRestAdminView(_vesselId, System.DateTime.Now.AddMonths(-1), false);
                }
                else if (details.Type.Equals(WorkAndRestCrewCount.ManuallyEntered))
                {
                    VMService.ModuleNavigationService.WorkAndRest.WorkAndRestAdminView(_vesselId, System.DateTime.Now, false);
                }
                else if (details.Type.Equals(WorkAndRestCrewCount.Offline))
                {
                    // The offline and onshore tiles both open crew management with the same
                    // parameters.
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateToCrewManagement(NavigationContext, GetOnboardParameters());
                }
                else if (details.Type.Equals(WorkAndRestCrewCount.Onshore))
                {
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateToCrewManagement(NavigationContext, GetOnboardParameters());
                }
            }
        }

        /// <summary>
        /// Builds a new parameter object that carries only the vessel id, returned as object so it
        /// can go straight to the navigation call.
        /// </summary>
        private object GetOnboardParameters()
        {
            var param = new Common.Module.ViewModelBase.PortPlanning.PortPlanningOnboardParameters()
            {
                VesselId = _vesselId
            };
            return param;
        }

        #endregion

        #region Inspection Findings

        /// <summary>
        /// Loads the inspection findings summary for the vessel, with no date range in the request.
        /// </summary>
        private async Task GetInspectionLandingPageFindingsSummaries(CancellationToken cancelToken)
        {

            DashboardInspectionSummary summaries = null;

            AddIsBusy();
            try
            {
                // With a null or blank _vesselId no call is made. The busy counter is still raised
                // and lowered, and summaries stays null, so the section is left unchanged.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                    summaries = await VMService.DataService.VesselServiceCoreAPI.GetVesselInspDashboardSummary(_vesselId, token: cancelToken);
            }
            catch (OperationCanceledException)
            {
                // No need
            }
            finally
            {
                RemoveIsBusy();
            }

            if (summaries != null)
            {
                // Tile clicks in the rebuilt section are routed to GetVesselInspectionSummary.
                VesselInspectionFindingsSummaries = new DashboardInspectionSummaryViewModel(summaries, NavigationContext) { ActionCommandMethod = GetVesselInspectionSummary };
            }
        }

        /// <summary>
        /// Two kinds of date window are used. Findings tiles look back three months to today, and
        /// the critical-finding tiles look forward from today by a fixed number of days. Unmatched
        /// types do nothing.
        /// </summary>
        private void GetVesselInspectionSummary(LandingPageDetails details)
        {
            if (details != null && details.Type != null)
            {
                if (details.Type.Equals(InspectionsFilter.Total))
                {
                    // The Total tile passes the OverdueFindings filter, as the overdue tile does.
                    // It is the only branch that omits the "FindingsTabViewModel" argument.
                    VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new Common.ModuleNavigation.Inspection.InspectionsStartParameters(DateTime.Today.AddMonths(-3), DateTime.Today, _vesselId, null, InspectionsFilter.OverdueFindings, _selectedVessel) { IsFromVesselDashBoard = true });
                }
                else if (details.Type.Equals(InspectionsFilter.OpenFindings))
                {
                    VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new Common.ModuleNavigation.Inspection.InspectionsStartParameters(DateTime.Today.AddMonths(-3), DateTime.Today, _vesselId, null, InspectionsFilter.OpenFindings, _selectedVessel, "FindingsTabViewModel") { IsFromVesselDashBoard = true });
                }
                else if (details.Type.Equals(InspectionsFilter.OverdueFindings))
                {
                    VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new Common.ModuleNavigation.Inspection.InspectionsStartParameters(DateTime.Today.AddMonths(-3), DateTime.Today, _vesselId, null, InspectionsFilter.OverdueFindings, _selectedVessel, "FindingsTabViewModel") { IsFromVesselDashBoard = true });
                }
                else if (details.Type.Equals(InspectionManagerDashboardType.ThreeCritcalFindings))
                {
                    // The ThreeCritcalFindings branch uses a window of today through seven days
                    // ahead, with the OpenFindings filter.
                    VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new Common.ModuleNavigation.Inspection.InspectionsStartParameters(DateTime.Today.Date, DateTime.Today.Date.AddDays(7).Date, _vesselId, null, InspectionsFilter.OpenFindings, _selectedVessel, "FindingsTabViewModel") { IsFromVesselDashBoard = true });
                }
                else if (details.Type.Equals(InspectionManagerDashboardType.ThirtyCritcalFindings))
                {
                    // The following branches differ only in the window length: 30, 60 and 90 days
                    // ahead.
                    VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new Common.ModuleNavigation.Inspection.InspectionsStartParameters(DateTime.Today.Date, DateTime.Today.Date.AddDays(30).Date, _vesselId, null, InspectionsFilter.OpenFindings, _selectedVessel, "FindingsTabViewModel") { IsFromVesselDashBoard = true });
                }
                else if (details.Type.Equals(InspectionManagerDashboardType.SixtyCriticalFindings))
                {
                    VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new Common.ModuleNavigation.Inspection.InspectionsStartParameters(DateTime.Today.Date, DateTime.Today.Date.AddDays(60).Date, _vesselId, null, InspectionsFilter.OpenFindings, _selectedVessel, "FindingsTabViewModel") { IsFromVesselDashBoard = true });
                }
                else if (details.Type.Equals(InspectionManagerDashboardType.NinetyCriticalFindings))
                {
                    VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(new Common.ModuleNavigation.Inspection.InspectionsStartParameters(DateTime.Today.Date, DateTime.Today.Date.AddDays(90).Date, _vesselId, null, InspectionsFilter.OpenFindings, _selectedVessel, "FindingsTabViewModel") { IsFromVesselDashBoard = true });
                }

            }
        }
        #endregion

        #region Voyage Manager
        /// <summary>
        /// Loads the voyage reporting summary for the vessel.
        /// </summary>
        private async Task GetVesselDashboartalteFenDetail(CancellationToken cancelToken)
        {

            Common.Model.Marine.VesselDashboard.VoyageReporting data = null;
            AddIsBusy();
            // The request sets FromDate to the current date and time and leaves ToDate unset,
            // unlike the month-based loaders.
            VesselDashboardRequest request = new VesselDashboardRequest()
            {
                VesselId = _vesselId,
                FromDate = DateTime.Now
            };
            try
            {
                data = await VMService.DataService.SSMarineAPI.GetVesselDashboartalteFenDetail(request, token: cancelToken);
            }
            catch (OperationCanceledException)
            {
                // No need
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null)
            {
                // No tile callback is assigned here. Instead the vessel id is passed to the view
                // model directly.
                VoyageReporting = new VoyageReportingViewModel(data, NavigationContext, _vesselId);
            }
        }
        #endregion

        #region Environmental Manager
        /// <summary>
        /// Loads discharge statistics for the vessel and maps the first result into the
        /// environmental section.
        /// </summary>
        private async Task GetVesselDashboardEnvDetail(CancellationToken cancelToken)
        {

            Common.Model.Marine.VesselDashboard.EnvironmentalManager data = null;

            // The window starts at midnight three months ago and ends at 23:59:59 today. EndDate
            // is computed as tomorrow's midnight minus one second.
            VesselDischargeRequest request = new VesselDischargeRequest()
            {
                
                StartDate = DateTime.Now.Date.AddMonths(-3),
                EndDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1),
                VesselId = _vesselId,
                IsAttachmentRequired=false
            };
            // The service returns a list, and only its first entry is used.
            List<VesselDischargeResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetVesselDischargeStatistics(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // No need
            }

            finally
            {
                RemoveIsBusy();
            }

            // A null or empty response leaves data null, so the environmental section is not
            // rebuilt.
            if (response != null && response.Any())
            {
                var ev = response.FirstOrDefault();
                data = new Common.Model.Marine.VesselDashboard.EnvironmentalManager();
                // The names differ between source and target: SoEmission maps to SoxEmission,
                // CoEmission to Co2Emission and PMEmission to Pmemission. EEOI is copied without a
                // cast.
                data.EEOI = ev.EEOI;
                // Each emission value is explicitly cast to float for the dashboard model, so
                // values can lose precision here.
                data.NoEmission = (float) ev.NoEmission;
                data.SoxEmission = (float) ev.SoEmission;
                data.Co2Emission = (float) ev.CoEmission;
                data.Pmemission = (float) ev.PMEmission;
            }

            if (data != null)
            {
                // No tile callback is assigned to this section.
                EnvironmentalManager = new EnvironmentalManagerViewModel(data, NavigationContext);

            }
        }

        #endregion

        #region Haz Occ Dashboard
        /// <summary>
        /// Loads the hazardous occurrence summary for the current calendar month, through a
        /// separate service from the marine loaders.
        /// </summary>
        private async Task GetHazzocLandingPageSummaries(CancellationToken cancelToken)
        {
            var FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            var ToDate = FromDate.AddMonths(1).AddDays(-1);

            VesselDashboardRequest request = new VesselDashboardRequest()
            {
                FromDate = FromDate,
                ToDate = ToDate,
                VesselId = _vesselId
            };
            DashboardHazzocSummary summaries = null;
            AddIsBusy();
            try
            {
                summaries = await VMService.DataService.VesselHazoccService.GetVesHazOccDashboardSummary(request, token: cancelToken);
            }
            catch (OperationCanceledException)
            {
                // No need
            }
            finally
            {
                RemoveIsBusy();
            }


            // The view model is rebuilt on every load that returns summaries, like the other
            // sections, which replace theirs on every load.
            if (summaries != null)
            {
                // This section gets no tile callback, so its tiles do not navigate through a
                // handler in this class.
                HazzocSummary = new DashboardHazzocSummaryViewModel(summaries, NavigationContext);
            }

        }
        #endregion

        #endregion

    }
}
