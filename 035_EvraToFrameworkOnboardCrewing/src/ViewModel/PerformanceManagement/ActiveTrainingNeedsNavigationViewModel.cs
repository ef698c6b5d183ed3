/*
 * A view model for a navigation page that shows one crew member's training needs, with their crew
 * details and vessel name. RefreshAsync reads the crew record and vessel name from a parameter
 * dictionary, wraps the record for display and then loads that crew member's training list from
 * the onboard crew data service into TrainingCollection. CrewStatus and Age are computed from
 * CrewDetails, so they are re-announced after each refresh. Cleanup releases the collection and
 * the crew details before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class ActiveTrainingNeedsNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Bound list of training-need rows; it is cleared and refilled on each load, and set to
        /// null by Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<AppraisalTrainingNeedsViewModel> _trainingCollection;
        private AppraisalCrewDetailResponseViewModel _crewDetails;
        private string _vesselName;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<AppraisalTrainingNeedsViewModel> TrainingCollection
        {
            get => _trainingCollection;
            set => Set(ref _trainingCollection, value);
        }

        public AppraisalCrewDetailResponseViewModel CrewDetails
        {
            get => _crewDetails;
            set => Set(ref _crewDetails, value);
        }

        public string VesselName
        {
            get => _vesselName;
            set => Set(ref _vesselName, value);
        }

        public string CrewStatus
        {
            get
            {
                // SasId equal to 1 gives "ONBOARD"; any other value, a null SasId or a null
                // CrewDetails gives "Signed Off".
                return CrewDetails?.SasId is 1 ? "ONBOARD" : "Signed Off";
            }
        }

        public string Age
        {
            get
            {
                // The elapsed days since the date of birth are scaled and truncated to a whole
                // number, then followed by the birth date in "dd MMM yyyy" form, such as "(05 Mar
                // 1990)"; with no date of birth the text is empty.
                return CrewDetails?.DateOfBirth is not null ? Convert.ToInt32(Math.Truncate(DateTime.Now.Subtract(CrewDetails.DateOfBirth.Value.Date).TotalDays * 0.0027379092633269355)).ToString() + " years (" + CrewDetails.DateOfBirth.Value.Date.ToString("dd MMM yyyy") + ")" : string.Empty;
            }
        }

        #endregion

        #region Constructors
        public ActiveTrainingNeedsNavigationViewModel() : base("Training Needs", "Training Needs")
        {
            // Both start as empty objects so bindings and the computed properties have something
            // to read before the first refresh.
            TrainingCollection = new SpecialisedObservableCollection<AppraisalTrainingNeedsViewModel>();
            CrewDetails = new AppraisalCrewDetailResponseViewModel();

            // Design mode only: sample rows, a vessel name and crew details give the designer
            // something to render.
            if (IsInDesignMode)
            {
                TrainingCollection.AddRange(new List<AppraisalTrainingNeedsViewModel>()
                {
                    new AppraisalTrainingNeedsViewModel(new Contracts.Custom.AppraisalManagement.AppraisalTrainingNeeds()
                    {
                        CourseName = "ECIDS Navmaster Extended",
                        CertificateName = "ECIDS-Navmaster",
                        RaisedOn = System.DateTime.Now.AddDays(-20),
                        DocSequence = 1,
                        IsMandatory = false
                    }, NavigationContext.DesignContext()),
                     new AppraisalTrainingNeedsViewModel(new Contracts.Custom.AppraisalManagement.AppraisalTrainingNeeds()
                    {
                        CourseName = "Shipsure Familiarisation",
                        CertificateName = "Other",
                        RaisedOn = System.DateTime.Now.AddDays(-12),
                        DocSequence = 2,
                        IsMandatory = true
                    }, NavigationContext.DesignContext()),
                     new AppraisalTrainingNeedsViewModel(new Contracts.Custom.AppraisalManagement.AppraisalTrainingNeeds()
                    {
                        CourseName = "VMS Ratings",
                        CertificateName = "Fleet Safety Management",
                        RaisedOn = System.DateTime.Now.AddDays(-50),
                        DocSequence = 3,
                        IsMandatory = false
                    }, NavigationContext.DesignContext())
                });
                VesselName = "CORINTHIAN PHOENIX";
                CrewDetails = new AppraisalCrewDetailResponseViewModel(new Contracts.Custom.AppraisalManagement.AppraisalCrewDetailResponse()
                {
                    SasId = 1,
                    FirstName = "ALEX",
                    MiddleName = "JAMES",
                    NatId = "IND",
                    PcnNumber = "0000ABC00000",
                    RankShortCode = "Fitter",
                    SurName = "MORGAN",
                    DateOfBirth = System.DateTime.Now.AddYears(20)

                }, NavigationContext.DesignContext());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null parameter leaves the page unchanged. Otherwise the parameter is read as a
        /// dictionary keyed "CrewDetails" and "VesselName"; a missing VesselName key gives an empty
        /// string.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is not null)
            {
                Dictionary<string, object> refreshParameter = parameter as Dictionary<string, object>;

                AppraisalCrewDetailResponse crewEntityDetails = refreshParameter.ContainsKey("CrewDetails") ? (AppraisalCrewDetailResponse)refreshParameter["CrewDetails"] : null;
                VesselName = refreshParameter.ContainsKey("VesselName") ? (string)refreshParameter["VesselName"] : string.Empty;
                
                // CrewDetails is replaced before the training load, so the header shows the new
                // crew member while the list loads.
                CrewDetails = new AppraisalCrewDetailResponseViewModel(crewEntityDetails, this.NavigationContext);

                await GetTrainingDetailByCrewId(crewEntityDetails.CrewId);
                // CrewStatus and Age have no setters of their own, so their change must be raised
                // here once CrewDetails has been replaced.
                RaisePropertyChanged(() => CrewStatus);
                RaisePropertyChanged(() => Age);
            }
        }

        private async Task GetTrainingDetailByCrewId(string crewId)
        {
            // The previous token is released before a new one is taken, so this load runs with its
            // own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            // The collection is refilled per crew member, so the earlier member's rows go first.
            TrainingCollection.Clear();

            List<AppraisalTrainingNeeds> result = null;

            // The busy mark is removed in the finally block, so it is cleared whether the call
            // completes, is cancelled or throws.
            AddIsBusy();
            try
            {
                // If the call is cancelled, result stays null and the collection stays empty;
                // other exceptions leave this method after the busy mark is removed.
                result = await this.VMService.DataService.VesselOnboardCrewService.GetTrainingDetailListByCrewId(
                        crewId, null,
                        token: token);

            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result adds nothing and leaves the collection empty.
            if ((result is not null) && result.Any())
            {
                // Each returned contract item is wrapped in its own row view model that shares
                // this page's navigation context.
                TrainingCollection.AddRange(result.Select(x => new AppraisalTrainingNeedsViewModel(x, this.NavigationContext)));
            }
        }

        /// <summary>
        /// Each owned object is cleaned up and its field set to null before the base cleanup runs;
        /// a field that is already null is skipped.
        /// </summary>
        public override void Cleanup()
        {
            if (_trainingCollection is not null)
            {
                _trainingCollection.Cleanup();
                _trainingCollection = null;
            }
            if (_crewDetails is not null)
            {
                ((BaseViewModel)_crewDetails).Cleanup();
                _crewDetails = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
