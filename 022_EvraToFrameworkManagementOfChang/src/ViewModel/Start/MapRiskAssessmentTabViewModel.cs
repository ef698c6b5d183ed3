/*
 * Runs the risk-assessment tab of a management-of-change record. Refresh loads the mapped risk
 * assessments and additional hazards from the vessel MOC service into WorkActivityList and selects
 * a first entry. Selecting an entry may fetch that hazard's extra detail, which is broadcast
 * through the messenger to the detail view. The commands either open add, map or edit dialogs, or
 * call the service to remove a risk assessment or hazard or to change a hazard's status. After a
 * successful service change the tab clears its dirty flags, reloads through the stored
 * _refreshParameter and sends "ModIdStatusUpdated". The constructor's messenger registrations
 * reload the tab when other views report a change, and Cleanup removes those registrations.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.MapRA;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class MapRiskAssessmentTabViewModel : TabItemViewModel<ManagementOfChangeParameter>
    {

        #region Fields

        /// <summary>
        /// Vessel identifier and change id taken from the last Refresh whose vessel identifier was
        /// not blank. Both are reused when dialogs are opened and when the service is called.
        /// </summary>
        private string _vesselId;
        private string _modId;
        /// <summary>
        /// SharedObject of the refresh parameter, cast to the detail response. Its MocStatusEnum
        /// gates most of the Can* methods. It stays null until a Refresh with a vessel has run.
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _mocDetails;
        /// <summary>
        /// The last non-null parameter passed to Refresh. Every reload after a service change or a
        /// messenger notification passes it back to Refresh.
        /// </summary>
        private ManagementOfChangeParameter _refreshParameter;
        /// <summary>
        /// Filled by GetMOCRights, and only when IsSendToOffice is true.
        /// </summary>
        private List<string> _availableActionRights;
        private HazardDetailViewModel _detailsView;
        private bool _isShowDetails;
        private bool isExpanded;
        /// <summary>
        /// Chooses whether counts and visibility use each entry's ActiveHazards (true) or
        /// DeActiveHazards (false). The constructor sets it to true.
        /// </summary>
        private bool _isActivated;
        /// <summary>
        /// Holds one entry per mapped risk assessment that has active hazards, plus one synthetic
        /// group for each summary row without an MrkId.
        /// </summary>
        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _workActivityList;
        private MOCHazardDetailViewModel _selectedWorkActivity;
        /// <summary>
        /// Built from the additional-detail fetch for the current selection. EditHazard passes it
        /// on as the object to edit.
        /// </summary>
        private MOCHazardDetailViewModel _selectedHazard;
        private int _hazardCount;
        private MOCRiskAssessmentDetailViewModel _riskAssessment;
        private bool _isSendToOffice;
        private KPI _riskFactorColor;
        private string _riskDescription;

        #endregion

        #region Property

        public HazardDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        public bool IsShowDetails
        {
            get { return _isShowDetails; }
            set { Set(() => IsShowDetails, ref _isShowDetails, value); }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { Set(() => IsExpanded, ref isExpanded, value); }
        }

        /// <summary>
        /// Set returns true only when the value actually changes. Only then are the count and row
        /// visibility recomputed for the new mode.
        /// </summary>
        public bool IsActivated
        {
            get { return _isActivated; }
            set
            {
                if (Set(() => IsActivated, ref _isActivated, value))
                {
                    SetHazardCount();
                    SetHazardsVisibility();
                }
            }
        }

        public SpecialisedObservableCollection<MOCHazardDetailViewModel> WorkActivityList
        {
            get { return _workActivityList; }
            set { Set(() => WorkActivityList, ref _workActivityList, value); }
        }

        /// <summary>
        /// Assigning the instance already selected does nothing. A new value expands the panel and
        /// creates DetailsView the first time it is needed.
        /// </summary>
        public MOCHazardDetailViewModel SelectedWorkActivity
        {
            get { return _selectedWorkActivity; }
            set
            {
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    IsExpanded = true;

                    if (DetailsView == null)
                    {
                        DetailsView = new HazardDetailViewModel(NavigationContext, false);
                    }

                    if (SelectedWorkActivity != null)
                    {
                        // The condition reduces to a blank RiskArea or a null Hazards collection.
                        // An entry with both a RiskArea and Hazards, such as the additional-hazard
                        // group, skips the detail fetch and hides the detail panel instead.
                        if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) || (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null))
                        {
                            DetailsView.IsVisible = true;
                            IsShowDetails = true;
                            // The previous token is cancelled first, so a still-running fetch for
                            // an earlier selection is stopped. The task is not awaited:
                            // GetHazardAdditionalDetail applies its own result when it finishes.
                            ReleaseCurrentCancelationToken();
                            var token = GetCurrentCancellationToken();
                            var task = GetHazardAdditionalDetail(SelectedWorkActivity.MohId, token);
                        }
                        else
                        {
                            IsShowDetails = false;
                            DetailsView.IsVisible = false;
                            // A null payload tagged with this context's ID tells listeners in the
                            // same context to clear the hazard they are showing.
                            Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(null, NavigationContext?.ID, null));
                        }

                        // Most Can* methods read SelectedWorkActivity, so bound buttons must
                        // re-query after the selection changes.
                        RaiseCommandChange();
                    }
                }
            }
        }

        public MOCHazardDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set { Set(() => SelectedHazard, ref _selectedHazard, value); }
        }

        public int HazardCount
        {
            get { return _hazardCount; }
            set { Set(() => HazardCount, ref _hazardCount, value); }
        }

        public MOCRiskAssessmentDetailViewModel RiskAssessment
        {
            get { return _riskAssessment; }
            set { Set(() => RiskAssessment, ref _riskAssessment, value); }
        }

        public bool IsSendToOffice
        {
            get { return _isSendToOffice; }
            set { Set(() => IsSendToOffice, ref _isSendToOffice, value); }
        }

        public KPI RiskFactorColor
        {
            get { return _riskFactorColor; }
            set { Set(() => RiskFactorColor, ref _riskFactorColor, value); }
        }

        public string RiskDescription
        {
            get { return _riskDescription; }
            set { Set(() => RiskDescription, ref _riskDescription, value); }
        }

        #endregion

        #region Commands
        private RelayCommand _addFCMCommand;
        private RelayCommand _hazardTypeCommand;
        private RelayCommand _mapRiskAssessmentCommand;
        private RelayCommand _removeRiskAssessmentCommand;
        private RelayCommand _addHazardCommand;
        private RelayCommand _editHazardCommand;
        private RelayCommand _removeHazardCommand;

        /// <summary>
        /// Each command is created on first access and then cached. Cleanup sets the backing fields
        /// to null, so a later access builds a new command.
        /// </summary>
        public RelayCommand AddFCMCommand
        {
            get
            {
                return _addFCMCommand
                    ?? (_addFCMCommand = new RelayCommand(AddFCM, CanAddFCM));
            }
        }

        public RelayCommand HazardTypeCommand
        {
            get { return _hazardTypeCommand ?? (_hazardTypeCommand = new RelayCommand(HazardTypeChanged, CanHazardTypeChanged)); }
        }

        public RelayCommand MapRiskAssessmentCommand
        {
            get { return _mapRiskAssessmentCommand ?? (_mapRiskAssessmentCommand = new RelayCommand(MapRiskAssessment, CanMapRA)); }
        }

        public RelayCommand RemoveRiskAssessmentCommand
        {
            get { return _removeRiskAssessmentCommand ?? (_removeRiskAssessmentCommand = new RelayCommand(RemoveRiskAssessment, CanRemoveRiskAssessment)); }
        }

        public RelayCommand AddHazardCommand
        {
            get { return _addHazardCommand ?? (_addHazardCommand = new RelayCommand(AddHazard, CanAddHazard)); }
        }

        public RelayCommand EditHazardCommand
        {
            get { return _editHazardCommand ?? (_editHazardCommand = new RelayCommand(EditHazard, CanEditHazard)); }
        }

        public RelayCommand RemoveHazardCommand
        {
            get { return _removeHazardCommand ?? (_removeHazardCommand = new RelayCommand(RemoveHazard, CanRemovehazard)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Registers four messenger tokens. The "MOCHazardEdited" token reuses the HazardAdded
        /// handler, so an edit reloads the tab in the same way as an add. IsActivated is assigned
        /// last: its field starts false, so the setter runs, but SetHazardCount and
        /// SetHazardsVisibility do nothing while WorkActivityList is still null.
        /// </summary>
        public MapRiskAssessmentTabViewModel(INavigationContext context) : base(context, "RISK ASSESSMENT", true, false)
        {
            Messenger.Default.Register<bool>(this, "MOCRiskAssessmentMapped", RiskAssessmentMapped);
            Messenger.Default.Register<bool>(this, "MOCHazardAdded", HazardAdded);
            Messenger.Default.Register<bool>(this, "MOCHazardEdited", HazardAdded);
            Messenger.Default.Register<MOCHazardDetailViewModel>(this, Constant.FCMAdded, FCMAdded);
            IsActivated = true;
        }

        /// <summary>
        /// Design-time constructor using a design navigation context. It only fills an empty list
        /// when running inside the designer.
        /// </summary>
        public MapRiskAssessmentTabViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "RISK ASSESSMENT", true, false)
        {
            if (base.IsInDesignMode)
            {
                InitialiseData();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// WorkActivityList is replaced with a new empty collection before anything else, even for
        /// a null parameter, so the old entries disappear before any reload.
        /// </summary>
        public override void Refresh(ManagementOfChangeParameter parameter)
        {
            WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();
            if (parameter != null)
            {
                _refreshParameter = parameter;
                // Stored ids are updated and data loaded only when the vessel has a non-blank
                // identifier. base.Refresh runs either way once the parameter is not null.
                if (parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(parameter.SelectedVessel.Identifier))
                {
                    _vesselId = parameter.SelectedVessel.Identifier;
                    _modId = parameter.ModId;
                    _mocDetails = (ManagementOfChangeDetailResponseViewModel)parameter.SharedObject;
                    // Cancels loads still running from a previous Refresh before a new token is
                    // taken for this one.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();

                    // Both loads share the token and run concurrently. The combined task is not
                    // awaited; each load writes its own state and calls RaiseCommandChange or sets
                    // the selection when it completes.
                    var task = Task.WhenAll(GetRiskAssessmentDetails(_mocDetails, token), GetMOCRights(_modId, token));
                }
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// An empty or null list fails the tab and shows an error dialog. IsTabValid combines the
        /// base check with this one.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            if (WorkActivityList == null || !WorkActivityList.Any())
            {
                isValid = false;
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one RA or additional hazard is mandatory to map.");
            }
            IsTabValid = base.Validate() && isValid;
            return IsTabValid;
        }

        /// <summary>
        /// The same hazardCount is passed by ref to every entry, so each
        /// GetMaxRiskFactorDescription call can update it. The last non-blank description returned
        /// wins. RiskFactorColor is set on every pass and ends as the colour for the value left
        /// after the last entry.
        /// </summary>
        public void GetMaxRiskDescription()
        {
            if (WorkActivityList == null || !WorkActivityList.Any())
            {
                return;
            }

            int hazardCount = 0;

            foreach (var item in WorkActivityList)
            {
                var description = item.GetMaxRiskFactorDescription(ref hazardCount);
                if (!string.IsNullOrWhiteSpace(description))
                {
                    RiskDescription = description;
                }
                RiskFactorColor = GetRiskColor(hazardCount);
            }
        }

        #endregion

        #region private methods
        private async Task GetHazardAdditionalDetail(string hazardId, CancellationToken token)
        {
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy indicator is
            // released even when the service call throws.
            AddIsBusy();
            MOCHazardDetail _response = new MOCHazardDetail();
            try
            {
                // A cancellation is swallowed here. Any other exception leaves the method after
                // the finally block has run.
                _response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCHazardAdditionalDetail(hazardId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_response != null)
            {
                // The response is wrapped and broadcast with this context's ID, so a detail view
                // listening in the same context shows it.
                SelectedHazard = new MOCHazardDetailViewModel(_response, NavigationContext, false);
                Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(SelectedHazard, NavigationContext?.ID, null));
                RaiseCommandChange();
            }
        }

        /// <summary>
        /// Resets the dirty flags on the detail view, every list entry, both selections, the risk
        /// assessment and the navigation context. The service-change methods call it before
        /// reloading, so the reload does not leave the tab marked as modified.
        /// </summary>
        public void ClearDirty()
        {
            if (DetailsView != null)
            {
                ((BaseViewModel)DetailsView).ClearIsDirty();
            }

            if (WorkActivityList != null)
            {
                // ToList takes a snapshot, and ForEach clears each entry's flag.
                WorkActivityList.ToList().ForEach(x => ((BaseViewModel)x).ClearIsDirty());
            }

            if (SelectedWorkActivity != null)
            {
                ((BaseViewModel)SelectedWorkActivity).ClearIsDirty();
            }

            if (SelectedHazard != null)
            {
                ((BaseViewModel)SelectedHazard).ClearIsDirty();
            }

            if (RiskAssessment != null)
            {
                ((BaseViewModel)RiskAssessment).ClearIsDirty();
            }

            NavigationContext?.ClearIsDirty();
        }

        /// <summary>
        /// Each summary row with a non-null MrkId is a mapped risk assessment. Any other row is
        /// turned into one synthetic additional-hazard group built from its HazardList.
        /// </summary>
        private async Task GetRiskAssessmentDetails(ManagementOfChangeDetailResponseViewModel parameter, CancellationToken cancelToken)
        {
            AddIsBusy();

            var _response = new List<MOCRiskAssessmentDetail>();

            try
            {
                _response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocRiskAssessmentSummary(parameter.ModId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_response != null && _response.Any())
            {
                foreach (var risk in _response)
                {
                    if (risk.MrkId != null)
                    {
                        var RiskAssessment = new MOCRiskAssessmentDetailViewModel(risk, NavigationContext, false);
                        // A mapped risk assessment is listed only when its WorkActivity has at
                        // least one active hazard. An assessment with only deactivated hazards is
                        // therefore left out of the list.
                        if (RiskAssessment.WorkActivity != null && RiskAssessment.WorkActivity.ActiveHazards != null && RiskAssessment.WorkActivity.ActiveHazards.Any())
                        {
                            WorkActivityList.Add(RiskAssessment.WorkActivity);
                        }
                    }
                    else
                    {
                        var AdditionalHazard = new MOCHazardDetailViewModel(NavigationContext, false);
                        int MaxCount = 0;
                        string MaxCountDescription = "";
                        double Sum = 0;
                        // Hazards are numbered from 1 in the order the service returned them.
                        var HazardNum = 0;
                        AdditionalHazard.Hazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
                        foreach (var hazard in risk.HazardList)
                        {
                            HazardNum++;
                            hazard.HazardNumber = HazardNum;
                            // The first character of each RiskFactorDescription is read as the
                            // hazard's risk level, so a description such as "4 - Medium" counts as
                            // 4. The running Sum feeds the average, and the largest level seen
                            // decides the group's colour and headline description. A blank
                            // description adds 0 and is skipped by the comparison.
                            Sum += (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)) : 0);
                            // The strict less-than keeps the first hazard with the highest level.
                            // For levels 3, 5, 5, the second hazard sets MaxCount to 5, its
                            // description becomes the headline, and GetRiskColor(5) gives
                            // Critical.
                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && MaxCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                            {
                                MaxCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                MaxCountDescription = hazard.RiskFactorDescription;
                                AdditionalHazard.ParentRiskColor = GetRiskColor(MaxCount);
                                AdditionalHazard.ParentriskFactorDescription = MaxCountDescription;
                            }
                            // Each child gets ParentId "AdditionalHazard", which CanEditHazard and
                            // CanRemovehazard require.
                            AdditionalHazard.Hazards.Add(new MOCHazardDetailViewModel(hazard, NavigationContext, false) { ParentId = "AdditionalHazard" });
                        }
                        // For levels 3, 5, 4 the average is 12 / 3 = 4, shown as "4". For 3, 4, 4
                        // it is 11 / 3, whose text is longer than 4 characters and is cut to
                        // "3.6". An empty HazardList gives 0 / 0, which is NaN.
                        AdditionalHazard.AvgCount = (Sum / risk.HazardList.Count).ToString();
                        if (AdditionalHazard.AvgCount.Length > 4)
                        {
                            AdditionalHazard.AvgCount = AdditionalHazard.AvgCount.Substring(0, 3);
                        }
                        // The group is marked by RiskArea "AdditionalHazard". Its ActiveHazards is
                        // the same collection as Hazards, so counting and visibility treat every
                        // child as active.
                        AdditionalHazard.RiskArea = "AdditionalHazard";
                        AdditionalHazard.ActiveHazards = AdditionalHazard.Hazards;
                        WorkActivityList.Add(AdditionalHazard);
                    }
                }
                SetHazardCount();
                // When any mapped risk assessment is present, the first list entry (in response
                // order) is selected. Otherwise the first child of the additional-hazard group is
                // selected, and the setter decides whether to fetch its detail. The
                // null-conditional yields null when there is no group.
                if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
                {
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                }
                else
                {
                    SelectedWorkActivity = WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").FirstOrDefault()?.Hazards.FirstOrDefault();
                }
                GetMaxRiskDescription();
            }
        }

        /// <summary>
        /// Runs only when IsSendToOffice is true. A cancellation is swallowed, then the busy count
        /// is released and the commands are re-queried.
        /// </summary>
        private async Task GetMOCRights(string modId, CancellationToken token)
        {
            if (IsSendToOffice)
            {
                AddIsBusy();
                try
                {
                    _availableActionRights = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(modId, WorkFlowFunctionalityEnum.DeckOperation, token);
                }
                catch (OperationCanceledException)
                {
                }

                RemoveIsBusy();

                RaiseCommandChange();
            }
        }

        /// <summary>
        /// Totals ItemsCount of every entry's ActiveHazards, whatever the IsActivated mode, and
        /// overwrites HazardCount.
        /// </summary>
        public void setHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var item in WorkActivityList)
                {
                    HazardCount += item.ActiveHazards.ItemsCount;
                }
            }
        }

        /// <summary>
        /// Maps a risk level to a colour: 1–2 is Success, 3–4 is Warning, 5–6 is Critical. Any
        /// other value, including 0, is Success. For example, 4 gives Warning.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2:
                    return KPI.Success;
                case 3:
                case 4:
                    return KPI.Warning;
                case 5:
                case 6:
                    return KPI.Critical;
                default:
                    return KPI.Success;
            }
        }

        private void InitialiseData()
        {
            WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
        }

        /// <summary>
        /// Asks all seven commands to re-evaluate CanExecute, so bound buttons follow the current
        /// selection, status and rights.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (RemoveRiskAssessmentCommand != null)
            {
                RemoveRiskAssessmentCommand.RaiseCanExecuteChanged();
            }

            if (RemoveHazardCommand != null)
            {
                RemoveHazardCommand.RaiseCanExecuteChanged();
            }

            if (MapRiskAssessmentCommand != null)
            {
                MapRiskAssessmentCommand.RaiseCanExecuteChanged();
            }

            if (AddHazardCommand != null)
            {
                AddHazardCommand.RaiseCanExecuteChanged();
            }

            if (EditHazardCommand != null)
            {
                EditHazardCommand.RaiseCanExecuteChanged();
            }

            if (HazardTypeCommand != null)
            {
                HazardTypeCommand.RaiseCanExecuteChanged();
            }
            if (AddFCMCommand != null)
            {
                AddFCMCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// An entry is shown when it has hazards in the list that matches the current mode: active
        /// hazards when IsActivated is true, deactivated hazards when it is false. Otherwise it is
        /// hidden.
        /// </summary>
        private void SetHazardsVisibility()
        {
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
        /// Counts the hazards for the current mode. For example, entries with 2 and 3 active
        /// hazards give 5 while activated, and their deactivated totals otherwise.
        /// </summary>
        public void SetHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var item in WorkActivityList)
                {
                    if (IsActivated)
                    {
                        HazardCount += (item.ActiveHazards != null ? item.ActiveHazards.Count() : 0);
                    }
                    else
                    {
                        HazardCount += (item.DeActiveHazards != null ? item.DeActiveHazards.Count() : 0);
                    }
                }
            }
        }
        #endregion

        #region Command Methods

        /// <summary>
        /// Opens the FCM dialog for the selection's RagId, using the work-activity hazard type. Its
        /// result comes back on Constant.FCMAdded, which reloads the tab through FCMAdded.
        /// </summary>
        private void AddFCM()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigationAddFCMDialog(NavigationContext, _vesselId, SelectedWorkActivity.RagId, SelectedWorkActivity, (int?)HazardTypeEnum.WorkActivity, Constant.RiskAssessmentTabView);
        }

        /// <summary>
        /// Allowed only for a selected entry whose ParentId is set but is not "AdditionalHazard",
        /// which has neither hazard list, and whose change status is below Approved.
        /// </summary>
        private bool CanAddFCM()
        {
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if (!SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.ActiveHazards == null && SelectedWorkActivity.DeActiveHazards == null && _mocDetails.MocStatusEnum < MOCStatus.Approved)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same rule as CanAddFCM, with an added null check on _mocDetails.
        /// </summary>
        private bool CanHazardTypeChanged()
        {
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if (!SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.ActiveHazards == null && SelectedWorkActivity.DeActiveHazards == null && _mocDetails != null && _mocDetails.MocStatusEnum < MOCStatus.Approved)
                {
                    return true;
                }
            }
            return false;
        }

        private void HazardTypeChanged()
        {
            if (SelectedWorkActivity != null)
            {
                if (IsActivated)
                {
                    // IsActive is true when an additional-hazard group exists or some non-deleted
                    // mapped risk assessment has more than one active hazard. Otherwise it falls
                    // back to whether the non-deleted entry with the selected RagId has more than
                    // one. For example, a single risk assessment with one active hazard and no
                    // group gives false, and the error alert is shown.
                    var IsActive = (!WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard") && WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.IsDeleted == false && x.ActiveHazards.Count > 1).Count() <= 0 ? WorkActivityList.Where(x => x.RagId == SelectedWorkActivity.RagId && x.IsDeleted == false).FirstOrDefault().ActiveHazards.Count > 1 : true);
                    if (IsActive)
                    {
                        VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?", obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                var task = ChangeHazardStatus();
                            }
                        });
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "There should be at least one active hazard for mapped RA");
                    }
                }
                else
                {
                    // In the deactivated view, re-activation only asks for confirmation; there is
                    // no minimum-count check.
                    if (!IsActivated)
                    {
                        VMService.DialogService.Confirm("Are you sure to re-activate the selected hazard ?", obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                var task = ChangeHazardStatus();
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// The service gets !IsActivated as the new status. In the activated view this sends false
        /// and deactivates the hazard; in the deactivated view it sends true.
        /// </summary>
        private async Task ChangeHazardStatus()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            UpdateResponse<bool> response = new UpdateResponse<bool>();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.UpdateMocHazardStatus(SelectedWorkActivity.MohId, !IsActivated, GetCurrentCancellationToken());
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
                // On success the dirty flags are cleared, listeners are told the change was
                // updated, and the tab reloads. The success text depends on which view was active.
                if (response.OperationSuccess)
                {
                    ClearDirty();
                    ((BaseViewModel)this).ClearIsDirty();
                    Messenger.Default.Send(_modId, "ModIdStatusUpdated");
                    Refresh(_refreshParameter);
                    if (IsActivated) { VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard deactivated successfully"); }
                    else if (!IsActivated) { VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard activated successfully"); }
                }
            }
        }

        /// <summary>
        /// The current WorkActivityList is passed as SharedObject, so the map view can see what is
        /// already mapped. Its result returns on "MOCRiskAssessmentMapped".
        /// </summary>
        private void MapRiskAssessment()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigateMapRiskAssessmentView(NavigationContext, new ManagementOfChangeParameter { SelectedVessel = _refreshParameter?.SelectedVessel, IsInEditMode = true, ModId = _modId, SharedObject = WorkActivityList, Status = _mocDetails.MocStatusEnum });
        }

        /// <summary>
        /// Five of the Can* methods check this same module security key. Mapping also requires the
        /// status to be exactly InProgress or Cancelled.
        /// </summary>
        private bool CanMapRA()
        {
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && _mocDetails != null && (_mocDetails.MocStatusEnum == MOCStatus.InProgress || _mocDetails.MocStatusEnum == MOCStatus.Cancelled);
        }

        /// <summary>
        /// Applies only to a mapped risk assessment entry, meaning a non-blank RiskArea other than
        /// the additional-hazard group, while the status is below Approved.
        /// </summary>
        private bool CanRemoveRiskAssessment()
        {
            if (VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && _mocDetails != null && _mocDetails.MocStatusEnum < MOCStatus.Approved)
            {
                if (SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea))
                {
                    return !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard");
                }
            }
            return false;
        }

        private void RemoveRiskAssessment()
        {
            // Keeps at least one mapping. Removal is allowed when an additional-hazard group
            // exists or more than one mapped risk assessment has active hazards. For example, two
            // risk assessments with hazards and no group are allowed; one risk assessment alone
            // gets the error.
            if (WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard") || WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.ActiveHazards != null && x.ActiveHazards.Count > 0).Count() > 1)
            {
                VMService.DialogService.Confirm("Are you sure to remove the selected risk assessment ?", obj =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        var task = RemoveSelectedRA();
                    }
                });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There should be at least one additional hazard or mapped RA");
            }
        }

        /// <summary>
        /// Removes the selection by MRkId. On success it clears the dirty flags, reloads, and then
        /// broadcasts the updated change id.
        /// </summary>
        private async Task RemoveSelectedRA()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            UpdateResponse<bool> result = new UpdateResponse<bool>();
            AddIsBusy();

            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.MOCRemoveRiskAssessment(SelectedWorkActivity.MRkId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result.OperationSuccess)
            {
                ClearDirty();
                ((BaseViewModel)this).ClearIsDirty();
                Refresh(_refreshParameter);
                Messenger.Default.Send(_modId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// No SharedObject is passed, so the add/edit view opens for a new hazard. Its result
        /// returns on "MOCHazardAdded".
        /// </summary>
        private void AddHazard()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigateManagementOfChangeAddEditHazard(NavigationContext, new ManagementOfChangeParameter { ModId = _modId, SelectedVessel = _refreshParameter?.SelectedVessel, IsInEditMode = true, Status = _mocDetails.MocStatusEnum });
        }

        private bool CanAddHazard()
        {
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && _mocDetails != null && (_mocDetails.MocStatusEnum < MOCStatus.Approved);
        }

        /// <summary>
        /// Allowed only for a child of the additional-hazard group (ParentId "AdditionalHazard"
        /// with no Hazards) while the status is below Approved and the key grants permission.
        /// </summary>
        private bool CanEditHazard()
        {
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId) && SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.Hazards == null && _mocDetails != null && (_mocDetails.MocStatusEnum < MOCStatus.Approved);
        }

        private void EditHazard()
        {
            if (WorkActivityList != null && WorkActivityList.Any() && SelectedWorkActivity != null)
            {
                // Passes SelectedHazard, the fetched detail, rather than the list row. The save
                // returns on "MOCHazardEdited".
                VMService.ModuleNavigationService.ManagementOfChange.NavigateManagementOfChangeAddEditHazard(NavigationContext, new ManagementOfChangeParameter { ModId = _modId, SelectedVessel = _refreshParameter?.SelectedVessel, IsInEditMode = true, SharedObject = SelectedHazard, Status = _mocDetails.MocStatusEnum });
            }
        }

        /// <summary>
        /// Same target as CanEditHazard, with an added requirement that RiskArea is blank.
        /// </summary>
        private bool CanRemovehazard()
        {
            if (VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && SelectedWorkActivity != null && string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null && SelectedWorkActivity.ParentId == "AdditionalHazard" && _mocDetails != null && _mocDetails.MocStatusEnum < MOCStatus.Approved)
            {
                return true;
            }
            return false;
        }

        private void RemoveHazard()
        {
            // Allowed when more than one mapped risk assessment has active hazards or HazardCount
            // is above 1. For example, one risk assessment with one hazard plus one additional
            // hazard gives a HazardCount of 2, so removal is allowed.
            if (WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.ActiveHazards != null && x.ActiveHazards.Count > 0).Count() > 1 || HazardCount > 1)
            {
                VMService.DialogService.Confirm("Are you sure to remove the selected additional hazard ?", obj =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        var task = RemoveSelectedHazard();
                    }
                });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There should be at least one additional hazard or mapped RA");
            }
        }

        /// <summary>
        /// Removes the additional hazard by its MohId. On success it follows the same clear, reload
        /// and notify sequence as RemoveSelectedRA.
        /// </summary>
        private async Task RemoveSelectedHazard()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            UpdateResponse<bool> result = new UpdateResponse<bool>();
            AddIsBusy();

            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.RemoveMocAdditionalHazard(SelectedWorkActivity.MohId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result.OperationSuccess)
            {
                ClearDirty();
                ((BaseViewModel)this).ClearIsDirty();
                Refresh(_refreshParameter);
                Messenger.Default.Send(_modId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// The messenger handlers reload from the stored parameter only when they receive true, or
        /// a non-null activity in FCMAdded.
        /// </summary>
        private void RiskAssessmentMapped(bool riskMapped)
        {
            if (riskMapped)
            {
                Refresh((ManagementOfChangeParameter)_refreshParameter);
            }
        }

        private void HazardAdded(bool hazardAdded)
        {
            if (hazardAdded)
            {
                Refresh((ManagementOfChangeParameter)_refreshParameter);
            }
        }

        private void FCMAdded(MOCHazardDetailViewModel selectedActivity)
        {
            if (selectedActivity != null)
            {
                Refresh((ManagementOfChangeParameter)_refreshParameter);
            }
        }
        #endregion

        /// <summary>
        /// Unregisters each token with the same handler that was registered, cleans up the child
        /// view models, and sets the command fields to null, so the getters build new commands if
        /// the tab is used again.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "MOCRiskAssessmentMapped", RiskAssessmentMapped);
            Messenger.Default.Unregister<bool>(this, "MOCHazardAdded", HazardAdded);
            Messenger.Default.Unregister<bool>(this, "MOCHazardEdited", HazardAdded);
            Messenger.Default.Unregister<MOCHazardDetailViewModel>(this, Constant.FCMAdded, FCMAdded);
            if (DetailsView != null)
            {
                ((BaseViewModel)DetailsView).Cleanup();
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
                ((BaseViewModel)SelectedWorkActivity).Cleanup();
                SelectedWorkActivity = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter = null;
            }
            _addFCMCommand = null;
            _hazardTypeCommand = null;
            _mapRiskAssessmentCommand = null;
            _removeRiskAssessmentCommand = null;
            _addHazardCommand = null;
            _editHazardCommand = null;
            _removeHazardCommand = null;
            base.Cleanup();
        }
    }
}
