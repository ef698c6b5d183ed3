/*
 * Shows the risk assessment of one escalation. A list of risk assessment view models is flattened
 * into their work activities, and from those the hazard count, hazard visibility, selected
 * activity, risk description and risk colour are derived. The constructor builds all of this at
 * once from the list it is given. When the escalation has a MedId, it also starts an unawaited
 * service call that refills that list and rebuilds everything. IsActivated switches the count and
 * the visibility between active and deactivated hazards, and Cleanup also cleans up the escalation
 * object handed in.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using System.Linq;
using System;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalationRiskAssessmentDetailsViewModel : BaseViewModel
    {

        #region Constructor

        /// <summary>
        /// The list is kept by reference, not copied. A later refresh therefore clears and refills
        /// the caller's own list instance.
        /// </summary>
        public EscalationRiskAssessmentDetailsViewModel(INavigationContext navigationContext, List<MOCRiskAssessmentDetailViewModel> riskAssessmentList,
            MOCTaskEscalationViewModel selectedEscalate)
            : base(navigationContext)
        {
            _riskAssessmentList = riskAssessmentList;
            // This runs IsActivated's change handlers, since the field starts false. They do
            // nothing yet because WorkActivityList is still null, so the first real count happens
            // in SetWorkActivityDetails.
            IsActivated = true;
            _sharedObject = selectedEscalate;
            if (_riskAssessmentList != null && _riskAssessmentList.Any())
            {
                SetWorkActivityDetails(_riskAssessmentList);
            }
            if (_sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.MedId))
            {
#pragma warning disable 4014
                // Started without awaiting, so the constructor returns with the view already built
                // from the given list. The fetched data replaces it when the call completes.
                GetRiskAssessmentList();
#pragma warning restore 4014
            }


        }

        #endregion
        #region private

        private MOCTaskEscalationViewModel _sharedObject;

        /// <summary>
        /// Fetches the escalation's risk assessment summary and replaces the contents of
        /// RiskAssessmentList with new view models. It then rebuilds the work activities and
        /// relabels the additional hazard activity.
        /// </summary>
        private async Task GetRiskAssessmentList()
        {
            AddIsBusy();
            // Releasing the previous token before creating a new one lets a newer load supersede
            // one still in flight. The superseded call ends in OperationCanceledException, which
            // is swallowed below.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<MOCRiskAssessmentDetail> response = null;
            try
            {
                if (_sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.MedId))
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetEscalationRiskAssessmentSummary(_sharedObject.MedId, token);
                }
            }

            catch (OperationCanceledException)
            {
                //Skip since is most probably was overrided
            }
            finally
            {
                // Done in finally so the busy counter stays balanced even when the call is
                // cancelled or throws.
                RemoveIsBusy();
            }
            // After a cancellation response stays null, so the existing list is kept as it was.
            // The work activities are still rebuilt from it below.
            if (response != null)
            {
                if (RiskAssessmentList != null) RiskAssessmentList.Clear();
                else RiskAssessmentList = new List<MOCRiskAssessmentDetailViewModel>();

                RiskAssessmentList.AddRange(response.Select(x => new MOCRiskAssessmentDetailViewModel(x, NavigationContext, false)));
            }
            // Work activities replace the contents of the existing collection, so running this
            // after the constructor already filled it does not add the same activities again.
            if (_riskAssessmentList != null && _riskAssessmentList.Any())
            {
                SetWorkActivityDetails(_riskAssessmentList);
            }
            // Runs after SetWorkActivityDetails, so the selection made there sees RiskArea values
            // from before the first activity without an MRkId is renamed.
            UpdateAdditionalHazardTitle();
        }

        #endregion

        #region Public properties

        private int _hazardCount;
        public int HazardCount { get => _hazardCount; set => Set(() => HazardCount, ref _hazardCount, value); }
        private bool _isActivated;
        /// <summary>
        /// Set returns true only on a real change, so each switch between active and deactivated
        /// hazards recomputes the count and visibility once.
        /// </summary>
        public bool IsActivated { get => _isActivated; set { if (Set(() => IsActivated, ref _isActivated, value)) { SetHazardCount(); setHazardsVisibility(); } } }


        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _workActivityList;
        public SpecialisedObservableCollection<MOCHazardDetailViewModel> WorkActivityList { get => _workActivityList; set => Set(() => WorkActivityList, ref _workActivityList, value); }


        private bool isExpanded;
        public bool IsExpanded { get => isExpanded; set => Set(() => IsExpanded, ref isExpanded, value); }

        private MOCHazardDetailViewModel _selectedWorkActivity;

        public MOCHazardDetailViewModel SelectedWorkActivity
        {
            get { return _selectedWorkActivity; }
            set
            {
                // Only a change of selection expands the details; reselecting the same activity
                // leaves IsExpanded as it is.
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                    IsExpanded = true;
            }
        }
        private List<MOCRiskAssessmentDetailViewModel> _riskAssessmentList;
        public List<MOCRiskAssessmentDetailViewModel> RiskAssessmentList { get => _riskAssessmentList; set => Set(() => RiskAssessmentList, ref _riskAssessmentList, value); }

        private KPI _riskColor;
        public KPI RiskColor { get => _riskColor; set => Set(() => RiskColor, ref _riskColor, value); }

        private string _riskDescription;
        public string RiskDesription { get => _riskDescription; set => Set(() => RiskDesription, ref _riskDescription, value); }

        #endregion



        /// <summary>
        /// Resets the count to zero and sums the active or deactivated hazards of each activity,
        /// depending on IsActivated, with a null hazard list counting as 0. For example, activities
        /// with 2 and 3 active hazards give 5 when activated. Nothing happens while
        /// WorkActivityList is null.
        /// </summary>
        public void SetHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var item in WorkActivityList)
                {
                    if (IsActivated)
                        HazardCount += item.ActiveHazards != null ? item.ActiveHazards.Count() : 0;
                    else
                        HazardCount += item.DeActiveHazards != null ? item.DeActiveHazards.Count() : 0;
                }
            }
        }

        /// <summary>
        /// An activity shows its risk only when the hazard list matching the current mode has
        /// items; otherwise it is hidden.
        /// </summary>
        private void setHazardsVisibility()
        {
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                foreach (var item in WorkActivityList)
                {
                    if (item.ActiveHazards != null && item.ActiveHazards.Any() && IsActivated)
                        item.IsRiskVisible = true;
                    else if (item.DeActiveHazards != null && item.DeActiveHazards.Any() && !IsActivated)
                        item.IsRiskVisible = true;
                    else
                        item.IsRiskVisible = false;
                }
            }
        }

        private void SetWorkActivityDetails(List<MOCRiskAssessmentDetailViewModel> riskAssessmentList)
        {
            if (WorkActivityList == null)
            {
                // The collection is created once, then cleared and refilled on later calls, so
                // bindings keep the same instance across refreshes.
                WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
            }
            WorkActivityList.Clear();
            WorkActivityList.AddRange(riskAssessmentList.Select(x => x.WorkActivity));
            SetHazardCount();
            setHazardsVisibility();
            // If any activity lies outside the additional hazard area, the first activity in the
            // list is selected. Otherwise the first hazard of the first additional hazard activity
            // is selected.
            if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
            {
                SelectedWorkActivity = WorkActivityList.FirstOrDefault();
            }
            else
            {
                SelectedWorkActivity = WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").FirstOrDefault().Hazards.FirstOrDefault();

            }
            GetMaxRiskDescription(WorkActivityList);
        }

        private void UpdateAdditionalHazardTitle()
        {
            if (_workActivityList != null)
            {
                if (_workActivityList.Any(w => string.IsNullOrWhiteSpace(w.MRkId)))
                {
                    _workActivityList.FirstOrDefault(w => string.IsNullOrWhiteSpace(w.MRkId)).RiskArea = "AdditionalHazard";
                }
            }
        }

        /// <summary>
        /// riskCount is passed by ref and shared across activities, so each call starts from what
        /// the previous one left. RiskDesription keeps the last non-blank description, and
        /// RiskColor is reassigned on every pass, ending with the colour for the final riskCount. A
        /// null or empty list leaves both untouched.
        /// </summary>
        public void GetMaxRiskDescription(SpecialisedObservableCollection<MOCHazardDetailViewModel> activityList)
        {
            if (activityList == null || !activityList.Any())
                return; int riskCount = 0;
            foreach (MOCHazardDetailViewModel workActivity in activityList)
            {

                string riskFactorDescription = workActivity.GetMaxRiskFactorDescription(ref riskCount);
                if (!string.IsNullOrWhiteSpace(riskFactorDescription))
                {
                    RiskDesription = riskFactorDescription;
                }
                RiskColor = GetRiskColor(riskCount);
            }

        }

        /// <summary>
        /// Maps 1–2 to Low, 3–4 to Medium and 5–6 to High. Zero, negative values and anything above
        /// 6 fall back to Low, so 4 gives Medium and 7 gives Low.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2:
                    return KPI.Low;
                case 3:
                case 4:
                    return KPI.Medium;
                case 5:
                case 6:
                    return KPI.High;
                default:
                    return KPI.Low;
            }
        }


        #region Cleanup
        /// <summary>
        /// Each work activity is cleaned before the collection itself. The risk assessment list
        /// from the constructor is cleaned and emptied, and the escalation object received there is
        /// cleaned as well; base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (WorkActivityList != null)
            {
                _workActivityList.ForEach(x => x.Cleanup());
                WorkActivityList.Cleanup();
                WorkActivityList = null;
            }

            if (SelectedWorkActivity != null)
            {
                SelectedWorkActivity.Cleanup();
                SelectedWorkActivity = null;
            }
            if (_riskAssessmentList != null)
            {

                _riskAssessmentList.ForEach(x => x.Cleanup());
                _riskAssessmentList.Clear();
                _riskAssessmentList = null;

            }
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            base.Cleanup();
        }



        #endregion
    }
}
