/*
 * Loads the risk-assessment summary rows for `_modId` and turns them into the entries of
 * `WorkActivityList`: rows with an MrkId become work-activity entries, and the first row without
 * one becomes a single "AdditionalHazard" group. `IsActivated` decides whether hazard counts and
 * visibility flags use each entry's active or deactivated hazards. Loading starts from the
 * constructor without being awaited, so the list fills in after construction. `SetSave` later
 * appends the stored rows to a `MOCTaskEscalationViewModel`, and `Cleanup` releases the list, the
 * selection, the stored rows and the escalation view model passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalateRiskAssessmentTabViewModel : TabItemViewModel<MOCTaskEscalationViewModel>
    {
        public Action ExternalChange;

        List<MOCRiskAssessmentDetail> _riskAssessmentList;

        string _modId;

        MOCTaskEscalationViewModel _managementOfChangeDetail;
        UserMenuItem _selectedVessel;

        bool _isActivated;
        public bool IsActivated
        {
            get
            {
                return _isActivated;
            }
            set
            {
                // Set returns true only when the value actually changes, so the count and
                // visibility are refreshed only on a real toggle; the constructor's first
                // assignment runs against an empty list and yields a count of 0.
                if (Set(() => IsActivated, ref _isActivated, value))
                {
                    SetHazardCount();
                    SetHazardsVisibility();
                }
            }
        }

        private bool isExpanded;

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                Set(() => IsExpanded, ref isExpanded, value);
            }
        }

        SpecialisedObservableCollection<MOCHazardDetailViewModel> _workActivityList;
        public SpecialisedObservableCollection<MOCHazardDetailViewModel> WorkActivityList
        {
            get
            {
                return _workActivityList;
            }
            set
            {
                Set(() => WorkActivityList, ref _workActivityList, value);
            }
        }

        MOCHazardDetailViewModel _selectedWorkActivity;
        public MOCHazardDetailViewModel SelectedWorkActivity
        {
            get
            {
                return _selectedWorkActivity;
            }
            set
            {
                // Choosing a different entry opens the detail panel; re-assigning the same entry
                // leaves IsExpanded untouched.
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    IsExpanded = true;
                }
            }
        }

        int _hazardCount;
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


        public EscalateRiskAssessmentTabViewModel(INavigationContext context, MOCTaskEscalationViewModel managementOfChangeDetail, UserMenuItem selectedVessel, string modId)
            : base(context, "RISK ASSESSMENT", true, false)
        {

            _selectedVessel = selectedVessel;
            _modId = modId;

            // The collection must exist before IsActivated is set and before loading, because the
            // loader adds to `_workActivityList` directly.
            InitialiseWorkActivityList();
            HazardCount = 0;
            IsActivated = true;

            _managementOfChangeDetail = managementOfChangeDetail;

            // The task is kept in a local and never awaited, so the constructor returns while the
            // service call is still pending.
            var p = GetRiskAssessmentDetails();
        }

        void InitialiseWorkActivityList()
        {
            if (_workActivityList == null)
            {
                WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
            }
        }

        private async Task GetRiskAssessmentDetails()
        {
            AddIsBusy();
            // The previous token is released and a fresh one goes to the service call; a
            // cancellation is swallowed and leaves `result` as the empty list, so nothing is
            // added.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<MOCRiskAssessmentDetail> result = new List<MOCRiskAssessmentDetail>();

            try
            {
                // A blank `_modId` skips the call entirely and the tab stays empty.
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocRiskAssessmentSummary(_modId, token);
                }
            }
            catch (OperationCanceledException)
            {
                //ignore
            }
            finally
            {
                // The busy counter is decremented whether the call succeeds, is cancelled or
                // throws.
                RemoveIsBusy();
            }


            if (result != null && result.Any())
            {

                // Each row is stamped with `_modId` so the copies made in SetSave carry it.
                result.ForEach(r => r.ModId = _modId);

                //Activity List
                if (result.Any(r => !string.IsNullOrWhiteSpace(r.MrkId)))
                {
                    // Each row with an MrkId contributes one entry, taken from the WorkActivity of
                    // a wrapping `MOCRiskAssessmentDetailViewModel`.
                    result.Where(r => !string.IsNullOrWhiteSpace(r.MrkId)).ForEach(r => _workActivityList.Add(new MOCRiskAssessmentDetailViewModel(r, NavigationContext, false).WorkActivity));
                }

                //Additional Hazards
                if (result.Any(r => string.IsNullOrWhiteSpace(r.MrkId)))
                {
                    // Only the first row without an MrkId is used; any further such rows are
                    // ignored.
                    MOCHazardDetailViewModel additionalHazard = SetAdditionalHazardDetails(result.Where(r => string.IsNullOrWhiteSpace(r.MrkId)).FirstOrDefault());

                    if (additionalHazard != null)
                    {
                        _workActivityList.Add(additionalHazard);
                    }
                }

                SetHazardCount();

                SetHazardsVisibility();

                _riskAssessmentList = result;

                // Work activities are added before the additional group, so if any exist the first
                // entry is one of them; otherwise the first hazard inside the "AdditionalHazard"
                // group is selected.
                SelectedWorkActivity = WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard") ? WorkActivityList.FirstOrDefault() : WorkActivityList.FirstOrDefault(x => x.RiskArea == "AdditionalHazard")?.Hazards?.FirstOrDefault();
            }

        }

        MOCHazardDetailViewModel SetAdditionalHazardDetails(MOCRiskAssessmentDetail risk)
        {
            if (risk == null)
                return null;

            // Builds one parent entry whose Hazards are the row's hazards, numbered from 1 in list
            // order.
            risk.WorkActivityDescription = "AdditionalHazard";
            int risklevel = 0;
            string riskFactorText = "";
            double totalRiskFactor = 0;
            int count2 = 0;

            MOCHazardDetailViewModel parent = new MOCHazardDetailViewModel(NavigationContext, false);
            parent.Hazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);

            foreach (MOCHazardDetail h in risk.HazardList)
            {
                count2++;
                h.HazardNumber = count2;
                // The risk value is the first character of RiskFactorDescription read as a number,
                // e.g. "4 ..." gives 4; a blank description counts as 0.
                int riskValue = !string.IsNullOrWhiteSpace(h.RiskFactorDescription) ? Convert.ToInt32(h.RiskFactorDescription.Substring(0, 1)) : 0;
                totalRiskFactor += riskValue;
                // The comparison is strict, so the parent's colour and description follow the
                // highest value, and on a tie the earlier hazard wins.
                if (risklevel < riskValue)
                {
                    risklevel = riskValue;
                    riskFactorText = h.RiskFactorDescription;
                    parent.ParentRiskColor = GetRiskColor(risklevel);
                    parent.ParentriskFactorDescription = riskFactorText;
                }

                parent.Hazards.Add(new MOCHazardDetailViewModel(h, NavigationContext, false) { ParentId = "AdditionalHazard" });
            }
            // Average risk as text, cut rather than rounded: values 5, 3, 3 give 11/3 =
            // "3.6666666666666665", longer than 4 characters, so it becomes "3.6"; an average of
            // 3.25 keeps all four characters.
            parent.AvgCount = (totalRiskFactor / risk.HazardList.Count).ToString();
            if (parent.AvgCount.Length > 4)
            {
                parent.AvgCount = parent.AvgCount.Substring(0, 3);
            }
            // ActiveHazards points at the same collection as Hazards, not a copy.
            parent.ActiveHazards = parent.Hazards;
            parent.RiskArea = "AdditionalHazard";

            return parent;
        }

        /// <summary>
        /// Risk levels 1–2 map to green, 3–4 to amber and 5–6 to red; any other value, including 0,
        /// falls back to green.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2: return KPI.GREEN;
                case 3:
                case 4: return KPI.AMBER;
                case 5:
                case 6: return KPI.RED;
                default: return KPI.GREEN;
            }
        }

        /// <summary>
        /// When activated, entries that are not deleted add their ActiveHazards count; every other
        /// non-null entry adds its DeActiveHazards count. For example, with two entries of 3 active
        /// hazards each and one of them deleted, the deleted entry's DeActiveHazards are counted
        /// instead of its 3.
        /// </summary>
        public void SetHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var w in WorkActivityList)
                {
                    if (IsActivated && w != null && !w.IsDeleted)
                    {
                        HazardCount += w.ActiveHazards != null ? w.ActiveHazards.Count() : 0;
                    }
                    else if (w != null)
                    {
                        HazardCount += w.DeActiveHazards != null ? w.DeActiveHazards.Count() : 0;
                    }
                }
            }
        }
        void SetHazardsVisibility()
        {
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                // An entry is visible when it is not activated and has deactivated hazards, or
                // when it is activated and has active hazards.
                _workActivityList.ForEach(a => a.IsRiskVisible = !(a.DeActiveHazards == null || !a.DeActiveHazards.Any() || IsActivated) || (a.ActiveHazards != null && a.ActiveHazards.Any() && IsActivated));
            }
        }

        /// <summary>
        /// Does nothing until loading has stored rows; each call appends a new view model per row
        /// to `source.RiskAssessmentList`, so calling it twice adds every row twice.
        /// </summary>
        public void SetSave(MOCTaskEscalationViewModel source)
        {
            if (_riskAssessmentList != null && source != null)
            {
                if (source.RiskAssessmentList == null)
                    source.RiskAssessmentList = new List<MOCRiskAssessmentDetailViewModel>();


                _riskAssessmentList.ForEach(x => source.RiskAssessmentList.Add(new MOCRiskAssessmentDetailViewModel(x, NavigationContext)));
            }
        }


        public override void Cleanup()
        {
            if (WorkActivityList != null)
            {
                // After the list is set to null, SetHazardCount and SetHazardsVisibility skip
                // their work.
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
                _riskAssessmentList.Clear();
                _riskAssessmentList = null;
            }

            if (ExternalChange != null)
            {
                ExternalChange = null;
            }

            if (_managementOfChangeDetail != null)
            {
                // The tab also cleans up the escalation view model it was given, so that object
                // should not be used after this tab is cleaned up.
                _managementOfChangeDetail.Cleanup();
                _managementOfChangeDetail = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            base.Cleanup();
        }
    }
}
