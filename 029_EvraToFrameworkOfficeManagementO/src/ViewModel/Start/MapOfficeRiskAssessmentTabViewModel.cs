/*
 * Loads a change record's risk assessment summary and shows it in a tab as a list of work
 * activities, plus one synthetic "AdditionalHazard" group that holds the hazards without a work
 * activity. Refresh clears old state, stores the ids from the parameter and starts the summary
 * load with a fresh cancellation token. After the load, the list and hazard count are filled and
 * an item is auto-selected. Selecting a single hazard fetches its extra detail and broadcasts it
 * through the MVVM Light Messenger, tagged with the navigation context id. Selecting a group
 * broadcasts a null selection instead.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA;
using EvraTo.Framework.OfficeManagementOfChange.View;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class MapOfficeRiskAssessmentTabViewModel : TabItemViewModel<OfficeManagementOfChangeParameter>
    {
        #region Fields
        private string _vesselId;
        private string _mocId;
        /// <summary>
        /// The shared object cast during the last Refresh that carries data into the tab.
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel _refreshParameter;
        #endregion
        #region Propertise
        private OfficeHazardDetailViewModel _detailsView;
        public OfficeHazardDetailViewModel DetailsView { get => _detailsView; set => Set(() => DetailsView, ref _detailsView, value); }

        private bool _isShowDetails;
        public bool IsShowDetails { get => _isShowDetails; set => Set(() => IsShowDetails, ref _isShowDetails, value); }

        private bool isExpanded;
        public bool IsExpanded { get => isExpanded; set => Set(() => IsExpanded, ref isExpanded, value); }

        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _workActivityList;
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> WorkActivityList { get => _workActivityList; set => Set(() => WorkActivityList, ref _workActivityList, value); }

        private OfficeMOCHazardDetailViewModel _selectedWorkActivity;
        public OfficeMOCHazardDetailViewModel SelectedWorkActivity
        {
            get => _selectedWorkActivity;
            // Side effects run only when Set reports a change, so re-assigning the same item does
            // nothing. Setting null still expands the tab and creates DetailsView, but skips both
            // branches.
            set
            {
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    IsExpanded = true;
                    if (DetailsView == null)
                        DetailsView = new OfficeHazardDetailViewModel(NavigationContext);
                    if (SelectedWorkActivity != null)
                    {
                        // Because && binds tighter than ||, this reads as "RiskArea blank, or
                        // Hazards null". Such entries are single hazards, so details are shown and
                        // fetched by MohId; entries with a Hazards collection are groups.
                        if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) || !string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null)
                        {
                            DetailsView.IsVisible = true;
                            this.IsShowDetails = true;
                            // The previous token is released before a new one is taken, so a
                            // hazard fetch starts with its own token and not one held by an
                            // earlier call.
                            ReleaseCurrentCancelationToken();
                            var token = GetCurrentCancellationToken();
                            var task1 = GetHazardAdditionalDetail(SelectedWorkActivity.MohId, token);
                        }
                        else
                        {
                            this.IsShowDetails = false;
                            DetailsView.IsVisible = false;
                            // A group has no single hazard, so a null selection tagged with this
                            // context's id is sent to listeners.
                            Messenger.Default.Send<SelectionMessage<OfficeMOCHazardDetailViewModel>>(new SelectionMessage<OfficeMOCHazardDetailViewModel>(null, NavigationContext?.ID));
                        }
                    }
                }
            }
        }
        private OfficeMOCHazardDetailViewModel _selectedHazard;
        public OfficeMOCHazardDetailViewModel SelectedHazard { get => _selectedHazard; set => Set(() => SelectedHazard, ref _selectedHazard, value); }

        private int _hazardCount;
        public int HazardCount { get => _hazardCount; set => Set(() => HazardCount, ref _hazardCount, value); }

        private OfficeMOCRiskAssessmentDetailViewModel _riskAssessment;
        public OfficeMOCRiskAssessmentDetailViewModel RiskAssessment { get => _riskAssessment; set => Set(() => RiskAssessment, ref _riskAssessment, value); }

        #endregion
        #region Constructor
        /// <summary>
        /// The normal constructor passes the fixed tab header and takes the navigation context from
        /// the caller.
        /// </summary>
        public MapOfficeRiskAssessmentTabViewModel(INavigationContext context) : base(context, header: "RISK ASSESSMENT")
        {
        }

        /// <summary>
        /// The parameterless constructor is for the designer: it uses a design context and fills
        /// sample containers only when IsInDesignMode is true.
        /// </summary>
        public MapOfficeRiskAssessmentTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), header: "RISK ASSESSMENT")
        {
            if (IsInDesignMode)
            {
                InitialiseData();
            }
        }
        #endregion
        #region Public
        public override void Refresh(OfficeManagementOfChangeParameter parameter)
        {
            // CleanupDetails sets WorkActivityList to null, so a new list is created at once for
            // the load to add to.
            CleanupDetails();
            WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();
            if (parameter != null)
            {
                // With no vessel or a blank identifier nothing is loaded, but base.Refresh still
                // runs as long as parameter is non-null.
                if (parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(parameter.SelectedVessel.Identifier))
                {
                    _vesselId = parameter.SelectedVessel.Identifier;
                    _mocId = parameter.ModId;
                    _refreshParameter = (OfficeManagementOfChangeDetailResponseViewModel)parameter.SharedObject;

                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    // The load is started and not awaited, so Refresh returns before the list is
                    // filled.
                    var task1 = Task.WhenAll(GetRiskAssessmentDetails(_refreshParameter, token));

                }
                base.Refresh(parameter);
            }
        }
        private async Task GetHazardAdditionalDetail(string hazardId, CancellationToken token)
        {
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state ends
            // whether the call succeeds, is cancelled or throws.
            AddIsBusy();
            // When the call is cancelled, result is set to null, so no SelectedHazard is built
            // or broadcast.
            OfficeMOCHazardDetail result = new OfficeMOCHazardDetail();
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCHazardAdditionalDetail(hazardId, token);
            }
            catch (OperationCanceledException)
            {
                result = null;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {

                // The fetched detail is wrapped in a new view model, and a selection message
                // tagged with the context id announces it.
                SelectedHazard = new OfficeMOCHazardDetailViewModel(result, NavigationContext, false);

                Messenger.Default.Send<SelectionMessage<OfficeMOCHazardDetailViewModel>>(new SelectionMessage<OfficeMOCHazardDetailViewModel>(SelectedHazard, NavigationContext?.ID));
            }
        }
        public void ClearDirty()
        {
            DetailsView?.ClearIsDirty();
            // ToList takes a snapshot, so each item's flag is cleared by iterating the copy rather
            // than the live collection.
            WorkActivityList?.ToList().ForEach(x => x.ClearIsDirty());
            SelectedWorkActivity?.ClearIsDirty();
            SelectedHazard?.ClearIsDirty();
            RiskAssessment?.ClearIsDirty();
            NavigationContext?.ClearIsDirty();
        }

        private async Task GetRiskAssessmentDetails(OfficeManagementOfChangeDetailResponseViewModel parameter, CancellationToken cancelToken)
        {
            AddIsBusy();
            // The list starts empty, so if the call is cancelled the check below finds no items
            // and nothing is added.
            var result = new List<OfficeMOCRiskAssessmentDetail>();
            try
            {
                // The summary is requested with ModId from the shared object, not the stored
                // _mocId.
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocRiskAssessmentSummary(parameter.ModId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // silence is golden...
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                foreach (OfficeMOCRiskAssessmentDetail risk in result)
                {
                    // work activity hazards
                    if (risk.MrkId != null)
                    {
                        // This local shadows the RiskAssessment property, so the property is not
                        // set here.
                        var RiskAssessment = new OfficeMOCRiskAssessmentDetailViewModel(risk, NavigationContext, false);

                        // A work activity appears only if it has at least one active hazard.
                        if (RiskAssessment.WorkActivity != null && RiskAssessment.WorkActivity.ActiveHazards != null && RiskAssessment.WorkActivity.ActiveHazards.Any())
                            WorkActivityList.Add(RiskAssessment.WorkActivity);
                    }
                    // additional hazards
                    else
                    {
                        // Each entry without MrkId becomes one group, numbered from 1 in list
                        // order, with the highest rating deciding its colour.
                        var AdditionalHazard = new OfficeMOCHazardDetailViewModel(NavigationContext, false);
                        int MaxCount = 0;
                        string MaxCountDescription = "";
                        double Sum = 0;
                        int HazardNum = 0;
                        AdditionalHazard.Hazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext);
                        foreach (var hazard in risk.HazardList)
                        {
                            HazardNum++;
                            hazard.HazardNumber = HazardNum;
                            // Only the first character of RiskFactorDescription is read, as a
                            // single digit, and it becomes the rating. Example: "4 - High" gives
                            // 4. If the text is empty, the hazard adds 0 and is skipped by the
                            // maximum check, and a non-digit first character makes Convert throw a
                            // FormatException. That throw happens outside the try block, so it
                            // escapes the whole load.
                            Sum = Sum + (string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? 0 : Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)));
                            // Only a strictly higher rating replaces the maximum, so on a tie the
                            // first hazard's description is kept.
                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && MaxCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                            {
                                MaxCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                MaxCountDescription = hazard.RiskFactorDescription;
                                AdditionalHazard.ParentRiskColor = GetRiskColor(MaxCount);
                                AdditionalHazard.ParentriskFactorDescription = MaxCountDescription;
                            }
                            AdditionalHazard.Hazards.Add(new OfficeMOCHazardDetailViewModel(hazard, NavigationContext, false) { ParentId = "AdditionalHazard" });
                        }
                        // Blank ratings add 0 to Sum but still count in the divisor. Example: "2 -
                        // Low", "5 - High" and "" give Sum 7 over 3, which is 2.3333333333333335,
                        // shown as "2.3", with maximum 5.
                        AdditionalHazard.AvgCount = ((Sum) / risk.HazardList.Count).ToString();
                        // A text longer than four characters is cut to three, so "2.25" is kept
                        // and "2.6666666666666665" becomes "2.6".
                        if (AdditionalHazard.AvgCount.Length>4)
                        {
                            AdditionalHazard.AvgCount = AdditionalHazard.AvgCount.Substring(0,3);
                        }
                        AdditionalHazard.RiskArea = "AdditionalHazard";
                        // ActiveHazards points to the same collection as Hazards, so the hazard
                        // count includes every additional hazard.
                        AdditionalHazard.ActiveHazards = AdditionalHazard.Hazards;
                        WorkActivityList.Add(AdditionalHazard);
                    }
                }
                setHazardCount();
                // If any real work activity exists, the first list entry is selected, which may
                // still be the group if it was added first. Otherwise the first hazard inside the
                // group is selected, which goes to the single-hazard branch of the setter.
                if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
                {
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                }
                else
                {
                    SelectedWorkActivity = WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").FirstOrDefault()?.Hazards.FirstOrDefault();
                }
            }
        }
        /// <summary>
        /// The count is rebuilt from zero as the sum of ActiveHazards.ItemsCount over every list
        /// entry. A null list leaves the previous count in place.
        /// </summary>
        public void setHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (OfficeMOCHazardDetailViewModel item in WorkActivityList)
                {
                    HazardCount = HazardCount + item.ActiveHazards.ItemsCount;
                }
            }
        }
        /// <summary>
        /// Ratings 1–2 map to Satisfactory, 3–4 to Critical and 5–6 to Failed. Any other value,
        /// including 0, falls back to Satisfactory.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2:
                    return KPI.Satisfactory;
                case 3:
                case 4:
                    return KPI.Critical;
                case 5:
                case 6:
                    return KPI.Failed;
                default:
                    return KPI.Satisfactory;
            }
        }
        private void InitialiseData()
        {
            // Design-time sample state: a read-only details view and an empty list bound to the
            // context.
            DetailsView = new OfficeHazardDetailViewModel(NavigationContext, isView: true);
            WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext);
        }

        public override void Cleanup()
        {
            // Child view models are released before the base cleanup runs.
            CleanupDetails();
            base.Cleanup();
        }

        private void CleanupDetails()
        {
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if (WorkActivityList != null)
            {
                // The items are cleaned while they are still in the collection, then the
                // collection is emptied, cleaned itself and dropped.
                WorkActivityList.CleanupItems();
                WorkActivityList.Clear();
                WorkActivityList.Cleanup();
                WorkActivityList = null;
            }
            if (SelectedWorkActivity != null)
            {
                SelectedWorkActivity.Cleanup();
                // This assignment goes through the setter, which sets IsExpanded and, because
                // DetailsView was set to null above, creates a new details view.
                SelectedWorkActivity = null;
            }
        }
        #endregion
    }
}
