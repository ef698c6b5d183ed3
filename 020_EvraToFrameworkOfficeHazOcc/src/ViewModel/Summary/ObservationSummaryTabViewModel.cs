/*
 * Backs the summary tab of an office hazardous-occurrence observation. It loads the observation
 * summary for one incident and the lookup lists that its dropdowns draw from, keeps the selected
 * lookup items in step with the summary record, and saves the summary together with edited VRules
 * rows. Refresh loads in three stages: the summary record and child reports, then the parent
 * report, classification, severity, consequence, operation and role lookups in parallel, then
 * acts, VRules, the classification description and the visibility flags. A cancellation token from
 * the base class is released and recreated between stages. While _isInitialLoad is set, user and
 * role selections are not written back to the summary; the user lookup's refresh-complete callback
 * clears that flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.HazardousOccurrences;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using OfficeHazOccIncidentCommon = EvraTo.DataServices.Shared.Contracts.IncidentCommon;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Summary
{
    /// <summary>
    /// Derives from BaseViewModel, which supplies the busy counter (AddIsBusy/RemoveIsBusy), the
    /// property validations and the current cancellation token that every loader here uses; each
    /// loader calls AddIsBusy before its request and RemoveIsBusy after it.
    /// </summary>
    public class ObservationSummaryTabViewModel : BaseViewModel
    {
        /// <summary>
        /// Raised when the summary detail reports a save. It is also handed to the defect details
        /// wrapper as its link/unlink callback, which copies the delegate value at that moment, so
        /// handlers must already be attached when loading reaches that step.
        /// </summary>
        public Action SaveExecuted;

        /// <summary>
        /// Invoked whenever SummaryDetail raises PropertyChanged. Its current value is also copied
        /// into every VRules row's RaiseExternalChange when that list loads, so a later
        /// reassignment does not reach rows that are already loaded.
        /// </summary>
        public Action OnPropertyChanged;

        /// <summary>
        /// True while an AddIsBusy made for a user lookup refresh is still outstanding;
        /// SetDetailsOnRefresh clears it so that busy mark is removed only once.
        /// </summary>
        private bool _isUserLookupBusy;
        private OfficeHazOccPreviewResponseViewModel _parameter;
        /// <summary>
        /// Incident identifier copied from the constructor parameter; when it is null or blank, the
        /// summary and VRules requests are skipped and SaveEditedVRulesAsync sends nothing.
        /// </summary>
        private string _incidentId;
        private string _vesselId;
        private string _categoryId;
        private string _vesselName;
        /// <summary>
        /// Set by Refresh and cleared at the end of SetDetailsOnRefresh; while it is true,
        /// SelectedUser and SelectedRole changes made during loading are not copied into the
        /// summary detail.
        /// </summary>
        private bool _isInitialLoad = false;
        private DateTime? _incidentDate;
        private string _referenceNumber;
        private string _type;

        /// <summary>
        /// Setting a different item writes its report id into SummaryDetail.ParentReportId. The
        /// loader assigns _selectedParent directly instead, so the stored id is left as loaded.
        /// </summary>
        public BaseScrollItem<hazOccLookupWrapper> SelectedParent
        {
            get { return _selectedParent; }
            set
            {
                if (Set(() => SelectedParent, ref _selectedParent, value))
                {
                    OnSelectedParentChanged();
                }
            }
        }
        private BaseScrollItem<hazOccLookupWrapper> _selectedParent;
        private HazOccControlViewModel _parentLookup;

        /// <summary>
        /// Searchable list of candidate parent reports; InitialiseParentLookup creates it after the
        /// summary loads, and every Refresh discards it.
        /// </summary>
        public HazOccControlViewModel ParentLookup
        {
            get { return _parentLookup; }
            set { Set(() => ParentLookup, ref _parentLookup, value); }
        }

        /// <summary>
        /// Fixed in the constructor from IncidentCommon.IsUnsafeObs. It decides whether the role
        /// validation rule applies and whether the potential severity lookup is requested.
        /// </summary>
        public bool IsUnsafeObservation
        {
            get { return _isUnsafeObservation; }
            set { Set(() => IsUnsafeObservation, ref _isUnsafeObservation, value); }
        }
        private bool _isUnsafeObservation;

        public List<Lookup> PotentialSeverityLookup
        {
            get { return _potentialSeverityLookup; }
            set { Set(() => PotentialSeverityLookup, ref _potentialSeverityLookup, value); }
        }
        private List<Lookup> _potentialSeverityLookup;

        /// <summary>
        /// Copies the chosen identifier into SummaryDetail.PotentialSeverityId; setting null leaves
        /// the stored id unchanged.
        /// </summary>
        public Lookup SelectedPotentialSeverity
        {
            get { return _selectedPotentialSeverity; }
            set
            {
                if (Set(() => SelectedPotentialSeverity, ref _selectedPotentialSeverity, value))
                {
                    OnSelectedPotentialSeverityChanged();
                }
            }
        }
        private Lookup _selectedPotentialSeverity;

        public List<OfficeHazOccAttributeLookupResponse> ConsequencesLookup
        {
            get { return _consequencesLookup; }
            set { Set(() => ConsequencesLookup, ref _consequencesLookup, value); }
        }
        private List<OfficeHazOccAttributeLookupResponse> _consequencesLookup;

        public List<OfficeHazOccAttributeLookupResponse> OperationsLookup
        {
            get { return _operationsLookup; }
            set { Set(() => OperationsLookup, ref _operationsLookup, value); }
        }
        private List<OfficeHazOccAttributeLookupResponse> _operationsLookup;

        /// <summary>
        /// Writes into SummaryDetail.ShipOperationId. The operations loader selects the matching
        /// entry through the backing field, so loading does not rewrite the id.
        /// </summary>
        public OfficeHazOccAttributeLookupResponse SelectedOperation
        {
            get { return _selectedOperation; }
            set
            {
                if (Set(() => SelectedOperation, ref _selectedOperation, value))
                {
                    OnSelectedOperationChanged();
                }
            }
        }
        private OfficeHazOccAttributeLookupResponse _selectedOperation;

        /// <summary>
        /// Writes into SummaryDetail.PossibleConsequenceId; clearing the selection to null leaves
        /// the previous id in place.
        /// </summary>
        public OfficeHazOccAttributeLookupResponse SelectedConsequence
        {
            get { return _selectedConsequence; }
            set
            {
                if (Set(() => SelectedConsequence, ref _selectedConsequence, value))
                {
                    OnSelectedConsequenceChanged();
                }
            }
        }
        private OfficeHazOccAttributeLookupResponse _selectedConsequence;

        public List<OfficeHazOccAttributeLookupResponse> ActsLookup
        {
            get { return _actsLookup; }
            set { Set(() => ActsLookup, ref _actsLookup, value); }
        }
        private List<OfficeHazOccAttributeLookupResponse> _actsLookup;

        /// <summary>
        /// The acts list depends on the classification and is reloaded whenever the classification
        /// changes; choosing an act stores its identifier as SummaryDetail.ActId.
        /// </summary>
        public OfficeHazOccAttributeLookupResponse SelectedAct
        {
            get { return _selectedAct; }
            set
            {
                if (Set(() => SelectedAct, ref _selectedAct, value))
                {
                    OnSelectedActChanged();
                }
            }
        }

        private OfficeHazOccAttributeLookupResponse _selectedAct;

        /// <summary>
        /// The record being edited. Each load replaces it, and CleanupSummaryDetails detaches the
        /// handlers that GetObservationSummaryDetail hooks to it.
        /// </summary>
        public OfficeHazOccObservationSummaryViewModel SummaryDetail
        {
            get { return _summaryDetail; }
            set { Set(() => SummaryDetail, ref _summaryDetail, value); }
        }
        private OfficeHazOccObservationSummaryViewModel _summaryDetail;

        public string ParentReport
        {
            get { return _parentReport; }
            set { Set(() => ParentReport, ref _parentReport, value); }
        }
        private string _parentReport;

        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }
        private bool _isReadOnlyMode;

        public List<IncidentPreviewViewModel> ChildReports
        {
            get { return _childReports; }
            set { Set(() => ChildReports, ref _childReports, value); }
        }
        private List<IncidentPreviewViewModel> _childReports;

        /// <summary>
        /// Read-only for bindings; only GetChildReports sets the backing field, and it raises the
        /// change itself.
        /// </summary>
        public bool HasChildReports
        {
            get { return _hasChildReports; }
        }

        private bool _hasChildReports;

        public List<Lookup> ClassificationLookup
        {
            get { return _classificationLookup; }
            set { Set(() => ClassificationLookup, ref _classificationLookup, value); }
        }
        private List<Lookup> _classificationLookup;

        /// <summary>
        /// Unlike the other selections, a change here also clears the act, recomputes the act label
        /// and dropdown visibility, and reloads the classification description and the acts list.
        /// </summary>
        public Lookup SelectedClassification
        {
            get { return _selectedClassification; }
            set
            {
                if (Set(() => SelectedClassification, ref _selectedClassification, value))
                {
                    OnSelectedClassificationChanged();
                }
            }
        }
        private Lookup _selectedClassification;

        /// <summary>
        /// Trimmed description returned by GetDefaultSeverity for the selected classification. It
        /// is not cleared when the service returns nothing, so the previous text remains.
        /// </summary>
        public string ClassificationDescription
        {
            get { return _classificationDescription; }
            set { Set(() => ClassificationDescription, ref _classificationDescription, value); }
        }
        private string _classificationDescription;

        public UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set { Set(() => UserLookup, ref _userLookup, value); }
        }
        private UserLookupControlViewModel _userLookup;

        /// <summary>
        /// Changes are copied to SummaryDetail.ObservationRaisedByUserID only after the initial
        /// load. The selection that SetDetailsOnRefresh restores is therefore not written back.
        /// </summary>
        public BaseScrollItem<UserSearchResponse> SelectedUser
        {
            get { return _selectedUser; }
            set
            {
                if (Set(() => SelectedUser, ref _selectedUser, value))
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedUserChanged();
                    }
                }
            }
        }
        private BaseScrollItem<UserSearchResponse> _selectedUser;

        public string ActsLabel
        {
            get { return _actsLabel; }
            set { Set(() => ActsLabel, ref _actsLabel, value); }
        }
        private string _actsLabel;

        /// <summary>
        /// Set only by the constructor; a null value makes the observation count as not unsafe.
        /// </summary>
        public OfficeHazOccIncidentCommon IncidentCommon
        {
            get { return _incidentCommon; }
        }
        private OfficeHazOccIncidentCommon _incidentCommon;

        public OfficeHazOccDefectDetailsWrapper HazOccDefectDetails
        {
            get { return _hazOccDefectDetails; }
            set { Set(() => HazOccDefectDetails, ref _hazOccDefectDetails, value); }
        }
        private OfficeHazOccDefectDetailsWrapper _hazOccDefectDetails;

        /// <summary>
        /// Starts true and is changed only by DefectManagerSelectCommand and
        /// DefectManagerUnSelectCommand.
        /// </summary>
        public bool IsDefectManagerSelected
        {
            get { return _isDefectManagerSelected; }
            set { Set(() => IsDefectManagerSelected, ref _isDefectManagerSelected, value); }
        }
        private bool _isDefectManagerSelected = true;

        public Framework.OfficeHazOcc.ViewModel.Data.LinkedOfficeHazOccInsuranceClaimCollectionViewModel LinkedInsuranceClaims
        {
            get { return _linkedInsuranceClaims; }
            set { Set(() => LinkedInsuranceClaims, ref _linkedInsuranceClaims, value); }
        }

        private Framework.OfficeHazOcc.ViewModel.Data.LinkedOfficeHazOccInsuranceClaimCollectionViewModel _linkedInsuranceClaims;

        /// <summary>
        /// Editable VRules rows for the incident. After GetVRulesEditList runs it is never null,
        /// and only rows whose IsDirty is set are sent on save.
        /// </summary>
        public SpecialisedObservableCollection<IncManVRulesResponseViewModel> VRulesEditList
        {
            get { return _vRulesEditList; }
            set { Set(() => VRulesEditList, ref _vRulesEditList, value); }
        }
        private SpecialisedObservableCollection<IncManVRulesResponseViewModel> _vRulesEditList;
        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }
        private List<RoleDetails> _roleList;

        /// <summary>
        /// Writes RoleIdentifier to SummaryDetail.RoleId only once _isInitialLoad is false; this is
        /// also the property checked by the rule that requires a role.
        /// </summary>
        public RoleDetails SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedRoleChanged();
                    }
                }
            }
        }
        private RoleDetails _selectedRole;

        /// <summary>
        /// Read once in the constructor from the global settings; there is no setter.
        /// </summary>
        public string VRuleHeader
        {
            get { return _vRuleHeader; }
        }

        private string _vRuleHeader;

        /// <summary>
        /// These three flags have no setters; SetDropdownVisibility computes them and raises each
        /// change.
        /// </summary>
        public bool ShowPotentialConsequences
        {
            get { return _showPotentialConsequences; }
        }
        private bool _showPotentialConsequences;

        public bool ShowOfficeOperation
        {
            get { return _showOfficeOperation; }
        }
        private bool _showOfficeOperation;

        public bool ShowActDropdown
        {
            get { return _showActDropdown; }
        }
        private bool _showActDropdown;

        /// <summary>
        /// Created lazily on first access and nulled in Cleanup; the string argument names which
        /// text the popup shows.
        /// </summary>
        public RelayCommand<string> NavigateViewDescriptionCommentCommand
        {
            get
            {
                return _navigateViewDescriptionCommentCommand
                    ?? (_navigateViewDescriptionCommentCommand = new RelayCommand<string>(NavigateViewDescriptionAndComment));
            }
        }
        private RelayCommand<string> _navigateViewDescriptionCommentCommand;

        public RelayCommand DefectManagerSelectCommand
        {
            get
            {
                return _defectManagerSelectCommand
                    ?? (_defectManagerSelectCommand = new RelayCommand(DefectManagerSelect));
            }
        }
        private RelayCommand _defectManagerSelectCommand;

        public RelayCommand DefectManagerUnSelectCommand
        {
            get
            {
                return _defectManagerUnSelectCommand
                    ?? (_defectManagerUnSelectCommand = new RelayCommand(DefectManagerUnSelect));
            }
        }
        private RelayCommand _defectManagerUnSelectCommand;

        /// <summary>
        /// Subscribes to the ObservationDateTimeChanged message, then copies the incident
        /// identifiers from the preview parameter, leaving them null when the parameter is null. It
        /// sets IsUnsafeObservation before registering validations and starting the load, because
        /// both the role rule and the severity loader read that flag.
        /// </summary>
        public ObservationSummaryTabViewModel(INavigationContext navigationContext, OfficeHazOccPreviewResponseViewModel parameter, string vesselName, bool isReadOnly, OfficeHazOccIncidentCommon incidentCommon) : base(navigationContext)
        {
            Messenger.Default.Register<DateTime?>(this, "ObservationDateTimeChanged", ChangeObservationDate);
            this._vesselName = vesselName;
            this._parameter = parameter;
            this._incidentCommon = incidentCommon;
            _vRuleHeader = VMService.ModuleService.GlobalSettings.VRuleHeader;
            // VRuleHeader has no setter, so the change is raised by hand after the backing field
            // is written.
            RaisePropertyChanged(() => VRuleHeader);
            if (_parameter != null)
            {
                _incidentId = _parameter.Identifier;
                _categoryId = _parameter.CategoryId;
                _vesselId = _parameter.VesselId;
                _incidentDate = _parameter.IncidentDate;
                _referenceNumber = _parameter.ShipReferenceNumber;
                _type = _parameter.Type;
            }

            IsReadOnlyMode = isReadOnly;
            SetIsUnsafeObservation();
            CreateValidations();
            // Refresh starts loading without waiting for it, so the constructor returns while
            // requests are still running.
            Refresh();
        }

        /// <summary>
        /// Parameterless constructor for the XAML designer; it uses a design navigation context and
        /// loads nothing.
        /// </summary>
        public ObservationSummaryTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                IsReadOnlyMode = true;
            }
        }

        /// <summary>
        /// Runs the summary detail's own validation and then the base property rules, such as the
        /// role rule. Both always run because summaryValid is computed first, and the result is
        /// true only if both pass. With no summary loaded, only the base rules count.
        /// </summary>
        public override bool Validate()
        {
            var summaryValid = true;
            if (_summaryDetail != null)
            {
                summaryValid = _summaryDetail.Validate();
            }

            return base.Validate() && summaryValid;
        }

        #region setups
        /// <summary>
        /// Registers this view model's one rule: a role is required only for unsafe observations.
        /// Returning string.Empty marks the property valid; for example, IsUnsafeObservation false
        /// with no role gives no error.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => SelectedRole, () =>
            {
                if (IsUnsafeObservation && SelectedRole == null)
                {
                    return "Role cannot be blank.";
                }

                return string.Empty;
            });
        }

        /// <summary>
        /// Builds the parent lookup once per load for the current vessel, searching from twelve
        /// months before now. It passes the current incident id and the callback that forwards
        /// picks to SelectedParent.
        /// </summary>
        private void InitialiseParentLookup()
        {
            if (ParentLookup == null)
            {
                ParentLookup = new HazOccControlViewModel(NavigationContext, _vesselId, DateTime.Now.AddMonths(-12), _incidentId, this.ParentLookup_SelectedItemChanged);
            }
        }

        /// <summary>
        /// Routes a pick in the lookup through the SelectedParent setter, so
        /// OnSelectedParentChanged stores the report id.
        /// </summary>
        private void ParentLookup_SelectedItemChanged(BaseScrollItem<hazOccLookupWrapper> selectedItem)
        {
            this.SelectedParent = selectedItem;
        }

        #endregion

        /// <summary>
        /// Restarts loading from scratch. It marks the initial load, disposes the previous summary,
        /// parent lookup and selected parent, and forces read-only mode. It then starts
        /// GetSummaryDetails without awaiting it, so callers regain control before any data
        /// arrives.
        /// </summary>
        public void Refresh()
        {
            _isInitialLoad = true;
            CleanupSummaryDetails();
            CleanupParentLookup();
            CleanupSelectedParent();
            IsReadOnlyMode = true;
            var t = GetSummaryDetails();
        }

        private async Task GetSummaryDetails()
        {
            /* The summary detail and the child reports are loaded together first.
             * The lookups below read the loaded summary detail, so they are loaded afterwards.
             * The acts lookup is loaded once all of them have completed.
             */

            // Releases previous cancellation and creates a new cancellation to avoid any previous tasks execute further from this place
            ReleaseCurrentCancelationToken();
            // Creates a new CancellationToken object and assigning to main cancellation source
            var cancelToken = CreateCurrentCancelationToken();

            InitialiseUserLookup(); // Keeping it in '1st block' since no long running process involved and before 'SetDetailsOnRefresh'

            // Awaiting both here makes SummaryDetail non-null for the second stage, because
            // GetObservationSummaryDetail creates an empty one when nothing loads.
            await Task.WhenAll(
                    GetObservationSummaryDetail(cancelToken),
                    GetChildReports(cancelToken)
                    );

            // Re-created on each load because Refresh discarded the previous lookup.
            InitialiseParentLookup();

            // Releases the cancellation of '1st block'
            ReleaseCurrentCancelationToken();
            // Creates a new CancellationToken object for second block
            var token = CreateCurrentCancelationToken();

            await Task.WhenAll(
                    GetParentReportDetails(token),
                    GetClassificationLookup(token),
                    GetPotentialSeverityLookup(token),
                    GetConsequencesLookup(token),
                    GetOperationsLookup(token),
                    GetRoleList(token)
                    );

            // GetCurrentCancellationToken still returns the second-stage token here.
            // GetDefaultSeverity below replaces it, so acts and VRules are loaded with the
            // second-stage token.
            await GetActsLookup(GetCurrentCancellationToken());
            await GetVRulesEditList(token);
            // Needs _selectedClassification, which GetClassificationLookup set in the second
            // stage; without a classification it makes no request.
            await GetDefaultSeverity();
            SetActLabel(); // Keeping it in '2nd block' since no long running process involved and after 'GetActsLookUp'
            // Runs after SummaryDetail is final, since the loaded record's ClassificationId
            // decides which flags turn on.
            SetDropdownVisibility();

            //initialising after summary detaisl are loaded
            if (SummaryDetail != null)
            {
                // The defect and insurance claim view models are keyed by the summary's ImrId, so
                // they can only be built once the record is loaded.
                HazOccDefectDetails = new OfficeHazOccDefectDetailsWrapper(NavigationContext, SummaryDetail.ImrId, _vesselId, _vesselName);
                HazOccDefectDetails.OnLinkUnLinkDefect = SaveExecuted;

                LinkedInsuranceClaims = new Framework.OfficeHazOcc.ViewModel.Data.LinkedOfficeHazOccInsuranceClaimCollectionViewModel(NavigationContext, SummaryDetail.ImrId, _vesselId);
                LinkedInsuranceClaims.Refresh();

                // Called last, after every lookup selection above has been assigned through the
                // backing fields.
                SummaryDetail.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Each flag is true only when the summary's classification equals the SA, UA or UC key
        /// value and that classification's global setting for the flag is on. For example,
        /// classification UA with OfficeHazoccUnsafeActShowOfficeOperation on gives
        /// ShowOfficeOperation true. A classification id matching none of the three gives false for
        /// all flags.
        /// </summary>
        private void SetDropdownVisibility()
        {
            string classificationId = _summaryDetail?.ClassificationId;
            _showPotentialConsequences = (classificationId == OfficeHazOccClassCodes.SA.GetKeyValue() &&
                                         VMService.ModuleService.GlobalSettings.OfficeHazoccSafeActShowPotentialConsequence)
                                         || (classificationId == OfficeHazOccClassCodes.UA.GetKeyValue() &&
                                         VMService.ModuleService.GlobalSettings.OfficeHazoccUnsafeActShowPotentialConsequence)
                                         || (classificationId == OfficeHazOccClassCodes.UC.GetKeyValue() &&
                                         VMService.ModuleService.GlobalSettings.OfficeHazoccUnsafeConditionShowPotentialConsequence);

            this.RaisePropertyChanged(() => ShowPotentialConsequences);

            _showOfficeOperation = (classificationId == OfficeHazOccClassCodes.SA.GetKeyValue() &&
                                    VMService.ModuleService.GlobalSettings.OfficeHazoccSafeActShowOfficeOperation)
                                    || (classificationId == OfficeHazOccClassCodes.UA.GetKeyValue() &&
                                    VMService.ModuleService.GlobalSettings.OfficeHazoccUnsafeActShowOfficeOperation)
                                    || (classificationId == OfficeHazOccClassCodes.UC.GetKeyValue() &&
                                    VMService.ModuleService.GlobalSettings.OfficeHazoccUnsafeConditionShowOfficeOperation);

            this.RaisePropertyChanged(() => ShowOfficeOperation);

            _showActDropdown = (classificationId == OfficeHazOccClassCodes.SA.GetKeyValue() &&
                                VMService.ModuleService.GlobalSettings.OfficeHazoccSafeActShowPositiveObservation)
                                || (classificationId == OfficeHazOccClassCodes.UA.GetKeyValue() &&
                                VMService.ModuleService.GlobalSettings.OfficeHazoccUnsafeActShowUnsafeActDropdown)
                                || (classificationId == OfficeHazOccClassCodes.UC.GetKeyValue() &&
                                VMService.ModuleService.GlobalSettings.OfficeHazoccUnsafeConditionShowUnsafeConditionDropdown);

            this.RaisePropertyChanged(() => ShowActDropdown);
        }

        /// <summary>
        /// Creates the user lookup only once per view model, since Refresh does not discard it. It
        /// offers the Marine, Crew and NoDepartment departments and lists seafarer users only.
        /// SetDetailsOnRefresh removes the busy mark added here when the lookup raises
        /// OnRefreshComplete.
        /// </summary>
        private void InitialiseUserLookup()
        {
            if (UserLookup == null)
            {
                AddIsBusy();
                _isUserLookupBusy = true;
                var userDepartments = new List<UserDepartmentViewModel>()
                {
                    new UserDepartmentViewModel(Departments.Marine, NavigationContext),
                    new UserDepartmentViewModel(Departments.Crew, NavigationContext),
                    new UserDepartmentViewModel(Departments.NoDepartment, NavigationContext)
                };

                UserLookup = new UserLookupControlViewModel(NavigationContext, userDepartments, showSeafarerUserOnly: true);
                // Subscribed only at creation; Cleanup detaches it before disposing the lookup.
                UserLookup.OnRefreshComplete += (SetDetailsOnRefresh);
            }
        }

        /// <summary>
        /// Restores the user who raised the observation once the user list has loaded. This needs a
        /// non-blank incident id, a non-empty list and a loaded summary. It picks the first entry
        /// whose UserId matches ObservationRaisedByUserID, and because _isInitialLoad is still
        /// true, that assignment is not written back.
        /// </summary>
        private void SetDetailsOnRefresh()
        {
            if (!string.IsNullOrWhiteSpace(_incidentId) && UserLookup != null && UserLookup.Any() && SummaryDetail != null)
            {
                // The Any check skips entries with a null Entity and guards the FirstOrDefault
                // below; with no match, SelectedUser keeps its previous value.
                if (!string.IsNullOrWhiteSpace(SummaryDetail.ObservationRaisedByUserID) && UserLookup.Any(x => x.Entity != null && x.Entity.UserId == SummaryDetail.ObservationRaisedByUserID))
                {
                    SelectedUser = UserLookup.FirstOrDefault(x => x.Entity.UserId == SummaryDetail.ObservationRaisedByUserID);
                }
            }
            // Removes the busy mark only if InitialiseUserLookup or ChangeObservationDate added
            // one, so a repeated refresh completion does not unbalance the busy count.
            if (_isUserLookupBusy)
            {
                RemoveIsBusy();
                _isUserLookupBusy = false;
            }
            // From here on, user and role selections write through to the summary. Whether the
            // role set in GetRoleList was written back depends on whether that assignment happened
            // before this line.
            _isInitialLoad = false;
        }

        /// <summary>
        /// Picks the lookup code from the summary's classification: UA loads UnsafeActs, SA loads
        /// PositiveObservations and UC loads UnsafeConditions. Any other classification sends no
        /// request and keeps the previous ActsLookup.
        /// </summary>
        private async Task GetActsLookup(CancellationToken token)
        {
            AddIsBusy();
            string hazOccClassId = _summaryDetail?.ClassificationId;
            try
            {
                List<string> lookupCodes = null;
                if (hazOccClassId == OfficeHazOccClassCodes.UA.GetKeyValue())
                {
                    lookupCodes = new List<string> { OfficeHazOccLookupCodes.UnsafeActs.GetKeyValue() };
                    ActsLookup = await VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(new OfficeHazOccAttributeLookupRequest { LookupCodes = lookupCodes }, token);
                }
                else if (hazOccClassId == OfficeHazOccClassCodes.SA.GetKeyValue())
                {
                    lookupCodes = new List<string> { OfficeHazOccLookupCodes.PositiveObservations.GetKeyValue() };
                    ActsLookup = await VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(new OfficeHazOccAttributeLookupRequest { LookupCodes = lookupCodes }, token);
                }
                else if (hazOccClassId == OfficeHazOccClassCodes.UC.GetKeyValue())
                {
                    lookupCodes = new List<string> { OfficeHazOccLookupCodes.UnsafeConditions.GetKeyValue() };
                    ActsLookup = await VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(new OfficeHazOccAttributeLookupRequest { LookupCodes = lookupCodes }, token);
                }

            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs even after a cancelled request. It selects the act matching SummaryDetail.ActId
            // through the backing field, so OnSelectedActChanged does not run.
            if (_actsLookup != null && _summaryDetail != null && _actsLookup.Any(act => act.Identifier == _summaryDetail.ActId))
            {
                _selectedAct = _actsLookup.FirstOrDefault(act => act.Identifier == _summaryDetail.ActId);
                this.RaisePropertyChanged(() => SelectedAct);
            }

        }

        /// <summary>
        /// Fetches the summary for _incidentId. If the id is blank, the request is cancelled or the
        /// service returns null, an empty OfficeHazOccObservationSummaryViewModel is used, so
        /// SummaryDetail is never null once this completes.
        /// </summary>
        private async Task GetObservationSummaryDetail(CancellationToken cancelToken)
        {
            OfficeHazOccObservationSummary result = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                    result = await VMService.DataService.VesselHazoccService.GetOfficeHazOccObservationSummary(_incidentId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                SummaryDetail = new OfficeHazOccObservationSummaryViewModel(result, NavigationContext, false);
            }
            else
            {
                SummaryDetail = new OfficeHazOccObservationSummaryViewModel(NavigationContext);
            }
            // Each new summary gets its own handlers; CleanupSummaryDetails removes them before
            // the next load replaces it.
            SummaryDetail.PropertyChanged += SummaryDetail_PropertyChanged;
            SummaryDetail.SaveExecuted += SummaryDetail_SaveExecuted;

            // Refreshing the users now, with SummaryDetail set, lets SetDetailsOnRefresh find
            // ObservationRaisedByUserID when the refresh completes.
            if (UserLookup != null)
            {
                UserLookup.Refresh();
            }
        }

        /// <summary>
        /// Loads the parent report preview only when the summary names a ParentReportId.
        /// </summary>
        private async Task GetParentReportDetails(CancellationToken token)
        {
            AddIsBusy();
            IncidentPreview inc = null;
            try
            {
                if (_summaryDetail != null && !string.IsNullOrWhiteSpace(_summaryDetail.ParentReportId))
                {
                    inc = await VMService.DataService.VesselHazoccService.GetIncidentPreviewById(_summaryDetail.ParentReportId, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            if (inc != null)
            {
                // The displayed item carries only the reference number and type. It is written to
                // the backing field, so OnSelectedParentChanged does not replace ParentReportId
                // from this item.
                _selectedParent = new BaseScrollItem<hazOccLookupWrapper>(new hazOccLookupWrapper(new IncidentPreview
                {
                    ShipReferenceNumber = inc.ShipReferenceNumber,
                    Type = inc.Type,

                }));
                this.RaisePropertyChanged(() => SelectedParent);
            }
        }

        private async Task GetChildReports(CancellationToken token)
        {
            List<IncidentPreview> children = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                }
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            // ChildReports and HasChildReports change only for a non-empty list; a null or empty
            // list leaves them untouched.
            if (children != null && children.Any())
            {
                ChildReports = children.Select(child => new IncidentPreviewViewModel(child, NavigationContext)).ToList();
                _hasChildReports = true;
                this.RaisePropertyChanged(() => HasChildReports);
            }
        }

        /// <summary>
        /// Always requested with the DesignOperations lookup code; the entry matching
        /// SummaryDetail.ShipOperationId is then selected without write-back.
        /// </summary>
        private async Task GetOperationsLookup(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var lookupCodes = new List<string> { OfficeHazOccLookupCodes.DesignOperations.GetKeyValue() };
                OperationsLookup = await VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(new OfficeHazOccAttributeLookupRequest { LookupCodes = lookupCodes }, token);
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_operationsLookup != null && _summaryDetail != null && _operationsLookup.Any(operation => operation.Identifier == _summaryDetail.ShipOperationId))
            {
                _selectedOperation = _operationsLookup.FirstOrDefault(operation => operation.Identifier == _summaryDetail.ShipOperationId);
                this.RaisePropertyChanged(() => SelectedOperation);
            }
        }

        /// <summary>
        /// Follows the same pattern with the PotentialConsequence code, matched against
        /// SummaryDetail.PossibleConsequenceId.
        /// </summary>
        private async Task GetConsequencesLookup(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var lookupCodes = new List<string> { OfficeHazOccLookupCodes.PotentialConsequence.GetKeyValue() };
                ConsequencesLookup = await VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(new OfficeHazOccAttributeLookupRequest { LookupCodes = lookupCodes }, token);
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_consequencesLookup != null && _summaryDetail != null && _consequencesLookup.Any(consequence => consequence.Identifier == _summaryDetail.PossibleConsequenceId))
            {
                _selectedConsequence = _consequencesLookup.FirstOrDefault(consequence => consequence.Identifier == _summaryDetail.PossibleConsequenceId);
                this.RaisePropertyChanged(() => SelectedConsequence);
            }
        }

        /// <summary>
        /// Requested only for unsafe observations; otherwise the list stays as it was and, while it
        /// is null, nothing is selected.
        /// </summary>
        private async Task GetPotentialSeverityLookup(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (IsUnsafeObservation)
                {
                    PotentialSeverityLookup = await VMService.DataService.VesselHazoccService.GetIncidentSeverityLookups(true, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            if (PotentialSeverityLookup != null && _summaryDetail != null && PotentialSeverityLookup.Any(severity => severity.Identifier == _summaryDetail.PotentialSeverityId))
            {
                _selectedPotentialSeverity = PotentialSeverityLookup.FirstOrDefault(severity => severity.Identifier == _summaryDetail.PotentialSeverityId);
                this.RaisePropertyChanged(() => SelectedPotentialSeverity);
            }
        }

        /// <summary>
        /// Lists classifications filtered by the report's category. With a blank _categoryId no
        /// request is made, no classification is selected, and SetActLabel then shows "Condition".
        /// </summary>
        private async Task GetClassificationLookup(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_categoryId))
                {
                    ClassificationLookup = await VMService.DataService.VesselHazoccService.GetIncidentClassificationFiltered(_categoryId, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            if (ClassificationLookup != null && _summaryDetail != null && ClassificationLookup.Any(classification => classification.Identifier == _summaryDetail.ClassificationId))
            {
                // Assigned to the backing field, so loading does not clear ActId or reload acts
                // the way a user change would.
                _selectedClassification = ClassificationLookup.FirstOrDefault(x => x.Identifier == _summaryDetail.ClassificationId);
                this.RaisePropertyChanged(() => SelectedClassification);
            }
        }

        /// <summary>
        /// A null selection, or one without an Entity, clears ParentReportId.
        /// </summary>
        private void OnSelectedParentChanged()
        {
            if (_summaryDetail != null)
            {
                _summaryDetail.ParentReportId = _selectedParent != null && _selectedParent.Entity != null ? _selectedParent.Entity.ReportID : null;
            }
        }

        private void OnSelectedPotentialSeverityChanged()
        {
            if (_summaryDetail != null && _selectedPotentialSeverity != null)
            {
                _summaryDetail.PotentialSeverityId = _selectedPotentialSeverity.Identifier;
            }
        }

        /// <summary>
        /// Unlike the other selection handlers, clearing the user writes null, so a removed user is
        /// not kept on the summary.
        /// </summary>
        private void OnSelectedUserChanged()
        {
            if (_summaryDetail != null && _selectedUser != null)
            {
                _summaryDetail.ObservationRaisedByUserID = SelectedUser.Entity.UserId;
            }
            else if (_summaryDetail != null && _selectedUser == null)
            {
                _summaryDetail.ObservationRaisedByUserID = null;
            }
        }

        private void OnSelectedConsequenceChanged()
        {
            if (_summaryDetail != null && _selectedConsequence != null)
            {
                _summaryDetail.PossibleConsequenceId = _selectedConsequence.Identifier;
            }
        }

        private void OnSelectedOperationChanged()
        {
            if (_summaryDetail != null && _selectedOperation != null)
            {
                _summaryDetail.ShipOperationId = _selectedOperation.Identifier;
            }
        }

        private void OnSelectedActChanged()
        {
            if (_summaryDetail != null && _selectedAct != null)
            {
                _summaryDetail.ActId = _selectedAct.Identifier;
            }
        }

        /// <summary>
        /// A new classification invalidates the chosen act, so ActId is cleared before the acts
        /// list for the new classification is loaded. With no summary loaded, only the label,
        /// visibility and reload steps run.
        /// </summary>
        private void OnSelectedClassificationChanged()
        {
            if (_summaryDetail != null && _selectedClassification != null)
            {
                _summaryDetail.ClassificationId = _selectedClassification.Identifier;
                _summaryDetail.Classification = _selectedClassification.Description;
                _summaryDetail.ActId = null;
            }
            SetActLabel();
            SetDropdownVisibility();
            // Started without awaiting, so the setter returns before the description and acts
            // arrive.
            var t = SetClassificationDetails();
        }

        /// <summary>
        /// The order matters: GetDefaultSeverity replaces the current cancellation token, and the
        /// acts request then picks up that new token through GetCurrentCancellationToken.
        /// </summary>
        private async Task SetClassificationDetails()
        {
            await GetDefaultSeverity();
            await GetActsLookup(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Its only effect on this view model is ClassificationDescription, taken from the
        /// description record of the selected classification; with no selection it makes no
        /// request.
        /// </summary>
        private async Task GetDefaultSeverity()
        {
            AddIsBusy();
            IncidentClassifications defaultSeverity = null;

            // Resetting the current cancellation token to avoid any previously running tasks is running and
            // a total new creation cancellation token that is not associated with source.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                if (_selectedClassification != null && !string.IsNullOrWhiteSpace(_selectedClassification.Identifier))
                {
                    defaultSeverity = await VMService.DataService.VesselHazoccService.GetIncidentClassificationDescription(_selectedClassification.Identifier, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            if (defaultSeverity != null && !string.IsNullOrWhiteSpace(defaultSeverity.Description))
            {
                ClassificationDescription = defaultSeverity.Description.Trim();
            }
        }

        /// <summary>
        /// Forwards the summary's save notification to SaveExecuted; the event argument is not
        /// inspected.
        /// </summary>
        private void SummaryDetail_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            RaiseSaveExecuted();
        }

        /// <summary>
        /// Reports every property change on the summary through OnPropertyChanged, without
        /// filtering by property name.
        /// </summary>
        private void SummaryDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged?.Invoke();
        }

        /// <summary>
        /// Saves nothing unless Validate passes. Edited VRules are saved first, then the summary. A
        /// cancellation ends the save quietly, while other exceptions reach the caller after the
        /// busy mark is removed.
        /// </summary>
        public async Task Save()
        {
            if (Validate())
            {
                AddIsBusy();
                try
                {
                    await SaveEditedVRulesAsync();
                    await SummaryDetail.Save();
                }
                catch (OperationCanceledException)
                {
                    //Token is cancelled so ignore any further actions
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void RaiseSaveExecuted()
        {
            SaveExecuted?.Invoke();
        }

        /// <summary>
        /// A description of exactly "Safe Act" (case-sensitive) becomes "Positive Observation". Any
        /// other selected classification shows its own description, so "Unsafe Act" shows "Unsafe
        /// Act". With no selection, the label is "Condition".
        /// </summary>
        private void SetActLabel()
        {

            if (_selectedClassification != null && !String.IsNullOrWhiteSpace(_selectedClassification.Description) && _selectedClassification.Description.Equals("Safe Act"))
            {
                ActsLabel = "Positive Observation";
            }
            else if (_selectedClassification != null)
            {
                ActsLabel = _selectedClassification.Description;
            }
            else
            {
                ActsLabel = "Condition";
            }
        }

        private void SetIsUnsafeObservation()
        {
            IsUnsafeObservation = IncidentCommon != null && IncidentCommon.IsUnsafeObs;
        }

        /// <summary>
        /// Handles the ObservationDateTimeChanged message by clearing and reloading the user list.
        /// SetDetailsOnRefresh removes the busy mark set here and re-selects the raising user when
        /// the reload completes. Nothing happens before InitialiseUserLookup has run.
        /// </summary>
        private void ChangeObservationDate(DateTime? observationDate)
        {
            if (UserLookup != null)
            {
                if (UserLookup.Any())
                {
                    UserLookup.Clear();
                }
                _isUserLookupBusy = true;
                AddIsBusy();
                UserLookup.Refresh();
            }
        }

        /// <summary>
        /// Handles only the "Description" parameter, and only when the summary has non-blank
        /// description text. Any other argument leaves the title and message null, so no popup
        /// opens. The popup also receives the vessel id, reference number and type copied in the
        /// constructor.
        /// </summary>
        private void NavigateViewDescriptionAndComment(string parameter)
        {
            if (!String.IsNullOrWhiteSpace(parameter) && SummaryDetail != null)
            {
                String viewPopuptitle = null;
                String viewPopupMessage = null;
                if (parameter == "Description" && !String.IsNullOrWhiteSpace(SummaryDetail.Description))
                {
                    viewPopuptitle = "Description";
                    viewPopupMessage = SummaryDetail.Description;
                }

                if (!String.IsNullOrWhiteSpace(viewPopuptitle) && !String.IsNullOrWhiteSpace(viewPopupMessage))
                {
                    VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccViewDescriptionAndCommentView(NavigationContext, new OfficeHazOccNavigationParameter
                    {
                        PopupTitle = viewPopuptitle,
                        Value = viewPopupMessage,
                        VesselId = _vesselId,
                        ReferenceNumber = _referenceNumber,
                        Type = _type
                    });
                }

            }
        }

        /// <summary>
        /// The select and unselect commands only set the flag; no data is reloaded.
        /// </summary>
        private void DefectManagerUnSelect()
        {
            IsDefectManagerSelected = false;
        }

        private void DefectManagerSelect()
        {
            IsDefectManagerSelected = true;
        }

        /// <summary>
        /// Loads the VRules rows for the incident. A blank incident id, a cancelled request, or a
        /// null or empty result all give an empty collection rather than null, so
        /// SaveEditedVRulesAsync can filter it.
        /// </summary>
        private async Task GetVRulesEditList(CancellationToken token)
        {
            var result = new List<IncManVRulesResponse>();
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                    result = await VMService.DataService.SSMarineAPI.GetVRulesEditList(_incidentId, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                VRulesEditList = new SpecialisedObservableCollection<IncManVRulesResponseViewModel>(result.Select(x => new IncManVRulesResponseViewModel(x, NavigationContext)));
                // Each row gets the OnPropertyChanged delegate as it is now, so row edits are
                // reported the same way as summary edits.
                VRulesEditList.ForEach(x => x.RaiseExternalChange = OnPropertyChanged);
            }
            else
            {
                VRulesEditList = new SpecialisedObservableCollection<IncManVRulesResponseViewModel>();
            }
        }

        /// <summary>
        /// Sends only the rows marked IsDirty. The request is built even when no row is dirty, and
        /// an empty RuleList is still sent as long as the incident id is non-blank.
        /// </summary>
        private async Task SaveEditedVRulesAsync()
        {
            AddIsBusy();

            // Resetting the current cancellation token to avoid any previously running tasks is running and
            // a total new creation cancellation token that is not associated with source.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var request = new SaveEditedVRulesRequest
            {
                IncidentId = _incidentId,
                RuleList = VRulesEditList.Where(x => x.IsDirty).Select(x => x.Entity).ToList(),
            };
            try
            {
                if (request != null && !string.IsNullOrWhiteSpace(request.IncidentId) && request.RuleList != null)
                {
                    await VMService.DataService.SSMarineAPI.SaveEditedVRules(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads all roles, with no name filter and not only vessel roles. It selects
        /// SummaryDetail.RoleId through the SelectedRole setter, which writes back only if the
        /// initial load has already ended.
        /// </summary>
        private async Task GetRoleList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest { RoleName = null, LoadOnlyVesselRoles = false }, token);
            }
            catch (OperationCanceledException)
            {
                //Token is cancelled so ignore any further actions
            }
            RemoveIsBusy();

            // The Any check keeps FirstOrDefault from returning null; a blank RoleId leaves
            // SelectedRole unchanged.
            if (SummaryDetail != null && !String.IsNullOrWhiteSpace(SummaryDetail.RoleId) && RoleList != null && RoleList.Any(x => x.RoleIdentifier.Equals(SummaryDetail.RoleId)))
            {
                SelectedRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == SummaryDetail.RoleId);
            }
        }
        /// <summary>
        /// A null role leaves the stored RoleId in place; the validation rule is what rejects a
        /// missing role for unsafe observations.
        /// </summary>
        private void OnSelectedRoleChanged()
        {
            if (_summaryDetail != null && _selectedRole != null)
            {
                _summaryDetail.RoleId = _selectedRole.RoleIdentifier;
            }
        }

        #region Cleanup
        /// <summary>
        /// Unregisters the message first, so no date change reloads users during teardown, then
        /// releases every child view model and list. Backing fields are nulled directly, so no
        /// change notifications are raised, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DateTime?>(this, "ObservationDateTimeChanged", ChangeObservationDate);
            CleanupSummaryDetails();
            CleanupParentLookup();
            CleanupSelectedParent();

            if (_childReports != null)
            {
                if (_childReports.Any())
                {
                    _childReports.ForEach(report => report.Cleanup());
                }
                _childReports.Clear();
                _childReports = null;
            }
            if (_potentialSeverityLookup != null)
            {
                _potentialSeverityLookup.Clear();
                _potentialSeverityLookup = null;
            }
            if (_consequencesLookup != null)
            {
                _consequencesLookup.Clear();
                _consequencesLookup = null;
            }
            if (_operationsLookup != null)
            {
                _operationsLookup.Clear();
                _operationsLookup = null;
            }
            if (_actsLookup != null)
            {
                _actsLookup.Clear();
                _actsLookup = null;
            }
            if (_classificationLookup != null)
            {
                _classificationLookup.Clear();
                _classificationLookup = null;
            }
            if (_userLookup != null)
            {
                // Detached before Cleanup, so a refresh completing later cannot call
                // SetDetailsOnRefresh on this view model.
                _userLookup.OnRefreshComplete -= SetDetailsOnRefresh;
                _userLookup.Cleanup();
                _userLookup = null;
            }
            if (_hazOccDefectDetails != null)
            {
                _hazOccDefectDetails.Cleanup();
                _hazOccDefectDetails = null;
            }
            if (_linkedInsuranceClaims != null)
            {
                _linkedInsuranceClaims.Cleanup();
                _linkedInsuranceClaims = null;
            }

            _selectedPotentialSeverity = null;
            _selectedOperation = null;
            _selectedConsequence = null;
            _selectedAct = null;
            _selectedClassification = null;
            if (_selectedUser != null)
            {
                _selectedUser.Cleanup();
                _selectedUser = null;
            }

            // Clearing the public delegates drops the references to outside handlers; copies
            // handed to the defect wrapper and VRules rows go when those objects are cleaned up.
            SaveExecuted = null;
            OnPropertyChanged = null;
            _navigateViewDescriptionCommentCommand = null;
            _defectManagerSelectCommand = null;
            _defectManagerUnSelectCommand = null;
            if (_vRulesEditList != null)
            {
                _vRulesEditList.Cleanup();
                _vRulesEditList = null;
            }
            if (_roleList != null)
            {
                _roleList.Clear();
                _roleList = null;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Shared by Refresh and Cleanup. Handlers are removed before the summary's own Cleanup, so
        /// it cannot call back into this view model.
        /// </summary>
        private void CleanupSummaryDetails()
        {
            if (_summaryDetail != null)
            {
                _summaryDetail.PropertyChanged -= SummaryDetail_PropertyChanged;
                _summaryDetail.SaveExecuted -= SummaryDetail_SaveExecuted;
                _summaryDetail.Cleanup();
                _summaryDetail = null;
            }
        }

        /// <summary>
        /// Shared by Refresh and Cleanup; clearing the backing field skips OnSelectedParentChanged,
        /// so no ParentReportId is written while discarding.
        /// </summary>
        private void CleanupSelectedParent()
        {
            if (_selectedParent != null)
            {
                _selectedParent.Cleanup();
                _selectedParent = null;
            }
        }

        /// <summary>
        /// Disposed on every Refresh; InitialiseParentLookup then builds a new one after the
        /// summary loads.
        /// </summary>
        private void CleanupParentLookup()
        {
            if (_parentLookup != null)
            {
                _parentLookup.Cleanup();
                _parentLookup = null;
            }
        }
        #endregion

    }

}
