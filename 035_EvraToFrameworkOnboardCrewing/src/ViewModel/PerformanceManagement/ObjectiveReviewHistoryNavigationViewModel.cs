/*
 * Lists the review history of one crew objective. RefreshAsync takes a dictionary with
 * ObjectiveName, ObjectiveId and VesselId entries and renews the cancellation token. When an id is
 * present it awaits GetObjectiveHistory, which fetches reviews from VesselOnboardCrewService.
 * Those reviews are wrapped newest first as CrewObjectiveReviewViewModel items in a
 * SpecialisedObservableCollection tied to the navigation context. Cleanup releases that collection
 * before the base cleanup.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Represents the objective history view model class.
    /// </summary>
    public class ObjectiveReviewHistoryNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _objectiveId;

        /// <summary>
        /// Vessel id from the refresh dictionary; the history call uses only the objective id.
        /// </summary>
        private string _vesselId;

        private string _objectiveName;
        /// <summary>
        /// Replaced as a whole on each successful load rather than edited in place, so the view
        /// picks it up through ObjectiveList's change notification.
        /// </summary>
        private SpecialisedObservableCollection<CrewObjectiveReviewViewModel> _objectiveList;
        #endregion Fields

        #region Properties

        public string ObjectiveName
        {
            get { return this._objectiveName; }
            set { Set(() => this.ObjectiveName, ref this._objectiveName, value); }
        }

        /// <summary>
        /// Gets or sets the objective review list.
        /// </summary>
        /// <value>
        /// The objective review list.
        /// </value>
        public SpecialisedObservableCollection<CrewObjectiveReviewViewModel> ObjectiveList
        {
            get
            {
                return this._objectiveList;
            }

            set
            {
                this.Set(() => this.ObjectiveList, ref this._objectiveList, value);
            }
        }
        #endregion Properties

        #region constructor

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ObjectiveReviewHistoryNavigationViewModel"/> class
        /// </summary>
        public ObjectiveReviewHistoryNavigationViewModel() : base("Objective History", "Objective History", null)
        {
            if (this.IsInDesignMode)
            {
                // Design-time sample list so the view shows rows in the designer.
                this.GetDesignTimeData();
            }
        }

        #endregion

        #region Command Private Methods
        public override async Task RefreshAsync(object parameter)
        {
            // Any other parameter type leaves the name, ids and list unchanged and loads nothing.
            var refreshParamter = parameter as Dictionary<string, object>;
            if (refreshParamter != null)
            {
                // A missing key gives null, while Convert.ToString turns a present null value into
                // an empty string; the id check below treats both alike.
                this.ObjectiveName = refreshParamter.ContainsKey("ObjectiveName") ? Convert.ToString(refreshParamter["ObjectiveName"]) : null;
                this._objectiveId = refreshParamter.ContainsKey("ObjectiveId") ? Convert.ToString(refreshParamter["ObjectiveId"]) : null;
                this._vesselId = refreshParamter.ContainsKey("VesselId") ? Convert.ToString(refreshParamter["VesselId"]) : null;
                // The token is renewed before the id check, so this also happens when no history
                // is loaded.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                // A missing, empty or whitespace id skips the fetch and keeps the current list.
                if (!string.IsNullOrWhiteSpace(this._objectiveId))
                {
                    await this.GetObjectiveHistory(token);
                }
            }
        }

        private void GetDesignTimeData()
        {
            this.ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>
                                    {
                                        new CrewObjectiveReviewViewModel
                                        {
                                            ReviewDate = new DateTime(2018, 10, 22),
                                            ReviewedBy = "Master",
                                            ReviewNotes = "Objective reviewd."
                                        },
                                        new CrewObjectiveReviewViewModel
                                        {
                                            ReviewDate = new DateTime(2018, 10, 24),
                                            ReviewedBy = "Master",
                                            ReviewNotes = "Objective reviewd."
                                        }
                                    };
        }

        private async Task GetObjectiveHistory(CancellationToken token)
        {
            List<CrewObjectiveReview> result = null;
            // AddIsBusy and RemoveIsBusy pair across try/finally, so the busy state clears even if
            // the call throws.
            this.AddIsBusy();
            try
            {
                result = await base.VMService.DataService.VesselOnboardCrewService.GetCrewObjectiveReviewHistory(this._objectiveId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled result keeps the existing list; an empty result clears it.
            if (result != null)
            {
                // Sorted by ReviewDate descending, so a review dated the 24th lists before one
                // dated the 22nd.
                this.ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>(this.NavigationContext, result.OrderByDescending(x => x.ReviewDate).Select(y => new CrewObjectiveReviewViewModel(y, this.NavigationContext)));
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Clean the resources if required.
        /// </summary>
        public override void Cleanup()
        {
            // Works on the field, not the property, so clearing it raises no change notification
            // during teardown.
            if (this._objectiveList != null)
            {
                this._objectiveList.Cleanup();
                this._objectiveList = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
