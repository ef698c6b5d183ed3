/*
 * Drives an add/edit dialog for one escalation of a management-of-change record: the user picks
 * tasks from a breakdown tree, reviews risk-assessment hazards and chooses the user to escalate
 * to. RefreshAsync reads the navigation parameter into fields, picks the title, builds or reuses
 * the escalation detail, creates the task and work-activity collections, and then loads the task
 * breakdown and the risk assessment in parallel. Each task selection change goes through
 * SelectionChangeAction, which updates the item's ancestors and recomputes IsSelectAll. Chosen
 * users arrive through Messenger on tokens built from ID. Save builds a fresh escalation view
 * model and sends it on a token built from _parentId.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalateMOCTaskAndRADetailsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// _isInEditMode and _sharedObject come from the navigation parameter. In edit mode the
        /// shared object itself becomes ManagementOfChangeDetail, so edits change the caller's
        /// instance.
        /// </summary>
        private bool _isInEditMode;
        private List<Lookup> _escalatorList;
        private string _modId;
        private string _escalationTypeId;
        private string _vesselId;
        private string _vesselName;
        private string _parentId;
        /// <summary>
        /// Flat list of the MtdIds of every task and descendant chosen at the last save, filled by
        /// GetChildIds.
        /// </summary>
        private List<string> _allTaskIds;
        /// <summary>
        /// Raw risk assessment rows from the last load, kept so SetRiskAssessmentListForSave can
        /// copy them into the saved escalation.
        /// </summary>
        private List<MOCRiskAssessmentDetail> _riskAssessmentList;
        private MOCTaskEscalationViewModel _sharedObject;
        private MOCTaskEscalationViewModel _managementOfChangeDetail;
        private bool _isShowTaskDetails;
        private TaskDetailsCollection _taskDetails;
        private bool _isSelectAll;
        /// <summary>
        /// Chooses whether hazard counts and visibility use active or deactivated hazards;
        /// InitialiseWorkActivityList sets it to true.
        /// </summary>
        private bool _isActivated;
        private bool isExpanded;
        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _workActivityList;
        private MOCHazardDetailViewModel _selectedWorkActivity;
        private int _hazardCount;
        private KPI _riskColor;
        private string _riskDescription;

        public MOCTaskEscalationViewModel ManagementOfChangeDetail
        {
            get
            {
                return _managementOfChangeDetail;
            }
            set
            {
                Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        public bool IsShowTaskDetails
        {
            get
            {
                return _isShowTaskDetails;
            }
            set
            {
                Set(() => IsShowTaskDetails, ref _isShowTaskDetails, value);
            }
        }

        public TaskDetailsCollection TaskDetails
        {
            get
            {
                return _taskDetails;
            }
            set
            {
                Set(() => TaskDetails, ref _taskDetails, value);
            }
        }

        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // Set returns true only when the value changed, so assigning the same value again,
                // as SelectAllAction does, does not re-enter SelectAllAction.
                var hasChanged = Set(() => IsSelectAll, ref _isSelectAll, value);
                if (hasChanged)
                {
                    SelectAllAction();
                }
            }
        }

        public bool IsActivated
        {
            get
            {
                return _isActivated;
            }
            set
            {
                // A real change recounts hazards and refreshes each activity's visibility for the
                // new active or deactivated mode.
                var hasChanged = Set(() => IsActivated, ref _isActivated, value);
                if (hasChanged)
                {
                    SetHazardCount();
                    SetHazardsVisibility();
                }
            }
        }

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

        public MOCHazardDetailViewModel SelectedWorkActivity
        {
            get
            {
                return _selectedWorkActivity;
            }
            set
            {
                // Picking a different activity expands the detail area; reselecting the same one
                // leaves IsExpanded as it is.
                var hasChanged = Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value);
                if (hasChanged)
                {
                    this.IsExpanded = true;
                }
            }
        }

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

        public KPI RiskColor
        {
            get
            {
                return _riskColor;
            }
            set
            {
                Set(() => RiskColor, ref _riskColor, value);
            }
        }

        public string RiskDesription
        {
            get
            {
                return _riskDescription;
            }
            set
            {
                Set(() => RiskDesription, ref _riskDescription, value);
            }
        }

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily. CanSaveMOCDetail is re-queried whenever RaiseCommandChanges
                // runs, and OnPropertyChanged calls that on every property change of the
                // escalation detail.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveMOCDetail, CanSaveMOCDetail));
            }
        }

        private RelayCommand _addUserCommand;
        public RelayCommand AddUserCommand
        {
            get
            {
                return _addUserCommand ?? (_addUserCommand = new RelayCommand(AddUser));
            }
        }

        #endregion Commands

        #region Constructor

        public EscalateMOCTaskAndRADetailsDialogViewModel() : base("Add", "Add", null)
        {
            // Design-time sample data only; at run time ManagementOfChangeDetail is set in
            // RefreshAsync.
            if (IsInDesignMode)
            {
                ManagementOfChangeDetail = new MOCTaskEscalationViewModel(new MOCTaskEscalation()
                {
                    MoaIdStatus = EnumsHelper.GetKeyValue(MocEscalationStatus.Concluding),
                    Status = "Pending",
                    EscalateReason = "Test MOC for escalation"
                }, NavigationContext, false);
            }

            // Both message types share one token made of ID plus the same suffix. AddUser passes
            // ID as ParentId to the user picker, matching this prefix, and Cleanup unregisters
            // with the same tokens.
            Messenger.Default.Register<VesselResponsibilityUserDetailViewModel>(this, ID + "AddVesselResponsibilityUserDetail", AddStakeHolderDetail);
            Messenger.Default.Register<UserSearchResponseViewModel>(this, ID + "AddVesselResponsibilityUserDetail", AddOtherStakeHolder);
        }

        #endregion Constructor

        #region Public Methods

        public override async Task RefreshAsync(object parameter)
        {
            // Order matters: the later steps read the fields set here, and the data loads add into
            // TaskDetails and WorkActivityList, which InitialiseItems must create first.
            ExtractParameters(parameter);
            SetDialogTitle();
            InitialiseMOCDetails();
            InitialiseItems();
            await GetDataOnInitialise();
        }

        public override void RaiseCommandChanges()
        {
            // The field is null until SaveCommand is first read, so there is nothing to refresh
            // before then.
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            var isValid = true;
            if (_managementOfChangeDetail != null)
            {
                // The detail is validated first and base.Validate still runs when the detail
                // fails, so both sets of checks always run; the result is true only when both
                // pass.
                isValid = ManagementOfChangeDetail.Validate() && isValid;
            }
            return base.Validate() && isValid;
        }

        #endregion Public Methods

        #region Methods

        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type leaves every field unchanged.
            if (parameter != null && parameter is ManagementOfChangeParameter)
            {
                var moduleParameter = parameter as ManagementOfChangeParameter;
                _modId = moduleParameter.ModId;
                _vesselId = moduleParameter.VesselId;
                _vesselName = moduleParameter.VesselName;
                _escalatorList = moduleParameter.EscalatorsList;
                _escalationTypeId = moduleParameter.EscalationTypeId;
                _isInEditMode = moduleParameter.IsInEditMode;
                _parentId = moduleParameter.ParentId;
                _sharedObject = moduleParameter.SharedObject as MOCTaskEscalationViewModel;
                // The task breakdown is shown only for escalations whose type id equals the MOC
                // key; a null or blank type id hides it.
                this.IsShowTaskDetails = !string.IsNullOrWhiteSpace(_escalationTypeId) && _escalationTypeId.Equals(EnumsHelper.GetKeyValue(EscalationType.MOC));
            }
        }

        private void SetDialogTitle()
        {
            if (_isInEditMode)
            {
                // The type id is compared with the Task key to choose between the two titles; a
                // blank type id gives the Task title.
                Title = !string.IsNullOrWhiteSpace(_escalationTypeId) && _escalationTypeId.Equals(EnumsHelper.GetKeyValue(EscalationType.Task)) ? "Edit RA" : "Edit Task";
            }
            else
            {
                Title = !string.IsNullOrWhiteSpace(_escalationTypeId) && _escalationTypeId.Equals(EnumsHelper.GetKeyValue(EscalationType.Task)) ? "Add RA" : "Add Task";
            }
        }

        private void InitialiseMOCDetails()
        {
            // Edit mode reuses the caller's escalation when one was passed. Otherwise, or when
            // none was passed, a new Pending escalation in the Concluding state is created.
            if (_isInEditMode && _sharedObject != null)
            {
                ManagementOfChangeDetail = _sharedObject;
            }
            else
            {
                ManagementOfChangeDetail = new MOCTaskEscalationViewModel(new MOCTaskEscalation()
                {
                    MoaIdStatus = EnumsHelper.GetKeyValue(MocEscalationStatus.Concluding),
                    Status = "Pending"
                }, NavigationContext, false);
            }

            // These values are applied in both branches and overwrite any vessel, escalator list
            // or MOC id already on a reused object.
            ManagementOfChangeDetail.VesId = _vesselId;
            ManagementOfChangeDetail.EscalatorList = _escalatorList;
            ManagementOfChangeDetail.ModId = _modId;
            ManagementOfChangeDetail.CreateValidationForEscalationUser();
            ManagementOfChangeDetail.SetStartMarkDirty();
            // Any property change on the detail re-evaluates SaveCommand; Cleanup removes this
            // handler.
            ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
        }

        private void InitialiseItems()
        {
            // A new task collection is created on every refresh, while the work activity list is
            // created only once and reused after that.
            this.TaskDetails = new TaskDetailsCollection(NavigationContext, _vesselId, _vesselName);
            InitialiseWorkActivityList();
        }

        private void InitialiseWorkActivityList()
        {
            HazardCount = 0;
            // Setting IsActivated to true triggers a recount only when it was false before.
            IsActivated = true;

            if (_workActivityList == null)
                WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
        }

        /// <summary>
        /// Wraps the first risk row without an MrkId into one synthetic activity tagged
        /// AdditionalHazard. Its hazards are numbered 1, 2, 3 in list order, and a parent risk
        /// level and an average are derived from the first digit of each hazard's risk factor
        /// description. Returns null for a null row.
        /// </summary>
        private MOCHazardDetailViewModel SetAdditionalHazardDetails(MOCRiskAssessmentDetail risk)
        {
            if (risk == null)
                return null;

            // The incoming row is changed in place, so the same row held in _riskAssessmentList
            // carries this description too.
            risk.WorkActivityDescription = "AdditionalHazard";

            var workDetails = new MOCHazardDetailViewModel(NavigationContext, false);
            int counter = 0;
            double countAvg = 0;
            int hazCounter = 0;

            workDetails.Hazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
            foreach (var haz in risk.HazardList)
            {
                hazCounter++;
                haz.HazardNumber = hazCounter;

                // Only the first character is parsed, so a description beginning with "5" adds 5.
                // A blank description adds 0 but still counts toward the divisor.
                countAvg += !string.IsNullOrWhiteSpace(haz.RiskFactorDescription) ? Convert.ToInt32(haz.RiskFactorDescription[0].ToString()) : 0;

                // Tracks the highest leading digit seen. Only a strictly higher value replaces the
                // parent color and description, so the first hazard with the maximum wins.
                // Example: digits 2, 5, 5 give counter 5 and the description of the second hazard.
                if (!string.IsNullOrWhiteSpace(haz.RiskFactorDescription) && counter < Convert.ToInt32(haz.RiskFactorDescription[0].ToString()))
                {
                    counter = Convert.ToInt32(haz.RiskFactorDescription[0].ToString());
                    //Logic to set the parent description and color
                    workDetails.ParentRiskColor = GetRiskColor(counter);
                    workDetails.ParentriskFactorDescription = haz.RiskFactorDescription;
                }

                workDetails.Hazards.Add(new MOCHazardDetailViewModel(haz, NavigationContext, false) { ParentId = "AdditionalHazard" });
            }

            // Average of the leading digits over all hazards, including blank ones. With '.' as
            // the decimal separator, digits 2, 5 and 0 give 7/3 = 2.333..., which is longer than
            // four characters and is cut to "2.3", while an average of 2.25 keeps all four
            // characters.
            workDetails.AvgCount = (countAvg / risk.HazardList.Count).ToString();
            if (workDetails.AvgCount.Length > 4)
                workDetails.AvgCount = workDetails.AvgCount.Substring(0, 3);

            // Every hazard of this synthetic activity counts as active.
            workDetails.ActiveHazards = workDetails.Hazards;
            workDetails.RiskArea = "AdditionalHazard";

            return workDetails;
        }

        /// <summary>
        /// Maps a level to a KPI in pairs: 1–2 Low, 3–4 Medium, 5–6 High. Zero, negatives and
        /// anything above 6 also give Low.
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
        /// In active mode each non-deleted activity adds its active hazards. A deleted activity, or
        /// any activity in deactivated mode, adds its deactivated hazards instead. Example: two
        /// live activities with 3 and 2 active hazards give 5; null entries add nothing.
        /// </summary>
        private void SetHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var work in WorkActivityList)
                {
                    if (IsActivated && work != null && !work.IsDeleted)
                        HazardCount += work.ActiveHazards != null ? work.ActiveHazards.Count() : 0;
                    else if (work != null)
                        HazardCount += work.DeActiveHazards != null ? work.DeActiveHazards.Count() : 0;
                }
            }
        }

        private void SetHazardsVisibility()
        {
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                // An activity is visible only when it has at least one hazard in the list that
                // matches the current mode.
                _workActivityList.ForEach(a => { a.IsRiskVisible = ((a.DeActiveHazards != null && a.DeActiveHazards.Any() && !IsActivated) || (a.ActiveHazards != null && a.ActiveHazards.Any() && IsActivated)); });
            }
        }

        /// <summary>
        /// Cancels any earlier load through the base token helpers before starting a new one, then
        /// runs both loads concurrently, each with its own busy increment.
        /// </summary>
        private async Task GetDataOnInitialise()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            await Task.WhenAll(GetTaskBreakDownList(token),
                               GetRiskAssessmentDetails(token));
        }

        /// <summary>
        /// Loads the risk rows for _modId. Each row with an MrkId becomes its own activity, and the
        /// first row without one becomes a single AdditionalHazard activity. A blank _modId or a
        /// cancelled request leaves the result empty, so nothing changes.
        /// </summary>
        private async Task GetRiskAssessmentDetails(CancellationToken token)
        {
            AddIsBusy();
            List<MOCRiskAssessmentDetail> result = new List<MOCRiskAssessmentDetail>();
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocRiskAssessmentSummary(_modId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Cancelled requests are ignored.
            }
            finally
            {
                // Busy is released on success, cancellation or error; any exception other than
                // cancellation still reaches the caller after this.
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Stamps each row with the MOC id before it is wrapped or later copied for saving.
                result.ForEach(r => r.ModId = _modId);
                if (result.Any(r => !string.IsNullOrWhiteSpace(r.MrkId)))
                {
                    // Each row becomes an activity through the WorkActivity of a risk assessment
                    // view model wrapped around it.
                    result.Where(r => !string.IsNullOrWhiteSpace(r.MrkId)).ForEach(r => _workActivityList.Add(new MOCRiskAssessmentDetailViewModel(r, NavigationContext, false).WorkActivity));
                }

                if (result.Any(r => string.IsNullOrWhiteSpace(r.MrkId)))
                {
                    // Only the first row without an MrkId is used; its hazard list forms the
                    // additional activity.
                    var additionalHazard = SetAdditionalHazardDetails(result.Where(r => string.IsNullOrWhiteSpace(r.MrkId)).FirstOrDefault());
                    if (additionalHazard != null)
                        _workActivityList.Add(additionalHazard);
                }

                SetHazardCount();
                SetHazardsVisibility();
                _riskAssessmentList = result;
                // When any regular activity exists, the first activity in the list is selected.
                // When only the additional activity exists, its first hazard is selected instead,
                // and through the setter this also expands the detail area.
                SelectedWorkActivity = WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard") ? WorkActivityList.FirstOrDefault() : WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").FirstOrDefault().Hazards.FirstOrDefault();
                GetMaxRiskDescription(WorkActivityList);
            }
        }

        /// <summary>
        /// Walks every activity with one cost variable passed by ref, so each call sees the value
        /// the previous one left. The last non-blank description wins, and RiskColor ends as the
        /// color for the cost after the last activity.
        /// </summary>
        public void GetMaxRiskDescription(SpecialisedObservableCollection<MOCHazardDetailViewModel> activityList)
        {
            if (activityList == null || !activityList.Any())
                return;
            int cost = 0;
            foreach (var activity in activityList)
            {
                var description = activity.GetMaxRiskFactorDescription(ref cost);
                if (!string.IsNullOrWhiteSpace(description))
                {
                    RiskDesription = description;
                }
                this.RiskColor = GetRiskColor(cost);
            }
        }

        /// <summary>
        /// Loads the task breakdown for _modId and wraps each item with SelectionChangeAction as
        /// its selection callback. An item starts selected when its MtdId is already among the
        /// escalation's tasks, which restores earlier choices in edit mode.
        /// </summary>
        private async Task GetTaskBreakDownList(CancellationToken token)
        {
            AddIsBusy();
            List<MOCTaskBreakDownDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownList(_modId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Cancelled requests are ignored.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any() && TaskDetails != null)
            {
                IEnumerable<MOCTaskBreakDownDetailViewModel> taskList = result.Select(x => new MOCTaskBreakDownDetailViewModel(this.NavigationContext, SelectionChangeAction, x, false) { VesId = _vesselId });
                foreach (var item in taskList)
                {
                    // A missing detail or TasksList leaves the item unselected.
                    item.IsTaskSelected = ManagementOfChangeDetail != null && ManagementOfChangeDetail.TasksList != null && ManagementOfChangeDetail.TasksList.Any(x => x.MtdId == item.MtdId);
                    TaskDetails.Add(item);
                }
                TaskDetails.ToList().ForEach(child => { child.SetVesselId(_vesselId, _vesselName); });
                // The blank item serves only to recompute IsSelectAll from the selection just
                // loaded.
                SelectionChangeAction(new MOCTaskBreakDownDetailViewModel(NavigationContext, null));
            }

            if (TaskDetails != null && TaskDetails.Any())
                TaskDetails.ToList().ForEach(x => x.SetAllStarMarkDirty());
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Pushes the Select All state to every task, and also to the descendants of tasks that
        /// have children. It then recounts through SelectionChangeAction so the flag matches the
        /// tree.
        /// </summary>
        private void SelectAllAction()
        {
            if (_taskDetails == null)
                return;

            if (IsSelectAll)
            {
                foreach (var task in this.TaskDetails)
                {
                    task.ResetTaskAsynchronously(true);
                    if (task != null && task.ChildDetail != null && task.ChildDetail.Any())
                    {
                        task.ResetChildTaskAsynchronously(true);
                    }
                }
                // The value is already true here, so the setter reports no change and does not
                // recurse.
                IsSelectAll = true;
            }
            else
            {
                foreach (var task in this.TaskDetails)
                {
                    task.ResetTaskAsynchronously(false);
                    if (task != null && task.ChildDetail != null && task.ChildDetail.Any())
                    {
                        task.ResetChildTaskAsynchronously(false);
                    }
                }
            }
            RaisePropertyChanged(() => IsSelectAll);
            SelectionChangeAction(new MOCTaskBreakDownDetailViewModel(NavigationContext, null));
        }

        /// <summary>
        /// Selection callback for a task: updates the item's ancestors, applies its state to the
        /// item and its child tasks, then counts the selected nodes across the whole tree to decide
        /// IsSelectAll.
        /// </summary>
        private void SelectionChangeAction(MOCTaskBreakDownDetailViewModel selectedItem)
        {
            List<MOCTaskBreakDownDetailViewModel> tasks = new List<MOCTaskBreakDownDetailViewModel>();
            List<MOCTaskBreakDownDetailViewModel> tempList = new List<MOCTaskBreakDownDetailViewModel>();
            bool isParent = false;

            if (TaskDetails != null)
            {
                // Ancestors are updated first, so a parent reflects whether any of its children is
                // selected.
                if (!string.IsNullOrWhiteSpace(selectedItem.MtdIdParent))
                    GetParentDetail(selectedItem.MtdIdParent, selectedItem.IsTaskSelected);

                // Whether selected or not, the item's own state is pushed to itself and to its
                // child tasks.
                if (selectedItem.IsTaskSelected)
                {
                    if (selectedItem.ChildDetail != null && selectedItem.ChildDetail.Any())
                    {
                        foreach (MOCTaskBreakDownDetailViewModel child in selectedItem.ChildDetail)
                        {
                            bool isChild = false;
                            if (isChild)
                            {
                                selectedItem.ResetTaskAsynchronously(true);
                                selectedItem.ResetChildTaskAsynchronously(true);
                                selectedItem.IsGroupItemSelected = false;
                                isParent = true;
                                break;
                            }
                        }
                    }

                    if (!isParent)
                    {
                        selectedItem.ResetTaskAsynchronously(selectedItem.IsTaskSelected);
                        selectedItem.ResetChildTaskAsynchronously(selectedItem.IsTaskSelected);
                    }
                }
                else
                {
                    selectedItem.ResetTaskAsynchronously(selectedItem.IsTaskSelected);
                    selectedItem.ResetChildTaskAsynchronously(selectedItem.IsTaskSelected);
                }

                foreach (MOCTaskBreakDownDetailViewModel item in this.TaskDetails)
                {
                    // Gathers selected nodes at every depth into tempList, while childCount counts
                    // every descendant.
                    SetItemsCountDetail(tempList, item);
                }

                tasks = tempList.OrderBy(x => x.TaskOrderSequence).ToList();

                // Writes the backing field directly so SelectAllAction is not triggered. Example:
                // two top tasks, one with three children, give 2 + 3 = 5 nodes, and IsSelectAll is
                // true only when all 5 are selected.
                _isSelectAll = tasks.Count == this.TaskDetails.Count + childCount;
                RaisePropertyChanged(() => IsSelectAll);
            }
            // childCount is a field shared with SetItemsCountDetail, so it is zeroed after each
            // count, whether or not one ran.
            childCount = 0;
        }

        /// <summary>
        /// Searches every top-level task tree for the node whose MtdId is mtdIdParent and updates
        /// it through GetChildParentDetail.
        /// </summary>
        private void GetParentDetail(string mtdIdParent, bool value)
        {
            MOCTaskBreakDownDetailViewModel parentDetail = null;
            if (TaskDetails != null && TaskDetails.Any())
            {
                TaskDetails.ToList().ForEach(
                     x =>
                     {
                         if (parentDetail == null)
                         {
                             parentDetail = GetChildParentDetail(mtdIdParent, x, value);
                         }
                     });
            }
        }

        /// <summary>
        /// Depth-first search of y's subtree. When the matched node has children, it is selected if
        /// any direct child is selected and cleared otherwise. The walk then continues to that
        /// node's own parent, so the change climbs toward the root.
        /// </summary>
        private MOCTaskBreakDownDetailViewModel GetChildParentDetail(string mtdIdParent, MOCTaskBreakDownDetailViewModel y, bool value)
        {
            MOCTaskBreakDownDetailViewModel parentDetail = null;
            if (parentDetail == null)
            {
                if (y.MtdId == mtdIdParent)
                {
                    if (y.ChildDetail.Any())
                    {
                        y.IsGroupItemSelected = false;
                        y.ResetTaskAsynchronously(y.ChildDetail.Any(x => x.IsTaskSelected));
                    }

                    // Recurses through GetParentDetail, which starts the search again from the
                    // top-level tasks.
                    if (!string.IsNullOrWhiteSpace(y.MtdIdParent))
                        GetParentDetail(y.MtdIdParent, value);
                }
                else if (y.ChildDetail != null && y.ChildDetail.Any())
                {
                    y.ChildDetail.ToList().ForEach(
                        z =>
                        {
                            parentDetail = GetChildParentDetail(mtdIdParent, z, value);
                        });
                }
            }
            return parentDetail;
        }

        /// <summary>
        /// Adds every selected node of item's subtree to childList and increments childCount once
        /// per descendant, not counting item itself.
        /// </summary>
        private void SetItemsCountDetail(List<MOCTaskBreakDownDetailViewModel> childList, MOCTaskBreakDownDetailViewModel item)
        {
            if (item.IsTaskSelected)
            {
                childList.Add(item);
            }
            foreach (var child in item.ChildDetail)
            {
                childCount++;
                SetItemsCountDetail(childList, child);
            }
        }

        #region CommandMethods

        private bool CanSaveMOCDetail()
        {
            // Save is enabled when either the escalation or the navigation context reports unsaved
            // changes.
            return (ManagementOfChangeDetail != null && ManagementOfChangeDetail.IsDirty) || (NavigationContext != null && NavigationContext.IsDirty);
        }

        private void SaveMOCDetail()
        {
            // When validation fails nothing is sent and the dialog stays open.
            if (Validate())
            {
                // A new view model is filled from the current detail, and that one is sent, not
                // the edited one.
                var detailToSave = new MOCTaskEscalationViewModel(NavigationContext, true);
                GetEscalationDetailsForSave(detailToSave);
                detailToSave.EscalationTypeId = _escalationTypeId;
                // The token combines _parentId with Edit or Add, so only a recipient registered
                // under the token for this mode receives the result.
                Messenger.Default.Send<MOCTaskEscalationViewModel>(detailToSave, _parentId + (_isInEditMode ? "Edit" : "Add"));
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Copies entity, role name and escalate-to name, then adds the selected tasks if any tasks
        /// were loaded and the risk rows if any were loaded.
        /// </summary>
        private void GetEscalationDetailsForSave(MOCTaskEscalationViewModel source)
        {
            if (source != null && _managementOfChangeDetail != null)
            {
                source.Entity = ManagementOfChangeDetail.Entity;
                source.RoleName = ManagementOfChangeDetail.RoleName;
                source.EscalateToName = ManagementOfChangeDetail.EscalateToName;
            }

            if (_managementOfChangeDetail != null && _taskDetails != null && _taskDetails.Any())
            {
                SetTaskDetailsForSave(source);
            }

            if (_riskAssessmentList != null && _riskAssessmentList.Any() && _managementOfChangeDetail != null)
            {
                SetRiskAssessmentListForSave(source);
            }
        }

        private void SetRiskAssessmentListForSave(MOCTaskEscalationViewModel source)
        {
            if (_riskAssessmentList != null && source != null)
            {
                if (source.RiskAssessmentList == null)
                {
                    source.RiskAssessmentList = new List<MOCRiskAssessmentDetailViewModel>();
                }
                // Risk rows are attached for a new escalation, or for an edited one with no MedId;
                // editing an escalation that has a MedId attaches none.
                if (!_isInEditMode || (_managementOfChangeDetail != null && string.IsNullOrWhiteSpace(_managementOfChangeDetail.MedId)))
                {
                    _riskAssessmentList.ForEach(x => source.RiskAssessmentList.Add(new MOCRiskAssessmentDetailViewModel(x, NavigationContext)));
                }
            }
        }

        private void SetTaskDetailsForSave(MOCTaskEscalationViewModel source)
        {
            if (source != null && _taskDetails != null && _taskDetails.Any())
            {
                // A top-level task is kept when it or any direct child is selected. Its entity's
                // ChildDetail is replaced with only the selected descendants, so a selected
                // grandchild under an unselected child is not included.
                source.TasksList = new List<MOCTaskBreakDownDetailViewModel>();

                _taskDetails.ToList().ForEach(task =>
                {
                    if (task.IsTaskSelected || (task.ChildDetail != null && task.ChildDetail.Any(child => child.IsTaskSelected)))
                    {
                        var taskEntity = task.Entity;
                        taskEntity.ChildDetail = SetChildDetails(task);
                        source.TasksList.Add(new MOCTaskBreakDownDetailViewModel(taskEntity, NavigationContext, false));
                    }
                });

                if (source.TasksList != null && source.TasksList.Any())
                {
                    // Rebuilt only when at least one task is kept. Otherwise the ids from any
                    // earlier save, or null, stay in place and decide the branch below.
                    _allTaskIds = new List<string>();
                    source.TasksList.ForEach(tsk => { GetChildIds(tsk); });
                }

                if (_managementOfChangeDetail != null)
                {
                    if (_managementOfChangeDetail.SaveTaskList == null)
                    {
                        _managementOfChangeDetail.SaveTaskList = new List<MOCTaskBreakDownDetail>();
                    }

                    // This is the same list instance, so the additions and deletion flags below
                    // are visible through source too.
                    source.SaveTaskList = _managementOfChangeDetail.SaveTaskList;

                    // Brings SaveTaskList in line with the chosen ids: ids not yet present are
                    // added as new entries, and entries whose id is no longer chosen are flagged
                    // IsDeleted instead of removed. Example: list {A, B} with chosen {B, C} gives
                    // A deleted, B kept and C added.
                    if (_allTaskIds != null && _allTaskIds.Any())
                    {
                        _allTaskIds.ForEach(id =>
                        {
                            if (!_managementOfChangeDetail.SaveTaskList.Any(e => e.MtdId == id))
                            {
                                var entity = new MOCTaskBreakDownDetail() { MtdId = id };
                                _managementOfChangeDetail.SaveTaskList.Add(entity);
                            }
                        });

                        _managementOfChangeDetail.SaveTaskList.ForEach(task =>
                        {
                            if (_allTaskIds != null && !_allTaskIds.Any(esc => esc == task.MtdId))
                            {
                                task.IsDeleted = true;
                            }
                        });
                    }
                    else
                    {
                        // With no chosen ids, every existing entry is flagged deleted.
                        _managementOfChangeDetail.SaveTaskList.ForEach(esc => esc.IsDeleted = true);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the entities of the selected children at each depth; an unselected child is
        /// dropped together with its whole subtree.
        /// </summary>
        private List<MOCTaskBreakDownDetail> SetChildDetails(MOCTaskBreakDownDetailViewModel task)
        {
            List<MOCTaskBreakDownDetail> childDetail = new List<MOCTaskBreakDownDetail>();
            if (task != null && task.ChildDetail != null && task.ChildDetail.Any(child => child.IsTaskSelected))
            {
                task.ChildDetail.Where(child => child.IsTaskSelected).ToList().ForEach(ent =>
                 {
                     var childEntity = ent.Entity;
                     childEntity.ChildDetail = SetChildDetails(ent);
                     childDetail.Add(childEntity);
                 });
            }
            return childDetail;
        }

        /// <summary>
        /// Collects ids depth-first, parent before children. When _allTaskIds is null nothing is
        /// added, but the walk still runs.
        /// </summary>
        private void GetChildIds(MOCTaskBreakDownDetailViewModel tsk)
        {
            if (_allTaskIds != null && tsk != null)
            {
                _allTaskIds.Add(tsk.MtdId);
            }
            if (tsk != null && tsk.ChildDetail != null && tsk.ChildDetail.Any())
            {
                tsk.ChildDetail.ToList().ForEach(child => GetChildIds(child));
            }
        }

        /// <summary>
        /// Handles a pick from the responsibility list. The display name comes from
        /// ResponsiblityValue, while AddOtherStakeHolder uses UserName.
        /// </summary>
        private void AddStakeHolderDetail(VesselResponsibilityUserDetailViewModel user)
        {
            if (user != null)
            {
                ManagementOfChangeDetail.EscalateTo = user.UserId;
                ManagementOfChangeDetail.EscalateToName = user.ResponsiblityValue;
                ManagementOfChangeDetail.RoleIdentifier = user.RoleIdentifier;
                ManagementOfChangeDetail.RoleName = user.UserPrimaryRoleName;
            }
        }

        private void AddOtherStakeHolder(UserSearchResponseViewModel user)
        {
            if (user != null)
            {
                ManagementOfChangeDetail.EscalateTo = user.UserId;
                ManagementOfChangeDetail.EscalateToName = user.UserName;
                ManagementOfChangeDetail.RoleIdentifier = user.RoleIdentifier;
                ManagementOfChangeDetail.RoleName = user.UserPrimaryRoleName;
            }
        }

        /// <summary>
        /// Opens the single-select approver dialog for this vessel with the current escalate-to
        /// user pre-selected. ParentId is ID, the same prefix as the tokens registered in the
        /// constructor.
        /// </summary>
        private void AddUser()
        {
            var parameter = new EvraTo.Framework.Common.ModuleNavigation.Common.CommonViewNavigationParameter() { VesselId = this._vesselId, ParentId = ID, IsSingleSelect = true };
            if (ManagementOfChangeDetail != null)
            {
                parameter.SelectedIds = new List<string>() { ManagementOfChangeDetail.EscalateTo };
            }
            VMService.ModuleNavigationService.Common.NavigateToAddApproverDialogView(NavigationContext, parameter);
        }

        #endregion CommandMethods

        #endregion Methods

        #region ICleanup

        /// <summary>
        /// Running total used only while SelectionChangeAction counts nodes.
        /// </summary>
        private int childCount = 0;

        /// <summary>
        /// Unregisters both messages first and detaches the property handler before cleaning the
        /// detail, then releases every collection and command. In edit mode
        /// ManagementOfChangeDetail and _sharedObject are the same object, so its Cleanup is
        /// reached through both.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<VesselResponsibilityUserDetailViewModel>(this, ID + "AddVesselResponsibilityUserDetail", AddStakeHolderDetail);
            Messenger.Default.Unregister<UserSearchResponseViewModel>(this, ID + "AddVesselResponsibilityUserDetail", AddOtherStakeHolder);

            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.PropertyChanged -= OnPropertyChanged;
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (TaskDetails != null)
            {
                TaskDetails.Cleanup();
                TaskDetails = null;
            }

            if (WorkActivityList != null)
            {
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

            if (_escalatorList != null)
            {
                _escalatorList.Clear();
                _escalatorList = null;
            }

            _saveCommand = null;
            _addUserCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
