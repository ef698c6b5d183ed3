/*
 * Loads the active objectives for a crew member and exposes them as review item view models.
 * RefreshAsync takes a crew id string, releases the previous cancellation token, marks the view
 * busy and fetches the crew's objectives. On success it replaces the list with the entries whose
 * status is New, each wrapped with the navigation context. Initialise supplies the empty list that
 * the refresh writes into, the designer constructor swaps in two sample objectives, and Cleanup
 * releases the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public class ActiveObjectiveNavigationViewModel : BaseNavigationViewModel
    {
        public SpecialisedObservableCollection<CrewObjectiveReviewViewModel> ObjectiveList
        {
            get { return _objectiveList; }
            set { Set(()=> ObjectiveList, ref _objectiveList, value);}
        }

        public ActiveObjectiveNavigationViewModel()
            : base("Active Objectives", "Active objectives")
        {
            if(IsInDesignMode)
                GetDesignTimeData();
        }
        protected override void Initialise()
        {
            ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>();
        }


        /// <summary>
        /// Any parameter that is not a non-blank string is ignored, and the list keeps its current
        /// entries.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is string crewId && !string.IsNullOrWhiteSpace(crewId))
            {
                List<CrewObjectiveReview> result = null;
                // The previous token is released before a new one is created for this request, so
                // each call runs under its own token.
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewObjectivesListById(crewId,
                            null,
                            CreateCurrentCancelationToken());
                    // Clearing happens only after the await returns, so a cancelled or failed load
                    // leaves the old entries on screen.
                    ObjectiveList.Clear();

                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Busy is removed in finally, so it is balanced on success, on cancellation
                    // and on any other exception. Exceptions other than cancellation still
                    // propagate to the caller.
                    RemoveIsBusy();
                }

                // Only status New passes the filter; for example, a result of three objectives of
                // which one is New yields one list entry.
                if (result != null && result.Any())
                {
                    // The list was cleared once the load completed, so each refresh shows only
                    // this crew member's entries.
                    ObjectiveList.AddRange(result.Where(y=> y.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.New)).Select(
                        x => new CrewObjectiveReviewViewModel(x, NavigationContext)));
                }

            }
        }

        private void GetDesignTimeData()
        {
            ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>()
            {
                new CrewObjectiveReviewViewModel(new CrewObjectiveReview()
                {
                    IsAgreed = true,
                    ObjectiveDescription = "One should have an ability to adopt key safety behaviors in work and tasks. Next review meeting has been set. Need to work more towards this objective.",
                    ObjectiveDueDate = DateTime.Now
                }, Common.Services.Default.NavigationContext.DesignContext()),
                new CrewObjectiveReviewViewModel(new CrewObjectiveReview()
                {
                    IsAgreed = true,
                    ObjectiveDescription = "One should Communicate and Co-Operate with peers.Insppire others through positive and dynamic communication. Show engaged and self-driven attitude",
                    ObjectiveDueDate = DateTime.Now.AddDays(25)
                }, Common.Services.Default.NavigationContext.DesignContext())
            };
        }

        public override void Cleanup()
        {
            if (_objectiveList != null)
            {
                _objectiveList.Cleanup();
                _objectiveList = null;
            }
            base.Cleanup();
        }

        private SpecialisedObservableCollection<CrewObjectiveReviewViewModel> _objectiveList;
    }
}
