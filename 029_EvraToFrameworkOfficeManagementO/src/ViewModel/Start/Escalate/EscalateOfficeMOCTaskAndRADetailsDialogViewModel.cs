/*
 * Drives a dialog that adds or edits an escalation of an office management-of-change record,
 * either for a set of tasks or for its risk assessment. RefreshAsync reads the navigation
 * parameter into private fields, builds or reuses the escalation detail and creates the
 * collections. It then loads departments, roles, the task breakdown and the risk assessment rows
 * at the same time, and after that syncs the chosen user and the role filter. Task ticks flow
 * through SelectionChangeAction, which walks the task tree to update parents and the select-all
 * flag. Saving validates, copies the detail, the ticked tasks and the risk assessments into a new
 * escalation view model, and sends it through the MVVM Light messenger under a token built from
 * the parent id.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.ViewModel;

using Microsoft.Practices.ObjectBuilder2;

using VSM = EvraTo.Framework.Common.Model.SharedAPI;
using VSC = EvraTo.Contracts.Custom;
using VSS = EvraTo.DataServices.Shared.Contracts;

using VMMOCModule = EvraTo.Framework.Common.Module.ViewModelBase;
using VMUserModule = EvraTo.Framework.Common.Module.ViewModel.Lookups;
using VMUserModuleData = EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using VMSecurityModule = EvraTo.Framework.Common.Module.ViewModel.Security;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalateOfficeMOCTaskAndRADetailsDialogViewModel : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
    {

        #region Public Properties

        /// <summary>
        /// Set from the parameter. It decides whether the shared object is reused, which title
        /// wording is used, and how tasks and risk assessments are saved.
        /// </summary>
        private bool _isInEditMode = default(bool);
        private List<VSS.Common.Lookup> _escalatorList;

        /// <summary>
        /// The management-of-change id; when it is blank, neither the task breakdown nor the risk
        /// assessment is requested.
        /// </summary>
        private string _modId;
        private string _escalationTypeId;
        private string _vesselId;
        private string _vesselName;
        private string _parentId;
        /// <summary>
        /// Flat list of the MtdId of every ticked task, top-level and nested, rebuilt in
        /// SetTaskDetailsForSave and compared against the saved task list.
        /// </summary>
        private List<string> _allTaskIds;

        /// <summary>
        /// The raw risk assessment rows from the last load, each stamped with _modId;
        /// SetRiskAssessmentListForSave copies them into the saved result.
        /// </summary>
        private List<VSC.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail> _riskAssessmentList;
        /// <summary>
        /// The escalation handed in by the caller; in edit mode it becomes ManagementOfChangeDetail
        /// itself.
        /// </summary>
        private VMMOCModule.OfficeMOCTaskEscalationViewModel _sharedObject;

        private VMMOCModule.OfficeMOCTaskEscalationViewModel _managementOfChangeDetail;
        public VMMOCModule.OfficeMOCTaskEscalationViewModel ManagementOfChangeDetail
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

        private bool _isShowTaskDetails = default(bool);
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

        private VMUserModule.UserLookupControlViewModel _userLookupData;
        public VMUserModule.UserLookupControlViewModel UserLookupData
        {
            get
            {
                return _userLookupData;
            }
            set
            {
                Set(() => UserLookupData, ref _userLookupData, value);
            }
        }

        /// <summary>
        /// Filled by GetRoleList with the roles that are not applicable to vessels.
        /// </summary>
        private SpecialisedObservableCollection<VMSecurityModule.RoleDetailsViewModel> _roleList;

        public SpecialisedObservableCollection<VMSecurityModule.RoleDetailsViewModel> RoleList
        {
            get
            {
                return _roleList;
            }

            set
            {
                Set(() => RoleList, ref _roleList, value);
            }
        }

        private VMSecurityModule.RoleDetailsViewModel _selectedRole;
        public VMSecurityModule.RoleDetailsViewModel SelectedRole
        {
            get
            {
                return _selectedRole;
            }
            set
            {
                // Only a real change runs OnSelectedRoleChanged, which copies the role name to the
                // detail and re-filters the user lookup.
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    OnSelectedRoleChanged();
                }
            }
        }

        private EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.TaskDetailsCollection _taskDetails;

        public EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.TaskDetailsCollection TaskDetails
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

        private bool _isSelectAll = default(bool);
        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // Set returns false when the value is unchanged, so SelectAllAction runs only on a
                // real toggle; SelectionChangeAction writes _isSelectAll directly so that it does
                // not run.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        private bool _isActivated = default(bool);
        public bool IsActivated
        {
            get
            {
                return _isActivated;
            }
            set
            {
                // Switching between activated and deactivated hazards recounts them and recomputes
                // each work activity's IsRiskVisible. Both list visibilities are notified because
                // they are computed from IsActivated and have no backing field.
                if (Set(() => IsActivated, ref _isActivated, value))
                {
                    SetHazardCount();
                    SetHazardsVisibility();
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
            get
            {
                return IsActivated ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        public System.Windows.Visibility SetDeActivatedHazardsListVisibility
        {
            get
            {
                return IsActivated ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            }
        }

        private bool isExpanded = false;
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

        private SpecialisedObservableCollection<VMMOCModule.OfficeMOCHazardDetailViewModel> _workActivityList;

        public SpecialisedObservableCollection<VMMOCModule.OfficeMOCHazardDetailViewModel> WorkActivityList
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

        private VMMOCModule.OfficeMOCHazardDetailViewModel selectedWorkActivity;
        public VMMOCModule.OfficeMOCHazardDetailViewModel SelectedWorkActivity
        {
            get
            {
                return selectedWorkActivity;
            }
            set
            {
                // Picking a different work activity also opens the expander.
                if (Set(() => SelectedWorkActivity, ref selectedWorkActivity, value))
                {
                    IsExpanded = true;
                }
            }
        }

        /// <summary>
        /// Recomputed by SetHazardCount for whichever view, activated or deactivated, is current.
        /// </summary>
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

        private EvraTo.Framework.Common.Model.KPI riskColor;
        public EvraTo.Framework.Common.Model.KPI RiskColor
        {
            get
            {
                return riskColor;
            }
            set
            {
                Set(() => RiskColor, ref riskColor, value);
            }
        }

        private string riskDescription;
        /// <summary>
        /// Set by GetMaxRiskDescription from the last activity that returned a description.
        /// </summary>
        public string RiskDesription
        {
            get
            {
                return riskDescription;
            }
            set
            {
                Set(() => RiskDesription, ref riskDescription, value);
            }
        }

        /// <summary>
        /// The hazards header: "Hazards" and the count of the hazards on show, kept by SetHazardCount.
        /// </summary>
        public string MocHazardName { get; set; }

        /// <summary>
        /// The severity band (RiskColor) of the highest risk factor, shown before its description.
        /// </summary>
        public string EstTimeRiskFactor { get; set; }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Built once on first read; CanSaveMOCDetail is re-queried through
                // RaiseCommandChanges whenever the escalation detail raises PropertyChanged.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveMOCDetail, CanSaveMOCDetail));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Outside design mode nothing is set up here, and all state comes from RefreshAsync; in
        /// design mode a sample pending escalation and a sample role fill the bindings.
        /// </summary>
        public EscalateOfficeMOCTaskAndRADetailsDialogViewModel() : base("Add", "Add", null)
        {
            if (IsInDesignMode)
            {
                ManagementOfChangeDetail = new VMMOCModule.OfficeMOCTaskEscalationViewModel
                                             (new VSC.OfficeManagementOfChange.OfficeMOCTaskEscalation
                                             {
                                                 MoaIdStatus = EnumsHelper.GetKeyValue(MocEscalationStatus.Pending),
                                                 Status = "Pending",
                                                 EscalateReason = "Test MOC for escalation"
                                             },
                                             NavigationContext, false);

                SelectedRole = new VMSecurityModule.RoleDetailsViewModel(NavigationContext);
                SelectedRole.RoleName = "Super Admin";
            }
        }
        #endregion

        #region Base Overrides

        /// <summary>
        /// Order matters: the parameter fields must be read before the title, the detail and the
        /// collections use them. The collections must exist before the loaders add to them, since
        /// GetRiskAssessmentDetails adds to _workActivityList without a null check.
        /// </summary>
        public async override System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            SetDialogTitle();

            InitialiseMOCDetails();

            InitialiseItems();

            await GetDataOnInitialise();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Both checks always run: the detail is validated first, so its own errors surface even
        /// when the base check fails. A null detail counts as passing.
        /// </summary>
        public override bool Validate()
        {
            bool riskStatus = true;

            if (_managementOfChangeDetail != null)
            {
                riskStatus = ManagementOfChangeDetail.Validate() && riskStatus;
            }

            return base.Validate() && riskStatus;
        }
        #endregion

        #region Private Methods

        #region Intialization Methods
        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type leaves every field as it was, so the dialog then works
            // with the defaults or with values from a previous refresh.
            if (parameter != null && parameter is OfficeManagementOfChangeParameter)
            {
                var parameterDetails = parameter as OfficeManagementOfChangeParameter;

                _modId = parameterDetails.ModId;
                _vesselId = parameterDetails.VesselId;
                _vesselName = parameterDetails.OfficeName;
                _escalatorList = parameterDetails.EscalatorsList;
                _escalationTypeId = parameterDetails.EscalationTypeId;
                _isInEditMode = parameterDetails.IsInEditMode;
                _parentId = parameterDetails.ParentId;
                _sharedObject = parameterDetails.SharedObject as VMMOCModule.OfficeMOCTaskEscalationViewModel;
                // Task details are shown only when the type id equals the Task key; a blank or any
                // other id hides them.
                IsShowTaskDetails = !string.IsNullOrWhiteSpace(_escalationTypeId) &&
                                   _escalationTypeId.Equals(EnumsHelper.GetKeyValue(EscalationType.Task));
            }
        }

        private void SetDialogTitle()
        {
            if (_isInEditMode)
            {
                // The double negative reads as "the type id is present and equals the RA key".
                // Only then does the title say RA; a blank id or any other value, including Task,
                // gives the Task wording.
                Title = !(string.IsNullOrWhiteSpace(_escalationTypeId) || !_escalationTypeId.Equals(EnumsHelper.GetKeyValue(EscalationType.RA)))
                                      ? "Edit RA"
                                      : "Edit Task";
            }
            else
            {
                Title = !(string.IsNullOrWhiteSpace(_escalationTypeId) || !_escalationTypeId.Equals(EnumsHelper.GetKeyValue(EscalationType.RA)))
                                      ? "Add RA"
                                      : "Add Task";
            }
        }

        private void InitialiseMOCDetails()
        {
            // Edit mode reuses the caller's object, so edits land on it directly; without that
            // object, even in edit mode, a fresh pending escalation is built.
            if (_isInEditMode && _sharedObject != null)
            {
                ManagementOfChangeDetail = _sharedObject;
            }
            else
            {
                ManagementOfChangeDetail = new VMMOCModule.OfficeMOCTaskEscalationViewModel
                                             (new VSC.OfficeManagementOfChange.OfficeMOCTaskEscalation
                                             {
                                                 MoaIdStatus = EnumsHelper.GetKeyValue(MocEscalationStatus.Pending),
                                                 Status = "Pending"
                                             },
                                             NavigationContext, false);
            }

            // Vessel, escalator list and MOC id are written on both paths, overriding whatever the
            // shared object held.
            ManagementOfChangeDetail.VesId = _vesselId;

            ManagementOfChangeDetail.EscalatorList = _escalatorList;

            ManagementOfChangeDetail.ModId = _modId;

            ManagementOfChangeDetail.SetStartMarkDirty();

            // Each property change of the detail re-evaluates the save command; Cleanup removes
            // this handler.
            ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
        }

        private void InitialiseItems()
        {
            // Each refresh replaces these collections with fresh empty ones before the loaders
            // run.
            RoleList = new SpecialisedObservableCollection<VMSecurityModule.RoleDetailsViewModel>(NavigationContext);

            // ReportedByChanged is the callback that copies the picked user onto the detail.
            UserLookupData = new VMUserModule.UserLookupControlViewModel(NavigationContext, null, null, ReportedByChanged);

            TaskDetails = new EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.TaskDetailsCollection
                               (NavigationContext, _vesselId, _vesselName);

            InitialiseWorkActivityList();
        }

        private void InitialiseWorkActivityList()
        {
            HazardCount = 0;

            // On the first refresh the field is still false, so this assignment runs the
            // IsActivated setter; the list is still null at that point, so the count and
            // visibility steps do nothing.
            IsActivated = true;

            // An existing list is kept, not cleared, on later refreshes.
            if (_workActivityList == null)
            {
                WorkActivityList = new SpecialisedObservableCollection<VMMOCModule.OfficeMOCHazardDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Groups the hazards of a risk assessment row that has no MrkId into one work activity
        /// tagged "AdditionalHazard". It numbers the hazards from 1, averages their risk factors
        /// and keeps the colour and description of the highest factor. A null row gives null, and
        /// the caller then adds nothing.
        /// </summary>
        private VMMOCModule.OfficeMOCHazardDetailViewModel SetAdditionalHazardDetails(VSC.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail risk)
        {
            if (risk == null) return null;
            // This writes into the row itself, and that same row is later kept in
            // _riskAssessmentList and saved.
            risk.WorkActivityDescription = "AdditionalHazard";
            VMMOCModule.OfficeMOCHazardDetailViewModel activity = new VMMOCModule.OfficeMOCHazardDetailViewModel(NavigationContext, false);
            int parentCount = 0;
            double avgValue = 0;
            int hazardNumber = 0;
            activity.Hazards = new SpecialisedObservableCollection<VMMOCModule.OfficeMOCHazardDetailViewModel>(NavigationContext);
            foreach (var hazard in risk.HazardList)
            {
                hazardNumber = hazardNumber + 1;
                hazard.HazardNumber = hazardNumber;
                // The first character of RiskFactorDescription is read as the factor, so it must
                // be a digit or Convert.ToInt32 throws. A blank description adds 0 but still
                // counts in the divisor; for example, descriptions starting with "4" and "2" plus
                // one blank one sum to 6 over 3 hazards.
                avgValue = avgValue + (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)) : 0);
                // Only a strictly higher factor replaces the parent colour and description, so
                // ties keep the first hazard seen; factors 2, then 5, then 5 keep the first 5.
                if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && parentCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                {
                    parentCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                    activity.ParentRiskColor = GetRiskColor(parentCount);
                    activity.ParentriskFactorDescription = hazard.RiskFactorDescription;
                }
                activity.Hazards.Add(new VMMOCModule.OfficeMOCHazardDetailViewModel(hazard, NavigationContext, false) { ParentId = "AdditionalHazard" });
            }
            // Double division: 6 over 3 gives "2", while 10 over 3 gives "3.3333333333333335",
            // which is cut to "3.3" below. An empty HazardList divides zero by zero and gives
            // "NaN" rather than throwing.
            activity.AvgCount = ((avgValue / risk.HazardList.Count)).ToString();
            // Strings of up to four characters, such as "2.25", are kept; longer ones keep only
            // their first three characters.
            if (activity.AvgCount.Length > 4)
            {
                activity.AvgCount = activity.AvgCount.Substring(0, 3);
            }
            // Every hazard in this group counts as active, because ActiveHazards is given the same
            // collection as Hazards.
            activity.ActiveHazards = activity.Hazards;
            activity.RiskArea = "AdditionalHazard";
            return activity;
        }
        /// <summary>
        /// Maps a factor to a band: 1–2 Low, 3–4 Medium, 5–6 High. Zero, negatives and anything
        /// above 6 fall back to Low, so when no factor was found the result is Low.
        /// </summary>
        private Common.Model.KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2:
                    return Common.Model.KPI.Low;
                case 3:
                case 4:
                    return Common.Model.KPI.Medium;
                case 5:
                case 6:
                    return Common.Model.KPI.High;
                default:
                    return Common.Model.KPI.Low;
            }
        }
        /// <summary>
        /// Sums the hazards across work activities for the current view: active hazards while
        /// IsActivated, deactivated hazards otherwise. An item marked deleted takes the second
        /// branch and adds its DeActiveHazards even while IsActivated, and null items add nothing.
        /// For example, two activities with 3 and 2 active hazards give "Hazards (5)".
        /// </summary>
        private void SetHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var item in WorkActivityList)
                {
                    if (IsActivated && item != null && !item.IsDeleted)
                    {
                        HazardCount = HazardCount + (item.ActiveHazards != null ? item.ActiveHazards.Count() : 0);
                    }
                    else if (item != null)
                    {
                        HazardCount = HazardCount + (item.DeActiveHazards != null ? item.DeActiveHazards.Count() : 0);
                    }
                }
                MocHazardName = "Hazards (" + HazardCount + ")";
            }
        }

        private void SetHazardsVisibility()
        {
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                // An activity's risk section shows only when the list that matches the current
                // view has entries; an activity with only deactivated hazards is hidden while
                // IsActivated is true.
                WorkActivityList.ForEach(a => a.IsRiskVisible =
                             (a.DeActiveHazards != null && a.DeActiveHazards.Any() && !IsActivated)
                             || (a.ActiveHazards != null && a.ActiveHazards.Any() && IsActivated));
            }
        }
        #endregion

        #region Get Data Methods
        private async System.Threading.Tasks.Task GetDataOnInitialise()
        {
            // The previous token is released before a new one is created, and all four loads share
            // the new token.
            ReleaseCurrentCancelationToken();

            System.Threading.CancellationToken token = CreateCurrentCancelationToken();

            // The four loads run at the same time. UpdateSelectionFromId runs only after they
            // finish, and SetUserRoleList comes last because it reads _selectedRole, which
            // GetRoleList may set in edit mode.
            await System.Threading.Tasks.Task.WhenAll(GetEscalationDepartment(token), GetRoleList(token), GetTaskBreakDownList(token),
                                                      GetRiskAssessmentDetails(token));

            if (_managementOfChangeDetail != null)
            {
                await UpdateSelectionFromId(_managementOfChangeDetail.EscalateTo);
            }

            SetUserRoleList();
        }

        private async System.Threading.Tasks.Task GetRiskAssessmentDetails(System.Threading.CancellationToken token)
        {
            // Each loader pairs AddIsBusy with RemoveIsBusy in finally, so the busy count is
            // restored on cancellation or error too.
            AddIsBusy();
            // Starts as an empty list, so a blank _modId or a cancellation skips all the
            // processing below.
            List<VSC.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail> result = new List<VSC.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail>();

            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocRiskAssessmentSummary(_modId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Rows with an MrkId become regular work activities, one per row. Among rows
                // without one, only the first becomes the additional hazard group.
                result.ForEach(r => r.ModId = _modId);
                if (result.Any(r => !string.IsNullOrWhiteSpace(r.MrkId)))
                {
                    result.Where(r => !string.IsNullOrWhiteSpace(r.MrkId))
                          .ForEach(r => _workActivityList.Add(new VMMOCModule.OfficeMOCRiskAssessmentDetailViewModel(r, NavigationContext, false).WorkActivity));
                }
                if (result.Any(r => string.IsNullOrWhiteSpace(r.MrkId)))
                {
                    var additionalHazard = SetAdditionalHazardDetails(result.Where(r => string.IsNullOrWhiteSpace(r.MrkId)).FirstOrDefault());
                    if (additionalHazard != null)
                    {
                        _workActivityList.Add(additionalHazard);
                    }
                }

                SetHazardCount();
                SetHazardsVisibility();

                // Kept for saving only after the work activity list has been built.
                _riskAssessmentList = result;

                // With at least one regular activity, the first list item is chosen, which is a
                // regular one because they are added before the additional group. Otherwise the
                // first hazard inside the additional group is chosen. Either way the setter opens
                // the expander.
                SelectedWorkActivity = WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard") ? WorkActivityList.FirstOrDefault()
                    : WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").FirstOrDefault().Hazards.FirstOrDefault();
                GetMaxRiskDescription(WorkActivityList);
            }
        }

        /// <summary>
        /// maxCount is passed by ref through every activity, so each call sees the highest factor
        /// found so far. RiskDesription changes only when a call returns text, and RiskColor is
        /// recomputed after each call from the running maximum. EstTimeRiskFactor ends as the enum
        /// name of the last band, for example "Medium" for a maximum of 3 or 4. A null or empty
        /// list leaves all three untouched.
        /// </summary>
        public void GetMaxRiskDescription(SpecialisedObservableCollection<VMMOCModule.OfficeMOCHazardDetailViewModel> activityList)
        {
            if (activityList == null || !activityList.Any())
            {
                return;
            }
            var maxCount = 0;

            foreach (var activity in activityList)
            {
                var riskDescription = activity.GetMaxRiskFactorDescription(ref maxCount);
                if (!string.IsNullOrWhiteSpace(riskDescription))
                {
                    RiskDesription = riskDescription;
                }
                RiskColor = GetRiskColor(maxCount);
            }
            EstTimeRiskFactor = RiskColor.ToString();
        }
        /// <summary>
        /// Wraps each breakdown row in a view model that reports tick changes back through
        /// SelectionChangeAction. Rows already in the detail's TasksList are pre-ticked, then every
        /// row is added to TaskDetails.
        /// </summary>
        private async System.Threading.Tasks.Task GetTaskBreakDownList(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            List<VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail> result = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCTaskBreakdownList(_modId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any() && TaskDetails != null)
            {
                // Select is deferred, so each view model is created as the foreach below
                // enumerates it, once per row.
                IEnumerable<VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel> taskList = result.Select(x => new
                VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel(NavigationContext, new Action<VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel>(SelectionChangeAction),
                                x, false) { VesId = _vesselId });

                foreach (var item in taskList)
                {
                    // In edit mode this restores the earlier choice: a row is ticked when its
                    // MtdId appears in the escalation's TasksList.
                    item.IsTaskSelected = ManagementOfChangeDetail != null
                                          && ManagementOfChangeDetail.TasksList != null
                                          && ManagementOfChangeDetail.TasksList.Any(x => x.MtdId == item.MtdId);

                    TaskDetails.Add(item);
                }

                TaskDetails.ToList().ForEach(child => child.SetVesselId(_vesselId, _vesselName));

                // A freshly built item is passed rather than one from TaskDetails, so the pass
                // recomputes the select-all flag from the restored ticks.
                SelectionChangeAction(new VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel(NavigationContext, null));
            }

            if (TaskDetails != null && TaskDetails.Any())
            {
                // Runs whenever TaskDetails has rows, even when this load added none.
                TaskDetails.ToList().ForEach(x => x.SetAllStarMarkDirty());
            }
        }

        private async System.Threading.Tasks.Task GetEscalationDepartment(System.Threading.CancellationToken token)
        {
            List<VSC.OfficeManagementOfChange.OfficeMOCAttributeLookup> escalationDepartment = null;
            AddIsBusy();

            try
            {
                escalationDepartment = await VMService.DataService.OfficeMOCServiceCoreAPI.
                                                                GetOfficeMOCAttributeLookup(new List<MOCAttributeLookupType>
                                                                { MOCAttributeLookupType.EscalationDepartment }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (escalationDepartment != null && escalationDepartment.Any() && UserLookupData != null)
            {
                // Each lookup takes MoaName as its Identifier and MoaDescription as its
                // Description.
                List<VSS.Common.Lookup> departmentList = escalationDepartment.Select(d => new VSS.Common.Lookup
                {
                    Identifier = d.MoaName,
                    Description = d.MoaDescription
                }).ToList();

                if (departmentList != null && departmentList.Any())
                {
                    UserLookupData.SetDepartmentLookupProperties(departmentList);
                }
            }
        }

        private async System.Threading.Tasks.Task GetRoleList(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            List<VSM.RoleDetails> response = null;

            try
            {
                response = await VMService.DataService.SSSharedAPI.GetAllRoleList(new VSM.GetRoleListRequest
                {
                    RoleName = null,
                    LoadOnlyVesselRoles = false
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only roles not applicable to vessels are listed; a null IsApplicableForVessel counts
            // as false, so those roles are included.
            if (response != null && response.Any(x => !x.IsApplicableForVessel.GetValueOrDefault()) && RoleList != null)
            {
                RoleList.AddRange(response.Where(y => !y.IsApplicableForVessel.GetValueOrDefault())
                                          .Select(x => new VMSecurityModule.RoleDetailsViewModel(x, NavigationContext)));

                if (_isInEditMode && ManagementOfChangeDetail != null)
                {
                    // The field is written directly, so OnSelectedRoleChanged does not run and the
                    // detail keeps its stored RoleName, while the notification still updates the
                    // view. A role identifier that is not in the list leaves no selection.
                    _selectedRole = RoleList.Any(x => x.RoleIdentifier == ManagementOfChangeDetail.RoleIdentifier) ? RoleList.FirstOrDefault(x => x.RoleIdentifier == ManagementOfChangeDetail.RoleIdentifier) : null;
                    this.RaisePropertyChanged(() => SelectedRole);
                }
            }
        }

        private async System.Threading.Tasks.Task UpdateSelectionFromId(string escalatedTo)
        {
            AddIsBusy();

            // The user lookup is asked to select only when the detail already holds a non-blank
            // escalation target.
            if (_userLookupData != null && !string.IsNullOrWhiteSpace(escalatedTo))
            {
                await UserLookupData.
                             UpdateSelectionFromId(escalatedTo);
            }

            RemoveIsBusy();
        }
        #endregion

        #region Binding Methods

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called by the user lookup when its selection changes; an empty response clears both the
        /// id and the name on the detail.
        /// </summary>
        private void ReportedByChanged(BaseScrollItem<VSS.Common.UserSearchResponse> response)
        {
            if (response != null && response.Entity != null && ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.EscalateTo = response.Entity.UserId;
                ManagementOfChangeDetail.EscalateToName = response.Entity.UserName;
            }
            else if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.EscalateTo = null;
                ManagementOfChangeDetail.EscalateToName = null;
            }
        }

        private void OnSelectedRoleChanged()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.RoleName = _selectedRole != null ? _selectedRole.RoleName : null;
            }

            SetUserRoleList();
        }

        /// <summary>
        /// Passes the user lookup a one-item list holding the role that matches the selected role's
        /// identifier, or null when there is no role or it cannot be mapped.
        /// </summary>
        private void SetUserRoleList()
        {
            List<UserSecurityRole> userRoleList = null;

            if (GetUserSecurityRoleBasedOnRoleIdentifier() != null)
            {
                userRoleList = new List<UserSecurityRole>
                            {
                                (UserSecurityRole)GetUserSecurityRoleBasedOnRoleIdentifier()
                            };
            }

            if (_userLookupData != null)
            {
                _userLookupData.SetUserRoleList(userRoleList);
            }
        }

        /// <summary>
        /// Turns the selected role's identifier into a UserSecurityRole by looking up the enum item
        /// name for that key value and parsing it. Any exception in the lookup or the parse is
        /// swallowed and gives null, and a missing or blank identifier also gives null.
        /// </summary>
        private UserSecurityRole? GetUserSecurityRoleBasedOnRoleIdentifier()
        {
            string roleIdentifier = _selectedRole != null && !string.IsNullOrWhiteSpace(_selectedRole.RoleIdentifier) ? _selectedRole.RoleIdentifier : null;

            UserSecurityRole? userRoleStatus = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(roleIdentifier))
                {
                    userRoleStatus = (UserSecurityRole)Enum.Parse(typeof(UserSecurityRole), EnumsHelper.GetEnumItemFromKeyValue(typeof(UserSecurityRole), roleIdentifier));
                }
            }
            catch { }

            return userRoleStatus;
        }

        /// <summary>
        /// Ticks or unticks every top-level task and, where there are any, its children, then
        /// recounts through SelectionChangeAction. Assigning true again inside the true branch
        /// leaves the value unchanged, so the setter does not re-enter.
        /// </summary>
        private void SelectAllAction()
        {
            if (_taskDetails == null) return;
            if (IsSelectAll)
            {
                foreach (var item in TaskDetails)
                {
                    item.ResetTaskAsynchronously(true);
                    if (item != null && item.ChildDetail != null && item.ChildDetail.Any())
                    {
                        item.ResetChildTaskAsynchronously(true);
                    }
                }
                IsSelectAll = true;
            }
            else
            {
                foreach (var item in TaskDetails)
                {
                    item.ResetTaskAsynchronously(false);
                    if (item != null && item.ChildDetail != null && item.ChildDetail.Any())
                    {
                        item.ResetChildTaskAsynchronously(false);
                    }
                }
            }
            this.RaisePropertyChanged(() => IsSelectAll);
            SelectionChangeAction(new VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel(NavigationContext, null));
        }

        /// <summary>
        /// Every tick change arrives here. The changed item first updates its ancestors, then
        /// itself and its children. Next every task in the tree is visited: ticked ones are
        /// collected, and childCount counts each nested task once. Select-all is on only when the
        /// ticked count equals the top-level tasks plus the nested tasks; for example, two top
        /// tasks with one child each need all 2 + 2 = 4 ticked.
        /// </summary>
        private void SelectionChangeAction(VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel selectedItem)
        {
            List<VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel> orderedItems = new List<VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel>();
            List<VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel> IsTaskSelectedList = new List<VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel>();
            if (TaskDetails != null)
            {
                // Only nested items have a parent to update.
                if (!string.IsNullOrWhiteSpace(selectedItem.MtdIdParent))
                {
                    GetParentDetail(selectedItem.MtdIdParent, selectedItem.IsTaskSelected);
                }

                selectedItem.ResetTaskAsynchronously(selectedItem.IsTaskSelected);
                selectedItem.ResetChildTaskAsynchronously(selectedItem.IsTaskSelected);

                foreach (var item in TaskDetails)
                {
                    SetItemsCountDetail(IsTaskSelectedList, item);
                }
                orderedItems = IsTaskSelectedList.OrderBy(x => x.TaskOrderSequence).ToList();
                // Written to the field to avoid the setter, which would run SelectAllAction and
                // reset every task.
                _isSelectAll = orderedItems.Count == TaskDetails.Count + childCount;
                this.RaisePropertyChanged(() => IsSelectAll);
            }
            // childCount is shared state filled by SetItemsCountDetail, so it must return to zero
            // before the next count.
            childCount = 0;
        }

        /// <summary>
        /// Searches each top-level task's subtree for the node whose MtdId is the given parent id
        /// and updates that node.
        /// </summary>
        private void GetParentDetail(string mtdIdParent, bool value)
        {
            VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel detail = null;
            if (TaskDetails != null && TaskDetails.Any())
            {
                TaskDetails.ToList().ForEach(x =>
                {
                    if (detail == null)
                    {
                        detail = GetChildParentDetail(mtdIdParent, x, value);
                    }
                });
            }
        }

        /// <summary>
        /// On the node whose MtdId matches, a node with children is ticked when any child is ticked
        /// and unticked otherwise, and then the same runs for its own parent; for example, ticking
        /// C under B under A ticks B and then A. Any other node passes the search on to its
        /// children.
        /// </summary>
        private VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel GetChildParentDetail(string mtdIdParent, VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel y, bool value)
        {
            VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel detail = null;
            if (detail == null)
            {
                if (y.MtdId == mtdIdParent)
                {
                    if (y.ChildDetail.Any())
                    {
                        y.IsGroupItemSelected = false;
                        y.ResetTaskAsynchronously(y.ChildDetail.Any(x => x.IsTaskSelected));
                    }
                    if (!string.IsNullOrWhiteSpace(y.MtdIdParent))
                    {
                        GetParentDetail(y.MtdIdParent, value);
                    }
                }
                else if (y.ChildDetail != null && y.ChildDetail.Any())
                {
                    y.ChildDetail.ToList().ForEach(z => detail = GetChildParentDetail(mtdIdParent, z, value));
                }
            }
            return detail;

        }

        /// <summary>
        /// Recursive walk: ticked items go into childList, and each child visited adds one to
        /// childCount, so top-level items are never counted there.
        /// </summary>
        private void SetItemsCountDetail(List<VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel> childList, VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel item)
        {
            if (item.IsTaskSelected)
            {
                childList.Add(item);
            }
            foreach (var items in item.ChildDetail)
            {
                childCount = childCount + 1;
                SetItemsCountDetail(childList, items);
            }
        }

        private int childCount = default(int);

        #endregion

        #region Command Methods

        /// <summary>
        /// Save is enabled when either the escalation detail or the navigation context has unsaved
        /// changes.
        /// </summary>
        private bool CanSaveMOCDetail()
        {
            return ((ManagementOfChangeDetail != null && ManagementOfChangeDetail.IsDirty ||
                    NavigationContext != null && NavigationContext.IsDirty));
        }

        private void SaveMOCDetail()
        {
            if (Validate())
            {
                var result = new VMMOCModule.OfficeMOCTaskEscalationViewModel(NavigationContext, true);

                GetEscalationDetailsForSave(result);

                result.EscalationTypeId = _escalationTypeId;

                // The token joins the parent id with "Edit" or "Add"; for example, parent id "P1"
                // in add mode gives "P1Add". Only recipients registered with that exact token
                // receive the result.
                Messenger.Default.Send(result, _parentId + (_isInEditMode ? "Edit" : "Add"));

                CloseAfterSave();
            }
        }
        /// <summary>
        /// The entity and the display names come from the edited detail. Tasks are copied only when
        /// TaskDetails has rows, and risk assessments only when some were loaded.
        /// </summary>
        private void GetEscalationDetailsForSave(VMMOCModule.OfficeMOCTaskEscalationViewModel source)
        {
            if (source != null && _managementOfChangeDetail != null)
            {
                source.Entity = _managementOfChangeDetail.Entity;

                source.RoleName = _managementOfChangeDetail.RoleName;

                source.EscalateToName = _managementOfChangeDetail.EscalateToName;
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
        private void SetRiskAssessmentListForSave(VMMOCModule.OfficeMOCTaskEscalationViewModel source)
        {
            if (_riskAssessmentList != null && source != null)
            {
                if (source.RiskAssessmentList == null)
                {
                    source.RiskAssessmentList = new List<VMMOCModule.OfficeMOCRiskAssessmentDetailViewModel>();
                }
                // Risk assessments are attached in add mode, or in edit mode when the detail has
                // no MedId yet; editing an escalation that already has a MedId sends none.
                if (!_isInEditMode || (_managementOfChangeDetail != null && string.IsNullOrWhiteSpace(_managementOfChangeDetail.MedId)))
                {
                    _riskAssessmentList.ForEach(x => source.RiskAssessmentList.Add(new VMMOCModule.OfficeMOCRiskAssessmentDetailViewModel(x, NavigationContext)));
                }
            }
        }
        /// <summary>
        /// Keeps the top-level tasks that are ticked or have a ticked child. Each is rebuilt from
        /// its entity, with ChildDetail set to its ticked descendants only.
        /// </summary>
        private void SetTaskDetailsForSave(VMMOCModule.OfficeMOCTaskEscalationViewModel source)
        {
            if (source != null && _taskDetails != null && _taskDetails.Any())
            {
                source.TasksList = new List<VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel>();
                _taskDetails.ToList().ForEach(task =>
                {
                    if (task.IsTaskSelected || (task.ChildDetail != null && task.ChildDetail.Any(x => x.IsTaskSelected)))
                    {
                        VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail ent = task.Entity;

                        ent.ChildDetail = SetChildDetails(task);

                        source.TasksList.Add(new VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel(ent, NavigationContext, false));
                    }
                });

                if (source.TasksList != null && source.TasksList.Any())
                {
                    // Every selected id, nested ones included, is flattened so the saved list
                    // below can be compared by MtdId.
                    _allTaskIds = new List<string>();
                    source.TasksList.ForEach(tsk =>
                    {
                        GetChildIds(tsk);
                    });
                }

                if (_managementOfChangeDetail == null) return;

                if (_managementOfChangeDetail.SaveTaskList == null)
                {
                    _managementOfChangeDetail.SaveTaskList = new List<VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail>();
                }

                // source receives this list before the updates below are made to it.
                source.SaveTaskList = _managementOfChangeDetail.SaveTaskList;

                // With no ids collected, every existing entry is flagged deleted.
                if (_allTaskIds == null || !_allTaskIds.Any())
                {
                    _managementOfChangeDetail.SaveTaskList.ForEach(esc => esc.IsDeleted = true);
                }
                else
                {
                    // Ids not yet saved get a new entry holding just the MtdId, then each entry is
                    // flagged deleted exactly when its MtdId is no longer collected. For example,
                    // with T1 and T2 saved and T2 and T3 collected, T3 is added, T1 is flagged
                    // deleted, and T2 and T3 stay.
                    _allTaskIds.ForEach(id =>
                    {
                        if (!_managementOfChangeDetail.SaveTaskList.Any(e => e.MtdId == id))
                        {
                            VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail addedEscalation = new VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail { MtdId = id };
                            _managementOfChangeDetail.SaveTaskList.Add(addedEscalation);
                        }
                    });

                    _managementOfChangeDetail.SaveTaskList.ForEach(task =>
                    {
                        if (_allTaskIds != null && !_allTaskIds.Any(esc => esc == task.MtdId))
                        {
                            task.IsDeleted = true;
                        }
                        else
                        {
                            task.IsDeleted = false;
                        }
                    });
                }
            }
        }
        /// <summary>
        /// Recurses down ticked branches only, so an unticked child is dropped together with its
        /// whole subtree.
        /// </summary>
        private List<VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail> SetChildDetails(VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel task)
        {
            List<VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail> childDetail = new List<VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail>();
            if (task != null && task.ChildDetail != null && task.ChildDetail.Any(child => child.IsTaskSelected))
            {
                task.ChildDetail.Where(child => child.IsTaskSelected).ToList().ForEach(ent =>
                {
                    VSC.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail entity = ent.Entity;

                    entity.ChildDetail = SetChildDetails(ent);

                    childDetail.Add(entity);
                });
            }

            return childDetail;
        }
        /// <summary>
        /// Depth-first, so a task's id is added before the ids of its children.
        /// </summary>
        private void GetChildIds(VMMOCModule.OfficeMOCTaskBreakDownDetailViewModel tsk)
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

        #endregion

        #endregion
        #region Cleanup

        /// <summary>
        /// The handler is removed before the detail is cleaned up, so no later property change runs
        /// RaiseCommandChanges. Setting each property to null through Set also notifies the
        /// bindings.
        /// </summary>
        public override void Cleanup()
        {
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

            if (RoleList != null)
            {
                RoleList.Cleanup();
                RoleList = null;
            }

            if (SelectedRole != null)
            {
                SelectedRole.Cleanup();
                SelectedRole = null;
            }

            if (UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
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

            // Dropping the command means a later read of SaveCommand would build a new one.
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
