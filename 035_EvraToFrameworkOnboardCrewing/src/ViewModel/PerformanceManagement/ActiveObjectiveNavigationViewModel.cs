/*
 * Shows a crew member's active objectives in a navigation panel. Initialise creates ObjectiveList
 * once. RefreshAsync reads the crew id and the team-structure flag from a dictionary parameter,
 * then loads that crew member's objective reviews from the vessel onboard crew service. It fills
 * the list with view models for reviews whose status is ObjectiveReviewStatus._I. In design mode
 * the constructor fills the list with two sample entries instead, and Cleanup releases the list
 * before handing on to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class ActiveObjectiveNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Copied onto each CrewObjectiveReviewViewModel built in RefreshAsync, so it is set from
        /// the parameter before the list is filled.
        /// </summary>
        private bool _isTeamStructureApplicable;
        private SpecialisedObservableCollection<CrewObjectiveReviewViewModel> _objectiveList;

        #endregion Fields
        #region Constructor

        public ActiveObjectiveNavigationViewModel()
            : base("Active Objectives", "Active objectives", null)
        {
            #region  Validate In Design mode

            // Design mode only: sample entries let the view render without calling the data
            // service.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }

            #endregion
        }

        #endregion Constructor

        #region Properties


        public bool IsTeamStructureApplicable
        {
            get => _isTeamStructureApplicable;
            set => Set(() => IsTeamStructureApplicable, ref _isTeamStructureApplicable, value);
        }

        public SpecialisedObservableCollection<CrewObjectiveReviewViewModel> ObjectiveList
        {
            get => _objectiveList;
            set => Set(() => ObjectiveList, ref _objectiveList, value);
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Initialise
        /// </summary>
        protected override void Initialise()
        {
            #region Objective List

            // The list is created once here and cleared and refilled in RefreshAsync.
            ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>();

            #endregion Des List
        }

        /// <summary>
        /// Refresh Active Objective Data
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {

            // The parameter must be a dictionary holding a "CrewId" string and an
            // "IsCrewTeamsStructureApplicable" bool. The flag is read before the id check, so it
            // is updated even when no crew id is given.
            var param = parameter as Dictionary<string, object>;
            var CrewId = param["CrewId"] as string;
            IsTeamStructureApplicable = (bool)param["IsCrewTeamsStructureApplicable"];
            // With a blank or null crew id nothing is loaded and the existing list is left
            // unchanged.
            if (!string.IsNullOrWhiteSpace(CrewId))
            {
                List<CrewObjectiveReview> result = null;

                //Releases the current cancellation token and recreates a new one.
                ReleaseCurrentCancelationToken();
                // AddIsBusy is balanced by RemoveIsBusy in finally, so the busy state is released
                // whether the load succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    // A cancelled load leaves result null, which skips Clear and the fill below,
                    // so the previous entries stay visible.
                    result = await VMService.DataService.VesselOnboardCrewService.GetCrewObjectivesListById(CrewId, CreateCurrentCancelationToken());
                    ObjectiveList.Clear();
                }
                catch (OperationCanceledException)
                {
                    /* No action needed */
                }
                finally { RemoveIsBusy(); }
                // The list is cleared once a load completes, so each refresh shows only the
                // current crew member's entries.
                if (result != null && result.Any())
                {
                    // Only reviews whose StatusId equals the key of ObjectiveReviewStatus._I are
                    // shown. For example, three reviews with one in that status add one view
                    // model. Each item gets a copy of the current flag, so later changes to the
                    // panel's flag do not reach existing items.
                    ObjectiveList.AddRange(result.Where(y => y.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus._I)).Select(x => new CrewObjectiveReviewViewModel(x, NavigationContext)
                    { IsTeamStructureApplicable = IsTeamStructureApplicable }));

                }

            }
        }
        /// <summary>
        /// Get design time data
        /// </summary>
        private void GetDesignTimeData()
        {
            // Builds a separate collection and assigns it whole, replacing any list Initialise may
            // have set.
            var temp = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>();
            temp.Add(new CrewObjectiveReviewViewModel(new CrewObjectiveReview()
            {
                IsAgreed = true,
                ObjectiveDescription = "One should have an ability to adopt key safety behaviors in work and tasks. Next review meeting has been set. Need to work more towards this objective.",
                ObjectiveDueDate = DateTime.Now,
            }, Common.Services.Default.NavigationContext.DesignContext()));
            temp.Add(new CrewObjectiveReviewViewModel(new CrewObjectiveReview()
            {
                IsAgreed = true,
                ObjectiveDescription = "One should Communicate and Co-Operate with peers.Insppire others through positive and dynamic communication. Show engaged and self-driven attitude",
                ObjectiveDueDate = DateTime.Now.AddDays(25),
            }, Common.Services.Default.NavigationContext.DesignContext()));

            ObjectiveList = temp;
        }

        public override void Cleanup()
        {
            #region Data

            // Works on the field directly rather than through the property. The list is cleaned up
            // and dropped before base.Cleanup runs.
            if (_objectiveList != null)
            {
                _objectiveList.Cleanup();
                _objectiveList = null;
            }
            #endregion Data
            base.Cleanup();
        }

        #endregion Methods
    }
}
