/*
 * Loads the risk assessment summary for a management-of-change record and shows it as a list of
 * work activities, plus one grouped entry for each block of additional hazards, with a detail pane
 * for the selected entry. Refresh takes a ManagementOfChangeParameter, rebuilds the list and
 * starts GetRiskAssessmentDetails without awaiting it. That method fills WorkActivityList,
 * recomputes counts and visibility, then picks a selection. Selecting an entry either fetches
 * extra hazard detail and publishes it through the MvvmLight messenger, or hides the pane and
 * publishes an empty selection. IsActivated switches HazardCount and each entry's IsRiskVisible
 * between active and deactivated hazards.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.MapRA;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class CopyRiskAssessmentReviewViewModel : BaseNavigationViewModel
    {
        #region Private Member
        private string _vesselId;

        private string _mocId;
        /// <summary>
        /// Holds the last parameter passed to Refresh. It becomes null when Refresh receives a
        /// non-null parameter of another type, because of the "as" cast.
        /// </summary>
        private ManagementOfChangeParameter _refreshParameter;
        #endregion
        #region Public Properties

        private bool _isActivated;

        public bool IsActivated { 
            get => _isActivated;
            set
            {                                
                // Set returns true only when the value changes, so the count and visibility are
                // recomputed only on a real switch and not when the same value is assigned again.
                if (Set(() => IsActivated, ref _isActivated, value))
                {                    
                    SetHazardCount();
                    setHazardsVisibility();
                }
            }
        }

        private HazardDetailViewModel _detailsView;
        public HazardDetailViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }        

        private bool _isShowDetails;
        public bool IsShowDetails
        {
            get => _isShowDetails;
            set => Set(() => IsShowDetails, ref _isShowDetails, value);
        }

        private bool isExpanded;
        public bool IsExpanded { get => isExpanded; set { Set(() => IsExpanded, ref isExpanded, value); } }

        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _workActivityList;
        public SpecialisedObservableCollection<MOCHazardDetailViewModel> WorkActivityList
        {
            get => _workActivityList;
            set
            {
                Set(() => WorkActivityList, ref _workActivityList, value);
            }
        }

        private MOCHazardDetailViewModel _selectedWorkActivity;
        public MOCHazardDetailViewModel SelectedWorkActivity
        {
            get => _selectedWorkActivity;
            set
            {
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    IsExpanded = true;
                    if (DetailsView == null)
                        DetailsView = new HazardDetailViewModel(NavigationContext,false);

                    if(SelectedWorkActivity != null)
                    {
                        // An entry with a blank risk area, or with no loaded Hazards, is treated
                        // as a single hazard: the pane is shown and its extra detail is fetched by
                        // MohId. A grouped additional-hazard entry has both set, so it takes the
                        // else branch.
                        if (String.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) || (!String.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null))
                        {
                            DetailsView.IsVisible = true;
                            IsShowDetails = true;
                            // The current token is released before a new one is taken for this
                            // fetch. The returned task is not awaited, so the selection message is
                            // sent later, when the fetch completes.
                            ReleaseCurrentCancelationToken();
                            CancellationToken hazardDetaluCancelToken = GetCurrentCancellationToken();
                            var t = GetHazardAdditionalDetail(SelectedWorkActivity.MohId,hazardDetaluCancelToken);
                        } 
                        else
                        {
                            IsShowDetails = false;
                            DetailsView.IsVisible = false;
                            // A SelectionMessage with a null item, tagged with this navigation
                            // context's ID, signals that no single hazard is selected.
                            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(null, NavigationContext?.ID, null));
                        }
                    }
                }
            }
        }


        private MOCHazardDetailViewModel _selectedHazard;
        public MOCHazardDetailViewModel SelectedHazard
        {
            get => _selectedHazard;
            set
            {
                Set(() => SelectedHazard, ref _selectedHazard, value);
            }
        }

        private int _hazardCount;
        public int HazardCount
        {
            get => _hazardCount;
            set
            {
                Set(() => HazardCount, ref _hazardCount, value);
            }
        }

        private MOCRiskAssessmentDetailViewModel _riskAssessment;
        public MOCRiskAssessmentDetailViewModel RiskAssessment
        {
            get => _riskAssessment;
            set
            {
                Set(() => RiskAssessment, ref _riskAssessment, value);
            }
        }
        #endregion

        #region Constructor
        public CopyRiskAssessmentReviewViewModel()
            : base("View RA", "View RA", new ResourceIcon("ManagementOfChangeGeometry")) 
        {
            if (IsInDesignMode)
                InitialiseData();
        }
        #endregion

        #region Navigation & Child viewmodel methos

        protected override void Refresh(object parameter)
        {
            // The list is replaced on every call, even when parameter is null. Unlike
            // InitialiseData, it is created without a NavigationContext.
            WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();                   
            if (parameter != null)
            {
                _refreshParameter = parameter as ManagementOfChangeParameter;
                // Loading starts only when a vessel with a non-blank Identifier is present.
                // Otherwise the list stays empty, but the view is still activated.
                if (_refreshParameter != null && _refreshParameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(_refreshParameter.SelectedVessel.Identifier))
                {
                    _vesselId = _refreshParameter.SelectedVessel.Identifier;
                    _mocId = _refreshParameter.ModId;
                    ReleaseCurrentCancelationToken();
                    CancellationToken WorkActivityInfoToken = GetCurrentCancellationToken();
                    // Task.WhenAll wraps the single load task, which is not awaited. Refresh
                    // therefore returns, and base.Refresh runs, while the list is still being
                    // filled.
                    var t = Task.WhenAll(GetRiskAssessmentDetails(_refreshParameter, WorkActivityInfoToken));
                }
                    
                // If IsActivated is already true, this assignment triggers no recount. The load
                // method recounts on its own when it finishes.
                IsActivated = true;
                base.Refresh(parameter);        
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Fetches one hazard's extra detail, wraps it in a view model bound to this navigation
        /// context, stores it as SelectedHazard and broadcasts it. The finally block pairs
        /// RemoveIsBusy with AddIsBusy, so the busy state is released even when a cancellation is
        /// caught and ignored.
        /// </summary>
        private async Task GetHazardAdditionalDetail(string hazardId,CancellationToken token)
        {
            AddIsBusy();
            MOCHazardDetail result = new MOCHazardDetail();
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCHazardAdditionalDetail(hazardId, token);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                SelectedHazard = new MOCHazardDetailViewModel(result, NavigationContext);
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(SelectedHazard, NavigationContext?.ID, null));
            }
        }


        /// <summary>
        /// Sums, over every entry, the size of ActiveHazards when IsActivated is true and of
        /// DeActiveHazards otherwise, counting a null list as 0. For two entries with 3 and 2
        /// active hazards the result is 5. A null list leaves the previous count unchanged.
        /// </summary>
        public void SetHazardCount()
        {
            if(WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (MOCHazardDetailViewModel item in WorkActivityList)
                {
                    if (IsActivated)
                        HazardCount += item.ActiveHazards != null ? item.ActiveHazards.Count() : 0;
                    else
                        HazardCount += item.DeActiveHazards != null ? item.DeActiveHazards.Count() : 0;
                }
            }
        }

        /// <summary>
        /// An entry's risk is visible only when the hazard list for the current mode has at least
        /// one item. For example, an entry with active hazards but no deactivated ones is hidden
        /// once IsActivated becomes false.
        /// </summary>
        private void setHazardsVisibility()
        {
            if(WorkActivityList != null && WorkActivityList.Any())
            {
                foreach (MOCHazardDetailViewModel item in WorkActivityList)
                {
                    if(item.ActiveHazards != null && item.ActiveHazards.Any() && this.IsActivated)
                        item.IsRiskVisible = true;
                    else if (item.DeActiveHazards != null && item.DeActiveHazards.Any() && !this.IsActivated)
                        item.IsRiskVisible = true;
                    else
                        item.IsRiskVisible = false;
                }
            }
        }

        /// <summary>
        /// Clears the dirty flag on each child view model and on the navigation context, skipping
        /// any that are null.
        /// </summary>
        public void ClearDirty()
        {
            DetailsView?.ClearIsDirty();
            WorkActivityList?.ToList().ForEach(x => x.ClearIsDirty());
            SelectedWorkActivity?.ClearIsDirty();
            SelectedHazard?.ClearIsDirty();
            RiskAssessment?.ClearIsDirty();
            NavigationContext?.ClearIsDirty();
        }

        /// <summary>
        /// Builds WorkActivityList from the summary. Each record with an MrkId contributes its work
        /// activity, but only if that activity has active hazards. Each record without an MrkId
        /// becomes one grouped entry holding its HazardList. After a cancellation the result stays
        /// an empty list, so nothing is added.
        /// </summary>
        private async Task GetRiskAssessmentDetails(ManagementOfChangeParameter parameter, CancellationToken cancelToken)
        {
            AddIsBusy();
            List<MOCRiskAssessmentDetail> result = new List<MOCRiskAssessmentDetail>();
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocRiskAssessmentSummary(parameter.ModId, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {              
                foreach (MOCRiskAssessmentDetail risk in result)
                {
                    if (risk.MrkId != null)
                    {
                        MOCRiskAssessmentDetailViewModel RiskAssessment = new MOCRiskAssessmentDetailViewModel(risk, NavigationContext);
                        if (RiskAssessment.WorkActivity != null && RiskAssessment.WorkActivity.ActiveHazards != null && RiskAssessment.WorkActivity.ActiveHazards.Any())
                            WorkActivityList.Add(RiskAssessment.WorkActivity);
                    }
                    else
                    {
                        MOCHazardDetailViewModel AdditionalHazard = new MOCHazardDetailViewModel(NavigationContext);

                        // MaxCount tracks the highest rating seen, and the group's colour and
                        // description come from the first hazard that reaches it. For ratings 2,
                        // 5, 5 and 3, the maximum is 5, the colour is High and the description is
                        // the second hazard's.
                        int MaxCount = 0;
                        string MaxCountDescription="";
                        double Sum = 0;
                        int HazardNum = 0;
                        AdditionalHazard.Hazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
                        foreach (MOCHazardDetail hazard in risk.HazardList)
                        {
                            // Hazards are numbered from 1 in list order within this group. The
                            // number is written into the MOCHazardDetail record itself.
                            HazardNum++;
                            hazard.HazardNumber = HazardNum;
                            // The risk rating is the first character of RiskFactorDescription read
                            // as a digit, so "4 - Medium" adds 4 to the sum. A blank description
                            // adds 0 and is skipped below, and a non-digit first character makes
                            // Convert.ToInt32 throw.
                            Sum += (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)) : 0);
                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && MaxCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                            {
                                MaxCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                MaxCountDescription = hazard.RiskFactorDescription;
                                AdditionalHazard.ParentRiskColor = GetRiskColor(MaxCount);
                                AdditionalHazard.ParentriskFactorDescription = MaxCountDescription;
                            }
                            // Each child is tagged with ParentId "AdditionalHazard", the same
                            // value used as the group's RiskArea.
                            AdditionalHazard.Hazards.Add(new MOCHazardDetailViewModel(hazard, NavigationContext) { ParentId = "AdditionalHazard" });
                        }

                        // The average is converted to text and cut to 3 characters when it is
                        // longer than 4. Ratings 4, 3 and 4 give 11/3, which becomes "3.6", while
                        // 3.25 is kept as it is.
                        AdditionalHazard.AvgCount = (Sum / risk.HazardList.Count).ToString();
                        if (AdditionalHazard.AvgCount.Length > 4)
                            AdditionalHazard.AvgCount = AdditionalHazard.AvgCount.Substring(0, 3);
                        AdditionalHazard.RiskArea = "AdditionalHazard";
                        // The group's ActiveHazards is the same collection as its Hazards, so it
                        // is counted and shown like an active work activity.
                        AdditionalHazard.ActiveHazards = AdditionalHazard.Hazards;

                        WorkActivityList.Add(AdditionalHazard);
                    }
                }
                // This recount is what fills HazardCount after the asynchronous load, since
                // Refresh activates the view before the data arrives.
                SetHazardCount();
                setHazardsVisibility();

                // When any entry is a work activity, the first list entry is selected, whatever
                // its kind. When only grouped entries exist, the first hazard of the first group
                // is selected instead.
                if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                else
                    SelectedWorkActivity = WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").FirstOrDefault()?.Hazards.FirstOrDefault();
            }
        }

        /// <summary>
        /// Maps a rating to a KPI band: 1 or 2 is Low, 3 or 4 is Medium, and 5 or 6 is High. Any
        /// other value falls back to Low.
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

        /// <summary>
        /// Used only in design mode: gives the designer an empty list and a detail pane created
        /// with true as its second argument.
        /// </summary>
        private void InitialiseData()
        {
            DetailsView = new HazardDetailViewModel(NavigationContext,true);
            WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
        }
        #endregion

        #region
        public override void Cleanup()
        {
            CleanupDetails();
            base.Cleanup();
        }

        /// <summary>
        /// Items are cleaned up before the list is cleared, while the list still holds them. The
        /// collection itself is then cleaned up and dropped.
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
                WorkActivityList.CleanupItems();
                WorkActivityList.Clear();
                WorkActivityList.Cleanup();
                WorkActivityList = null;
            }

            if (SelectedWorkActivity != null)
            {
                SelectedWorkActivity.Cleanup();
                SelectedWorkActivity = null;
            }
        }
        #endregion
    }
}
