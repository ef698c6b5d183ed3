/*
 * Loads the risk-assessment summary of a management-of-change record and shows it as a list of
 * work activities plus one grouped entry of additional hazards. Refresh clears the old state and
 * starts GetRiskAssessmentDetails under a fresh cancellation token. That method fills
 * WorkActivityList, totals HazardCount and picks the first selection. Setting SelectedWorkActivity
 * either fetches one hazard's detail through GetHazardAdditionalDetail or hides the detail pane.
 * Both paths broadcast the outcome as a SelectionMessage tagged with the NavigationContext ID.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Tab view model whose list and selection are rebuilt on every Refresh and released in
    /// Cleanup.
    /// </summary>
    public class OfficeMapRiskAssessmentTabViewModel: TabItemViewModel<Common.ModuleNavigation.OfficeManagementOfChange.OfficeManagementOfChangeParameter>
    {
        #region "private member"
        String _vesselId;
        String _mocId;
        /// <summary>
        /// SharedObject from the last Refresh, cast to the response view model; its ModId drives
        /// the summary request.
        /// </summary>
        OfficeManagementOfChangeDetailResponseViewModel _refreshParameter;
        /// <summary>
        /// Detail pane, created lazily by the SelectedWorkActivity setter and disposed in
        /// CleanupDetails.
        /// </summary>
        OfficeHazardDetailViewModel _detailsView;
        private bool _isShowDetails;
        bool isExpanded;
        /// <summary>
        /// Holds real work activities and at most one entry per summary row without MrkId, tagged
        /// with RiskArea "AdditionalHazard".
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _workActivityList;
        private OfficeMOCHazardDetailViewModel _selectedWorkActivity;
        private OfficeMOCHazardDetailViewModel _selectedHazard;

        private int _hazardCount;
        private OfficeMOCRiskAssessmentDetailViewModel _riskAssessment;
        #endregion

        #region "Public properties"
        public OfficeHazardDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set
            {
                this.Set(() => this.DetailsView, ref _detailsView, value);
            }
        }

        public bool IsShowDetails
        {
            get { return _isShowDetails; }
            set
            {
                Set(() => IsShowDetails, ref _isShowDetails, value);
            }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                Set(() => IsExpanded, ref isExpanded, value);
            }
        }
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> WorkActivityList

        {
            get { return _workActivityList; }
            set { Set(() => WorkActivityList, ref _workActivityList, value); }
        }

        /// <summary>
        /// Changing the selection drives the detail pane and either starts a hazard-detail fetch or
        /// clears the broadcast selection.
        /// </summary>
        public OfficeMOCHazardDetailViewModel SelectedWorkActivity
        {
            get { return _selectedWorkActivity; }
            set
            {
                // Set returns false when the value is unchanged, so reselecting the same item does
                // nothing.
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
  
                    // Runs for null too, so clearing the selection still expands the panel.
                    IsExpanded = true;
                    if (DetailsView == null)
                    {
                        DetailsView = new OfficeHazardDetailViewModel(this.NavigationContext, false);
                    }
              
                    if (SelectedWorkActivity != null)
                    {
                        // Reduces to "RiskArea is blank or Hazards is null". A single hazard
                        // (blank RiskArea) or an activity without a hazard list is fetched in
                        // detail. The grouped additional-hazard entry has both set and falls to
                        // the else branch.
                        if ((string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) ||
                            (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null)))
                        {
                            DetailsView.IsVisible = true;
                            IsShowDetails = true;
                            // A new token is taken for each request; when an earlier request ends
                            // in OperationCanceledException, it yields no selection.
                            ReleaseCurrentCancelationToken();
                            CancellationToken cancellationToken = GetCurrentCancellationToken();
                            // The returned task is kept only in a local, so the setter returns at
                            // once and the hazard arrives later.
                            var task = GetHazardAdditionalDetail(SelectedWorkActivity.MohId,
                                cancellationToken);
                        }
                        else
                        {
                            IsShowDetails = false;
                            DetailsView.IsVisible = false;
                            // A null payload tells listeners on this navigation context that no
                            // single hazard is selected.
                            Messenger.Default.Send<SelectionMessage<OfficeMOCHazardDetailViewModel>>(new SelectionMessage<OfficeMOCHazardDetailViewModel>(null, NavigationContext?.ID));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set only from a completed hazard-detail fetch and sent on through the Messenger.
        /// </summary>
        public OfficeMOCHazardDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set
            {
                Set(() => SelectedHazard, ref _selectedHazard, value);
            }
        }

        /// <summary>
        /// Sum of ActiveHazards.ItemsCount over WorkActivityList, recomputed by setHazardCount.
        /// </summary>
        public int HazardCount
        {
            get { return _hazardCount; }
            set
            {
                Set(() => HazardCount, ref _hazardCount, value);
            }
        }
        public OfficeMOCRiskAssessmentDetailViewModel RiskAssessment
        {
            get { return _riskAssessment; }
            set
            {
                Set(() => this.RiskAssessment, ref _riskAssessment, value);
            }
        }
        #endregion


        #region "Constructor"
        public OfficeMapRiskAssessmentTabViewModel(INavigationContext context)
            : base(context, "RISK ASSESSMENT", true, false)
        {
            
        }

        /// <summary>
        /// Parameterless constructor for designers; it uses a design context and seeds empty data
        /// only in design mode.
        /// </summary>
        public OfficeMapRiskAssessmentTabViewModel()
            : base(NavigationContext.DesignContext(), "RISK ASSESSMENT", true, false)
        {
            if (IsInDesignMode)
            {
                InitialiseData();
            }
        }
        #endregion

        #region "Public Method"
        /// <summary>
        /// Discards the previous list and detail pane first, so items from an earlier record never
        /// mix with the new one.
        /// </summary>
        public override void Refresh(Common.ModuleNavigation.OfficeManagementOfChange.OfficeManagementOfChangeParameter parameter)
        {
            CleanupDetails();
            // This replacement list is the one GetRiskAssessmentDetails appends to.
            WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();
            if (null != parameter)
            {
                // Loading needs a vessel with a non-blank Identifier; otherwise the list stays
                // empty, but base.Refresh still runs.
                if (null != parameter.SelectedVessel && !string.IsNullOrWhiteSpace(parameter.SelectedVessel.Identifier)) { 
                _vesselId = parameter.SelectedVessel.Identifier;
                _mocId = parameter.ModId;
                // The direct cast throws InvalidCastException if SharedObject holds any other
                // type.
                _refreshParameter = (OfficeManagementOfChangeDetailResponseViewModel)parameter.SharedObject;
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = GetCurrentCancellationToken();
                // Refresh returns without waiting, and WorkActivityList fills in once the summary
                // call completes.
                var tasks = Task.WhenAll(
                    GetRiskAssessmentDetails(_refreshParameter, cancellationToken));
                }

                // Skipped when parameter is null.
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Fetches one hazard's full detail and publishes it as the selected hazard.
        /// </summary>
        private async Task GetHazardAdditionalDetail(string hazardId, CancellationToken token)
        {
            AddIsBusy();
            // This placeholder is overwritten by the awaited result or set to null on
            // cancellation.
            OfficeMOCHazardDetail result = new OfficeMOCHazardDetail() { };
            try
            {
                // ConfigureAwait(true) resumes on the captured synchronization context, so the
                // property set and Messenger send below run there.
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCHazardAdditionalDetail(hazardId, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
                result = null;
            }
            finally
            {
                // The busy counter is released on success, cancellation or any thrown error,
                // keeping AddIsBusy and RemoveIsBusy paired.
                RemoveIsBusy();
            }
            // After a cancelled call, result is null, so no SelectedHazard is built or broadcast.
            if (result != null)
            {

                SelectedHazard = new OfficeMOCHazardDetailViewModel(result, NavigationContext, false);
                
                Messenger.Default.Send<SelectionMessage<OfficeMOCHazardDetailViewModel>>(new SelectionMessage<OfficeMOCHazardDetailViewModel>(SelectedHazard, NavigationContext?.ID));
            }
        }

        /// <summary>
        /// Resets dirty tracking on every child view model and then on the navigation context.
        /// </summary>
        public void ClearDirty()
        {


            if (DetailsView != null)
            { DetailsView.ClearIsDirty(); };
            // ToList copies the items so ForEach runs over a snapshot.
            if (WorkActivityList != null) { WorkActivityList.ToList().ForEach(x => x.ClearIsDirty()); }
            if (SelectedWorkActivity != null) { SelectedWorkActivity.ClearIsDirty(); }
            if (SelectedHazard != null) { SelectedHazard.ClearIsDirty(); }
            if (RiskAssessment != null) { RiskAssessment.ClearIsDirty(); }


            if (NavigationContext != null) { NavigationContext.ClearIsDirty(); }
        }
        #endregion

        #region "Private Method"
        /// <summary>
        /// Turns summary rows into list entries: rows with MrkId become work activities, and rows
        /// without one become a grouped "AdditionalHazard" entry.
        /// </summary>
        private async Task GetRiskAssessmentDetails(OfficeManagementOfChangeDetailResponseViewModel parameter, CancellationToken cancelToken)
        {
            AddIsBusy();
            // Starting from an empty list means a cancelled call leaves nothing to add, and the
            // Any check below skips everything.
            List<OfficeMOCRiskAssessmentDetail> result = new List<OfficeMOCRiskAssessmentDetail>() { };
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocRiskAssessmentSummary(parameter.ModId, cancelToken).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty response leaves the list, HazardCount and selection untouched.
            if (result != null && result.Any())
            {
             

                    foreach (var risk in result)
                    {
                        if (risk.MrkId != null)
                        {
                            // This local has the same name as the RiskAssessment property but
                            // leaves the property unset; only its WorkActivity is kept.
                            OfficeMOCRiskAssessmentDetailViewModel RiskAssessment = new OfficeMOCRiskAssessmentDetailViewModel(risk, NavigationContext, false);
                            // Activities without active hazards are dropped, so every added item
                            // has a non-null ActiveHazards for setHazardCount.
                            if (RiskAssessment.WorkActivity != null && RiskAssessment.WorkActivity.ActiveHazards != null && RiskAssessment.WorkActivity.ActiveHazards.Any())
                            {
                                WorkActivityList.Add(RiskAssessment.WorkActivity);
                            }

                        }
                        else
                        {
                            // A grouping entry whose Hazards and ActiveHazards are the same
                            // collection of numbered child hazards.
                            OfficeMOCHazardDetailViewModel AdditionalHazard = new OfficeMOCHazardDetailViewModel(NavigationContext, false);
                            int MaxCount = 0;
                            string MaxCountDescription ="";
                            double Sum = 0.0;
                            int HazardNum = 0;
                            AdditionalHazard.Hazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext);
                            foreach (var hazard in risk.HazardList)
                            {
                                // Numbers run from 1 within each summary row, so a second row
                                // restarts at 1.
                                HazardNum++;
                                hazard.HazardNumber = HazardNum;
                                // RiskFactorDescription must start with a digit, which is read as
                                // the rating. For "4 - High" that is 4. A non-digit first
                                // character makes Convert.ToInt32 throw; an empty one adds 0.
                                Sum += string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? 0 : Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                // The comparison is strict, so among equal top ratings the first
                                // hazard's description is kept. If no rating is above 0,
                                // ParentRiskColor and the parent description stay unset.
                                if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && MaxCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                                {
                                    MaxCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                    MaxCountDescription = hazard.RiskFactorDescription;
                                    AdditionalHazard.ParentRiskColor = GetRiskColor(MaxCount);
                                    AdditionalHazard.ParentriskFactorDescription = MaxCountDescription;
                                   
                                }
                                // Each child is tagged with ParentId "AdditionalHazard" so it can
                                // be told apart from work-activity hazards.
                                AdditionalHazard.Hazards.Add(
                                new OfficeMOCHazardDetailViewModel(hazard, NavigationContext, false) { ParentId = "AdditionalHazard" }
                                );                                   
                            }
                            // The average uses every hazard, blank ratings included. Ratings 4, 4
                            // and 3 give 11/3, printed as "3.66666666666667". An empty HazardList
                            // divides 0.0 by 0 and gives NaN.
                            AdditionalHazard.AvgCount = ((Sum) / risk.HazardList.Count).ToString();
                            // Strings over four characters are cut to three, so "3.66666666666667"
                            // becomes "3.6", truncated and not rounded; "3.25" stays as it is.
                            if (AdditionalHazard.AvgCount.Length > 4) { AdditionalHazard.AvgCount = AdditionalHazard.AvgCount.Substring(0, 3); }
                            AdditionalHazard.RiskArea = "AdditionalHazard";
                            AdditionalHazard.ActiveHazards = AdditionalHazard.Hazards;
                            WorkActivityList.Add(AdditionalHazard);
                        }
                    }   //    end foreach


                // Counted before selecting, so the total is already current when the selection
                // setter runs.
                setHazardCount();
                // With any real activity present, the first list item is selected. Items follow
                // response order, so that first item can still be the grouped entry.
                if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
                {
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                }
                else
                {
                    // With only grouped entries, the first child hazard is selected instead. Its
                    // blank RiskArea or null Hazards makes the setter fetch its detail, and an
                    // empty group selects null.
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault(x => x.RiskArea == "AdditionalHazard")?.Hazards.FirstOrDefault();
                }

            }

        }

        /// <summary>
        /// Assumes every item has ActiveHazards set, which the list building above ensures for the
        /// items it adds.
        /// </summary>
        public void setHazardCount() { 
        if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (OfficeMOCHazardDetailViewModel ActivityHazard in WorkActivityList)
                {
                    HazardCount = HazardCount + ActivityHazard.ActiveHazards.ItemsCount;
                }
            }
        }

        /// <summary>
        /// Maps the highest rating to a colour: 1–2 blue, 3–4 yellow, 5–6 red.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2:
                    return KPI.Blue;
                case 3:
                case 4:
                    return KPI.Yellow;
                case 5:
                case 6:
                    return KPI.Red;
                // Any other rating, such as 0 or 7, also falls back to blue.
                default:
                    return KPI.Blue;
            }
        }

        /// <summary>
        /// Gives the designer an empty detail pane and list to bind to.
        /// </summary>
        private void InitialiseData()
        {
            DetailsView = new OfficeHazardDetailViewModel(NavigationContext, true);
            WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext);
        }

        public override void Cleanup()
        {
            CleanupDetails();
            base.Cleanup();
        }

        /// <summary>
        /// Releases child view models before dropping them; Refresh and Cleanup both depend on
        /// this.
        /// </summary>
        private void CleanupDetails()
        {
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (WorkActivityList != null)
            {
                // Items are cleaned up before Clear removes them from the collection, and the
                // collection itself is cleaned up after that.
                WorkActivityList.CleanupItems();
                WorkActivityList.Clear();
                WorkActivityList.Cleanup();
                WorkActivityList = null;
            }

            if (SelectedWorkActivity != null)
            {
                SelectedWorkActivity.Cleanup();
                // DetailsView is already null here, so this goes through the setter, which expands
                // the panel and creates a new DetailsView. The null value then skips any fetch.
                SelectedWorkActivity = null;
            }
        }
        #endregion
    }
}
