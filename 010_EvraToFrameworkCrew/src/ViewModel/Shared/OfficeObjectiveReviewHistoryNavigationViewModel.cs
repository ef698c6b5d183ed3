/*
 * Loads the review history of one crew objective and shows it as a list of wrapped reviews sorted
 * by review date, newest first. RefreshAsync reads the objective id and name from a dictionary
 * parameter. It then calls the onboard crew service with a new cancellation token while the busy
 * state is raised, and builds the list from the reply. Cleanup releases that list before the base
 * cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    /// <summary>
    /// Dialog listing the reviews of a crew objective, newest first.
    /// </summary>
    public class OfficeObjectiveReviewHistoryNavigationViewModel : BaseNavigationViewModel
    {
        private string _objectiveId;

        private string _objectiveName;
        public string ObjectiveName
        {
            get { return _objectiveName; }
            set { Set(() => ObjectiveName, ref _objectiveName, value); }
        }

        private SpecialisedObservableCollection<CrewObjectiveReviewViewModel> _objectiveList;
        public SpecialisedObservableCollection<CrewObjectiveReviewViewModel> ObjectiveList
        {
            get { return _objectiveList; }
            set { Set(() => ObjectiveList, ref _objectiveList, value); }
        }

        public OfficeObjectiveReviewHistoryNavigationViewModel() : base("Objective History", "Objective History", null)
        {
        }

        /// <summary>
        /// The parameters are the objective's id and name and the vessel's id.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            if (parameters == null)
            {
                return;
            }

            // Missing keys give null, while Convert.ToString turns a stored null into an empty
            // string. The name is set before the id check, so it still shows when no history can
            // be loaded.
            ObjectiveName = parameters.ContainsKey("ObjectiveName") ? Convert.ToString(parameters["ObjectiveName"]) : null;
            _objectiveId = parameters.ContainsKey("ObjectiveId") ? Convert.ToString(parameters["ObjectiveId"]) : null;
            if (string.IsNullOrWhiteSpace(_objectiveId))
            {
                return;
            }

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<CrewObjectiveReview> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetCrewObjectiveReviewHistory(_objectiveId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves result null, so the previous ObjectiveList stays as it was.
            if (result != null)
            {
                ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>(NavigationContext, result.OrderByDescending(x => x.ReviewDate).Select(x => new CrewObjectiveReviewViewModel(x, NavigationContext)));
            }
        }

        public override void Cleanup()
        {
            // The field is cleaned and cleared directly rather than through the setter, so no
            // property change is raised during cleanup.
            if (_objectiveList != null)
            {
                _objectiveList.Cleanup();
                _objectiveList = null;
            }

            base.Cleanup();
        }
    }
}
