/*
 * Shows the audit history of one crew team on a vessel, together with a vessel header and a
 * breadcrumb of the team's place in the hierarchy. RefreshAsync reads the vessel and selected team
 * ids from the navigation parameter. It then builds and starts a scrolling audit-log collection
 * for that team. After that it loads the vessel header and the hierarchy header at the same time.
 * Cleanup releases both child objects before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab
{
    public class ViewTeamHistoryViewModel : BaseNavigationViewModel
    {
        #region Variables 
        private string _vesselId;
        private OnboardCrewingStartParameter _param;
        private string _parentId;
        private string _selectedId;
        private OBCrewTeamDetailLogScrollCollection _crewteamLogScrollCollection;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private string _teamHierarchyHeader;
        private string _teamName;

        public OBCrewTeamDetailLogScrollCollection CrewTeamLogScrollCollection
        {
            get => _crewteamLogScrollCollection;
            set => Set(() => CrewTeamLogScrollCollection, ref _crewteamLogScrollCollection, value);
        }

        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get => _vesselSummaryDetails;
            set => Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
        }

        public string TeamHierarchyHeader
        {
            get { return _teamHierarchyHeader; }
            set { Set(() => TeamHierarchyHeader, ref _teamHierarchyHeader, value); }
        }
        public string TeamName
        {
            get { return _teamName; }
            set { Set(() => TeamName, ref _teamName, value); }
        }

        #endregion

        #region -- Constructor --

        public ViewTeamHistoryViewModel()
            : base("View Team History", "View Team History", null)
        {

        }
        #endregion

        #region -- Navigation --

        public override async Task RefreshAsync(object parameter)
        {
            // Callers must pass an OnboardCrewingStartParameter, because the ids below are read
            // from it without a null check.
            _param = parameter as OnboardCrewingStartParameter;
            _parentId = _param.ParentId;
            _selectedId = _param.SelectedId;
            _vesselId = _param.VesselId;
            CrewTeamLogScrollCollection = new OBCrewTeamDetailLogScrollCollection(NavigationContext);
            // Limits the log to entries for the selected team on this vessel that come from the
            // crew team detail audit table.
            CrewTeamLogScrollCollection.CrewTeamDetailAuditLogRequest = new Contracts.Custom.CrewOnBoard.CrewTeamDetailAuditLogRequest
            {
                CthId = _selectedId,
                VesselId = _vesselId,
                OblIdTable = CrewOnboardAuditLogTable.CrewTeamDetail
            };
            CrewTeamLogScrollCollection.Refresh();

            // The two loads run concurrently, and RefreshAsync finishes only when both have
            // completed.
            await Task.WhenAll(GetVesselHeaderDetailAsync(), OnSelectedSectionChangeAsync());

        }
        private async Task GetVesselHeaderDetailAsync()
        {
            // The header view model is reused across refreshes and only its vessel id changes;
            // after Cleanup it is null again, so a new one is created.
            if (VesselSummaryDetails == null)
            {
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselSummaryDetails.VesselId = _vesselId;
            AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
        }


        private async Task OnSelectedSectionChangeAsync()
        {
            List<TeamHierarchyHeaderResponse> response = null;
            AddIsBusy();
            // A cancelled request is swallowed and leaves response null, so the breadcrumb is
            // cleared below. The finally block still removes the busy mark.
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.GetTeamHierarchyHeader(new VesselCrewTeamHierarchyRequest { CthId = _selectedId, VesselId = _vesselId }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (response != null)
            {
                // Orders by descending serial number, so items with serial 1 "Deck" and serial 2
                // "Bridge" produce "Bridge > Deck".
                TeamHierarchyHeader = string.Join(" > ", response.OrderByDescending(x => x.SerialNumber).Select(y => y.TeamName).ToList());
                // Takes the last item in the order the service returned, not the sorted order.
                TeamName = response.Select(x => x.TeamName).LastOrDefault();
            }
            else
            {
                // Only the breadcrumb is cleared here, and TeamName keeps its previous value.
                TeamHierarchyHeader = null;

            }
        }
        #endregion
        #region -- Cleanup Logic --

        public override void Cleanup()
        {
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (CrewTeamLogScrollCollection != null)
            {
                CrewTeamLogScrollCollection.Cleanup();
                CrewTeamLogScrollCollection = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
