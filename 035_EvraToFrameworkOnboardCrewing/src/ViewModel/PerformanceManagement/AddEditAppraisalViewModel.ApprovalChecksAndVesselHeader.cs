/*
 * Decides whether the teams in the start parameter let the selected crew member's appraisal be
 * approved or signed off, opens navigation to that crew member's active objectives and training,
 * and loads the vessel header. Both checks walk _startParam.TeamCrewResponsibility and match
 * against CrewDetails, either by CrewId and SetId in a team's crew list or by SvlId in its berth
 * list. The vessel header view model is created on first load and reused afterwards, and the busy
 * indicator is raised around its refresh.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using Telerik.Windows.Controls;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.AppraisalManagement;
    using EvraTo.Contracts.Custom.CrewOBTeamStructure;
    using static EvraTo.Framework.Common.Model.Message;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource.Properties;

    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// A team counts only if it is flagged IsApprover and either has a crew entry matching both
        /// CrewId and SetId or a berth entry matching SvlId. Null lists are skipped. Once one team
        /// matches, later teams are not tested. For example, if the first approver team has only a
        /// berth entry with the same SvlId, the result is true.
        /// </summary>
        private bool CheckCanApprove()
        {
            var teamCanApproveSelected = false;
            foreach (var team in _startParam.TeamCrewResponsibility)
            {
                if (!teamCanApproveSelected && team.IsApprover)
                {
                    if ((team.TeamCrewDetail != null
                       && team.TeamCrewDetail.Any(x => x.CrewId == CrewDetails.CrewId
                                                    && x.SetId == CrewDetails.SetId))
                       || (team.TeamBerthDetail != null
                        && team.TeamBerthDetail.Any(x => x.SvlId == CrewDetails.SvlId)))
                        teamCanApproveSelected = true;
                }
            }
            return teamCanApproveSelected;
        }

        /// <summary>
        /// Uses the same crew-or-berth matching as CheckCanApprove, but only teams flagged
        /// IsSignOff are considered.
        /// </summary>
        private bool CheckCanSignOff()
        {
            var teamCanApproveSelected = false;
            foreach (var team in _startParam.TeamCrewResponsibility)
            {
                if (!teamCanApproveSelected && team.IsSignOff)
                {
                    if ((team.TeamCrewDetail != null
                       && team.TeamCrewDetail.Any(x => x.CrewId == CrewDetails.CrewId
                                                    && x.SetId == CrewDetails.SetId))
                       || (team.TeamBerthDetail != null
                        && team.TeamBerthDetail.Any(x => x.SvlId == CrewDetails.SvlId)))
                        teamCanApproveSelected = true;
                }
            }
            return teamCanApproveSelected;
        }

        private void GetActiveObjective()
        {
            if (CrewDetails != null)
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToActiveObjective(this.NavigationContext, CrewDetails.CrewId, IsCrewTeamStructureApplicable);
            }
        }

        private void GetActiveTraining()
        {
            // The vessel name is passed only when both the header and its VesselDetail are loaded.
            // Otherwise null is sent.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToActiveTraining(this.NavigationContext, CrewDetails.Entity, VesselHeaderDetail != null
                                                                                                                                 && VesselHeaderDetail.VesselDetail != null
                                                                                                                                 ? VesselHeaderDetail.VesselDetail.Name
                                                                                                                                 : null);
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                // Created only once. Later calls keep this instance and just change its VesselId
                // before refreshing.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;

            this.AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            this.RemoveIsBusy();
        }
    }
}
