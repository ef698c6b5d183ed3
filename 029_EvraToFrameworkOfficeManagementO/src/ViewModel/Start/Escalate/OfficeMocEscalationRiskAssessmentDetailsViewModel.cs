/*
 * Shows the risk assessments behind an office change escalation, grouped by work activity, with a
 * toggle between active and deactivated hazards. The constructor builds the work activity list
 * from the assessments it is given, then starts an unawaited fetch keyed by the escalation's MedId
 * that refills the assessments and rebuilds the list. Changing IsActivated recounts hazards,
 * resets each activity's risk visibility and raises the two list visibility properties. Building
 * the list also picks the initial selection and derives the overall risk description and KPI
 * colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate
{
    public class OfficeMocEscalationRiskAssessmentDetailsViewModel : BaseViewModel
    {

        #region Initialisation

        /// <summary>
        /// Escalation passed to the constructor; its MedId keys the server fetch, and Cleanup also
        /// cleans it up.
        /// </summary>
        private OfficeMOCTaskEscalationViewModel _sharedObject;
        private int _hazardCount;

        public int HazardCount
        {
            get
            {
                return _hazardCount;
            }
            set
            {
                Set(() => HazardCount, ref _hazardCount, value);
            }
        }

        private bool _isActivated;
        public bool IsActivated
        {
            get { return _isActivated; }
            set
            {
                // Set returns true only on a real change, so the recount and visibility work is
                // skipped when the same value is assigned again. The constructor's assignment of
                // true changes it from the default false, but WorkActivityList is still null then,
                // so both helpers do nothing at that point.
                if (Set(() => IsActivated, ref _isActivated, value))
                {
                    SetHazardCount();
                    setHazardsVisibility();
                    RaisePropertyChanged(() => SetActivatedHazardsListVisibility);
                    RaisePropertyChanged(() => SetDeActivatedHazardsListVisibility);
                }
            }
        }

        /// <summary>
        /// The activated hazards list shows while IsActivated is set, the deactivated one otherwise.
        /// </summary>
        public System.Windows.Visibility SetActivatedHazardsListVisibility
        {
            get { return IsActivated ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed; }
        }

        public System.Windows.Visibility SetDeActivatedHazardsListVisibility
        {
            // Has no change notification of its own; the IsActivated setter raises it together
            // with the activated list property.
            get { return IsActivated ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible; }
        }

        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _workActivityList;
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> WorkActivityList
        {
            get { return _workActivityList; }
            set
            {
                Set(() => WorkActivityList, ref _workActivityList, value);
            }
        }

        private bool isExpanded;
        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }
            set
            {
                Set(() => IsExpanded, ref isExpanded, value);
            }
        }

        private OfficeMOCHazardDetailViewModel _selectedWorkActivity;
        public OfficeMOCHazardDetailViewModel SelectedWorkActivity
        {
            get { return _selectedWorkActivity; }
            set
            {
                // Only a change of selection expands the details; reselecting the same item leaves
                // IsExpanded as it is.
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    IsExpanded = true;
                }
            }
        }

        private List<OfficeMOCRiskAssessmentDetailViewModel> _riskAssessmentList;
        public List<OfficeMOCRiskAssessmentDetailViewModel> RiskAssessmentList
        {
            get
            {
                return _riskAssessmentList;
            }
            set
            {
                Set(() => RiskAssessmentList, ref _riskAssessmentList, value);
            }
        }

        private KPI _riskColor;

        public KPI RiskColor
        {
            get { return _riskColor; }
            set { Set(() => RiskColor, ref _riskColor, value); }
        }

        private string _riskDescription;

        public string RiskDesription
        {
            get { return _riskDescription; }
            set { Set(() => RiskDesription, ref _riskDescription, value); }
        }

        public OfficeMocEscalationRiskAssessmentDetailsViewModel(INavigationContext navigationContext, List<OfficeMOCRiskAssessmentDetailViewModel> riskAssessmentList, OfficeMOCTaskEscalationViewModel selectedEscalate) : base(navigationContext)
        {
            // Assigned to the field, so no change notification is raised. The caller's list
            // instance is kept, and GetRiskAssessmentList later clears and refills that same
            // instance in place.
            this._riskAssessmentList = riskAssessmentList;
            IsActivated = true;
            this._sharedObject = selectedEscalate;
            if (_riskAssessmentList != null && _riskAssessmentList.Any())
            {
                // Fills the view at once from the data passed in, before any server response
                // arrives.
                SetWorkActivityDetails(_riskAssessmentList);
            }
            if (_sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.MedId))
            {
                // The task is discarded, so the constructor returns before the fetch finishes, and
                // the list built above is rebuilt when the response arrives.
                _ = GetRiskAssessmentList();
            }
        }

        private async Task GetRiskAssessmentList()
        {
            // The finally block below removes this busy mark even when the service call throws; an
            // exception other than a cancellation then propagates and skips the rest of the
            // method.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<OfficeMOCRiskAssessmentDetail> response = null;
            try
            {
                if (_sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.MedId))
                {
                    // The token created just above is passed to the call. A cancellation lands in
                    // the empty catch, leaving response null, so the assessment list keeps its
                    // current contents.
                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeEscalationRiskAssessmentSummary(_sharedObject.MedId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                // Converts the service models to contract objects first, because the detail view
                // models are built from the contract type.
                var raList = TransforToOfficeManagementOfChange(response);
                if (RiskAssessmentList != null)
                {
                    // Clearing in place also empties the list the caller handed to the
                    // constructor, since it is the same instance.
                    RiskAssessmentList.Clear();
                }
                else
                {
                    // Going through the setter also stores the new list in _riskAssessmentList,
                    // which the rebuild step below reads.
                    RiskAssessmentList = new List<OfficeMOCRiskAssessmentDetailViewModel>();
                }
                // TransforToOfficeManagementOfChange returns null for an empty response, so the
                // list is left empty in that case.
                if (raList != null && raList.Any())
                {
                    RiskAssessmentList.AddRange(raList.Select(x => new OfficeMOCRiskAssessmentDetailViewModel(x, NavigationContext, false)).ToList());
                }
            }
            // This runs whether or not new data arrived. SetWorkActivityDetails appends to
            // WorkActivityList rather than replacing it, so the existing entries are cleared first.
            if (_riskAssessmentList != null && _riskAssessmentList.Any())
            {
                if (WorkActivityList != null)
                {
                    WorkActivityList.Clear();
                }
                SetWorkActivityDetails(_riskAssessmentList);
            }
            // Runs after the rebuild so that the renamed entry belongs to the refreshed list.
            UpdateAdditionalHazardTitle();
        }

        /// <summary>
        /// Copies each service item field by field into a new contract object, with its hazards
        /// converted by GetHazardsList. It returns null rather than an empty list when the input is
        /// null or has no items.
        /// </summary>
        private List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail> TransforToOfficeManagementOfChange(List<OfficeMOCRiskAssessmentDetail> response)
        {
            if (response != null && response.Any())
            {
                var ret = new List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail>();
                foreach (var item in response)
                {
                    ret.Add(new EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail
                    {
                        MrkId = item.MrkId,
                        ModId = item.ModId,
                        RavId = item.RavId,
                        RagId = item.RagId,
                        WorkActivityId = item.WorkActivityId,
                        WorkActivityDescription = item.WorkActivityDescription,
                        SystemAreaId = item.SystemAreaId,
                        SystemAreaDescription = item.SystemAreaDescription,
                        Originator = item.Originator,
                        RefNumber = item.RefNumber,
                        Interval = item.Interval,
                        LastAssessment = item.LastAssessment,
                        NextAssessment = item.NextAssessment,
                        IsActive = item.IsActive,
                        MaxRiskFactorDescription = item.MaxRiskFactorDescription,
                        MaxRiskCount = item.MaxRiskCount,
                        AverageRiskFactorDescription = item.AverageRiskFactorDescription,
                        AverageRiskCount = item.AverageRiskCount,
                        IsDeleted = item.IsDeleted,
                        StatusId = item.StatusId,
                        HazardList = GetHazardsList(item)
                    });
                }
                return ret;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Copies hazards field by field into contract objects. It returns null when the item or
        /// its HazardList is null; an empty HazardList yields an empty list.
        /// </summary>
        private List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail> GetHazardsList(OfficeMOCRiskAssessmentDetail items)
        {
            if (items != null && items.HazardList != null)
            {
                var ret = new List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail>();
                foreach (var item in items.HazardList)
                {
                    var aa = new EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCHazardDetail
                    {
                        Consequences = item.Consequences,
                        ControlMeasures = item.ControlMeasures,
                        Description = item.Description,
                        RghId = item.RghId,
                        HazardNumber = item.HazardNumber,
                        HazardActive = item.HazardActive,
                        LikelihoodDescription = item.LikelihoodDescription,
                        InitialLikelihoodDescription = item.InitialLikelihoodDescription,
                        SeverityDescription = item.SeverityDescription,
                        InitialSeverityDescription = item.InitialSeverityDescription,
                        RiskFactorDescription = item.RiskFactorDescription,
                        RiskCount = item.RiskCount,
                        InitialRiskCount = item.InitialRiskCount,
                        InitialRiskFactorDescription = item.InitialRiskFactorDescription,
                        LikelihoodId = item.LikelihoodId,
                        InitialLikelihoodId = item.InitialLikelihoodId,
                        SeverityId = item.SeverityId,
                        InitialSeverityId = item.InitialSeverityId,
                        ReportedDate = item.ReportedDate,
                        MohId = item.MohId,
                        ModId = item.ModId,
                        MrkId = item.MrkId,
                        StatusId = item.StatusId,
                        IsAdditionalHazard = item.IsAdditionalHazard,
                        RagId = item.RagId,
                        RahId = item.RahId
                    };
                    ret.Add(aa);
                }
                return ret;
            }
            else
            {
                return null;
            }
        }

        private void UpdateAdditionalHazardTitle()
        {
            // Only the first entry whose MRkId is blank is relabelled; any further blank entries
            // keep their RiskArea. The Any check guarantees that the FirstOrDefault below finds an
            // entry.
            if (_workActivityList != null && _workActivityList.Any(w => string.IsNullOrWhiteSpace(w.MRkId)))
            {
                _workActivityList.FirstOrDefault(w => string.IsNullOrWhiteSpace(w.MRkId)).RiskArea = "AdditionalHazard";
            }
        }

        public void SetHazardCount()
        {
            // A null list leaves the previous count unchanged instead of resetting it to zero.
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var item in WorkActivityList)
                {
                    if (IsActivated)
                    {
                        // Counts follow the current toggle. For example, with activities holding 3
                        // and 2 active hazards and 1 deactivated one, the count is 5 while
                        // activated and 1 otherwise.
                        HazardCount = HazardCount + (item.ActiveHazards != null ? item.ActiveHazards.Count() : 0);
                    }
                    else
                    {
                        HazardCount = HazardCount + (item.DeActiveHazards != null ? item.DeActiveHazards.Count() : 0);
                    }
                }
            }
        }

        private void setHazardsVisibility()
        {
            // An activity is shown only when the hazard list for the current toggle state exists
            // and is non-empty; every other case hides it.
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                foreach (var item in WorkActivityList)
                {
                    if (item.ActiveHazards != null && item.ActiveHazards.Any() && IsActivated)
                    {
                        item.IsRiskVisible = true;
                    }
                    else if (item.DeActiveHazards != null && item.DeActiveHazards.Any() && !IsActivated)
                    {
                        item.IsRiskVisible = true;
                    }
                    else
                    {
                        item.IsRiskVisible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Appends to WorkActivityList rather than replacing it, so callers that rebuild the list
        /// must clear it first. The recount and visibility pass run on the full combined list.
        /// </summary>
        private void SetWorkActivityDetails(List<OfficeMOCRiskAssessmentDetailViewModel> riskAssessmentList)
        {
            if (WorkActivityList == null)
            {
                WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext);
            }
            WorkActivityList.AddRange(riskAssessmentList.Select(x => x.WorkActivity).ToList());
            SetHazardCount();
            setHazardsVisibility();
            // When any activity is an ordinary one, the first entry is selected, which may itself
            // be the additional hazard entry.
            if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
            {
                SelectedWorkActivity = WorkActivityList.FirstOrDefault();
            }
            else
            {
                // Reached only when every entry is labelled AdditionalHazard. The list is
                // non-empty here because callers pass a non-empty assessment list, so the Where
                // always finds one. Its first hazard becomes the selection, or null if it has no
                // hazards.
                SelectedWorkActivity = WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").FirstOrDefault().Hazards.FirstOrDefault();
            }
            GetMaxRiskDescription(WorkActivityList);
        }

        /// <summary>
        /// Returns early for a null or empty list, leaving the current description and colour
        /// unchanged.
        /// </summary>
        public void GetMaxRiskDescription(SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> activityList)
        {
            if (activityList == null || !activityList.Any())
            {

                return;
            }

            // Passed by ref to each activity in turn, so every call sees the value left by the
            // previous one, and the colour after the loop comes from the value left by the last
            // activity.
            int maxAverageRiskCount = 0;
            foreach (var item in activityList)
            {
                var title = item.GetMaxRiskFactorDescription(ref maxAverageRiskCount);
                if (!string.IsNullOrWhiteSpace(title))
                {
                    // A blank title does not overwrite the description, so the last non-blank
                    // title in list order wins.
                    RiskDesription = title;
                }
                RiskColor = GetRiskColor(maxAverageRiskCount);
            }
        }

        /// <summary>
        /// Maps the risk count in pairs: 1 and 2 give Green, 3 and 4 Orange, 5 and 6 Red. Any other
        /// value, including 0, negatives and 7 or above, falls back to Green; for example, 4 gives
        /// Orange.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:

                case 2:
                    return KPI.Green;

                case 3:

                case 4:
                    return KPI.Orange;

                case 5:

                case 6:
                    return KPI.Red;

                default:
                    return KPI.Green;
            }
        }

        public override void Cleanup()
        {
            if (WorkActivityList != null)
            {
                // Each activity view model is cleaned before the collection itself, and the
                // property is then set to null, which raises a change notification.
                this._workActivityList.ForEach(x => x.Cleanup());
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
                // The field is cleared and nulled directly, so unlike the work activities no
                // change notification is raised for this list.
                _riskAssessmentList.ForEach(x => x.Cleanup());
                _riskAssessmentList.Clear();
                _riskAssessmentList = null;
            }
            if (_sharedObject != null)
            {
                // Also cleans up the escalation object that was passed in from outside.
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            // The base cleanup runs last, after all owned view models have been released.
            base.Cleanup();
        }

        #endregion

    }
}
