/*
 * Loads, for a dialog, the crew that another team has planned for a given planning pool and CMP
 * cell. Refresh takes both ids from a dictionary parameter and stores them in fields, then
 * GetCrewPlannedByOtherTeamDetails fetches the records through the crewing data service. Each
 * record is wrapped in a PMCrewPlannedByOtherCellViewModel, the list is sorted by crew full name,
 * and it is published through CrewPlannedByOtherTeamList. Cleanup empties that list and resets the
 * pool id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class CrewPlannedByOtherTeamDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Written only by Refresh and read by the fetch as the two query ids.
        /// </summary>
        private string _selectedPlaningPool;
        private string _selectedCMPCell;

        private List<PMCrewPlannedByOtherCellViewModel> _crewPlannedByOtherTeamList;
        public List<PMCrewPlannedByOtherCellViewModel> CrewPlannedByOtherTeamList
        {
            get
            {
                return _crewPlannedByOtherTeamList;
            }
            set { Set(() => CrewPlannedByOtherTeamList, ref _crewPlannedByOtherTeamList, value); }
        }

        public CrewPlannedByOtherTeamDialogViewModel() : base("Crew Planned By Other Team", "Crew Planned By Other Team", default(BaseIconViewModel))
        {
        }

        private async Task GetCrewPlannedByOtherTeamDetails(CancellationToken token)
        {
            List<Contracts.Custom.Crew.PMCrewPlannedByOtherCell> tempCrewPlannedByOtherTeamList = null;

            // One non-blank id is enough to query. For example, a blank pool with cell "A" still
            // fetches, while two blank ids skip the call and leave the list empty.
            if (!string.IsNullOrWhiteSpace(_selectedPlaningPool) || !string.IsNullOrWhiteSpace(_selectedCMPCell))
            {
                AddIsBusy();

                // Every exception is caught, including cancellation, so the temporary list stays
                // null and the empty-list assignment below applies.
                try
                {
                    tempCrewPlannedByOtherTeamList = await VMService.DataService.CrewingDataserviceAPI.GetCrewOtherPlanningCellDetail(_selectedPlaningPool, _selectedCMPCell, token);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception)
                {
                }
                finally
                {
                    // In a finally block, so the busy count is lowered whatever the outcome.
                    RemoveIsBusy();
                }
            }

            // An empty or null result replaces the current list with an empty one, so no rows
            // from an earlier load remain.
            CrewPlannedByOtherTeamList = (tempCrewPlannedByOtherTeamList ?? new List<Contracts.Custom.Crew.PMCrewPlannedByOtherCell>()).Select(x => new PMCrewPlannedByOtherCellViewModel(x, NavigationContext, false)).OrderBy(x => x.CrewFullName).ToList();
        }

        /// <summary>
        /// A missing "PlanningCellId" or "CmpCellId" key throws from the dictionary indexer, and a
        /// non-string value becomes null through "as". A parameter that is not a dictionary leaves
        /// the current list unchanged.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter is Dictionary<string, object> parameterDictionary)
            {
                string planningCellId = parameterDictionary["PlanningCellId"] as string;
                string cmpCellId = parameterDictionary["CmpCellId"] as string;

                _selectedPlaningPool = planningCellId;
                _selectedCMPCell = cmpCellId;

                await GetCrewPlannedByOtherTeamDetails(GetCurrentCancellationToken());
            }
        }
        public override void Cleanup()
        {
            // The list is cleared before the property is set to null, so any holder of the same
            // list instance sees it empty.
            if (CrewPlannedByOtherTeamList != null)
            {
                CrewPlannedByOtherTeamList.Clear();
                CrewPlannedByOtherTeamList = null;
            }

            _selectedPlaningPool = null;
            base.Cleanup();
        }

    }
}
