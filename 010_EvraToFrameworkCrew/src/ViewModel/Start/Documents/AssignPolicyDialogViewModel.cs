/*
 * Drives a dialog that assigns policies to one crew member by moving them between two linked
 * policy lists, an available list and an assigned list. RefreshAsync first reads the navigation
 * parameters, then loads settings, SFC types, the next assignment, availability, the crew header
 * and the template list in parallel, and then fills both lists. In add mode the lists come from
 * vessel policies or from the selected template and SFC type; in edit mode the existing assignment
 * is loaded and its headers are removed from the available side. Changing the template, SFC type
 * or vessel-default flag clears and refetches both lists, and asks for confirmation first when
 * assigned items exist. Save sends a CrewPolicyAssignment directly; Save and Email opens an email
 * dialog, and that dialog's messenger reply triggers the save.
 */
using EvraTo.Framework.Common.Model.SharedAPI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class AssignPolicyDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Code stored with the assignment: it is read from the navigation parameters, replaced in
        /// RefreshAsync for new or signed-off assignments, and generated at save time if it is
        /// still blank.
        /// </summary>
        private string _accessCode;
        private string _crewId;
        private string _serviceId;
        /// <summary>
        /// A non-blank value puts the dialog in edit mode, picks the reassigned email template and
        /// adds the encoded id to the email URL.
        /// </summary>
        private string _policyAssignmentId;
        private bool _isInEditMode;
        /// <summary>
        /// Set by the Save (false) and Save and Email (true) commands before Validate runs;
        /// Validate and GetPolicyAssignmentForSave read it to decide whether an email address is
        /// required and sent.
        /// </summary>
        private bool _isSaveAndEmail;
        /// <summary>
        /// Taken from the crew header data; when it is blank, Validate blocks Save and Email.
        /// </summary>
        private string _crewEmailAddress;
        /// <summary>
        /// Context id that receives the refresh message sent after a successful save.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Template that was selected before the current change, kept so that a declined
        /// confirmation can put it back.
        /// </summary>
        private Lookup _previousSelectedTemplate;
        /// <summary>
        /// Email content delivered by the email dialog through the messenger; it is attached to the
        /// save only in save-and-email mode.
        /// </summary>
        private DataServices.Shared.Contracts.Common.ShipSureEmail _emailObject;
        /// <summary>
        /// Filled by GetCrewPolicies during refresh. Rows with a CrewId are treated as already held
        /// by the crew member, and rows without one as offered.
        /// </summary>
        private List<CrewPolicyDetail> _crewPolicies;
        /// <summary>
        /// Template policies fetched without a crew id; SetPolicesOnTemplate stamps them with the
        /// current crew and puts all of them on the assigned side.
        /// </summary>
        private List<CrewPolicyDetail> _policiesBasedOnTemplate;
        /// <summary>
        /// Crew-specific policies for the current template and SFC filter; they feed the available
        /// side and, for the Default template, the assigned side.
        /// </summary>
        private List<CrewPolicyDetail> _defaultCrewPolicies;
        /// <summary>
        /// Policies of the assignment being edited, sorted by category, that seed the assigned list
        /// in edit mode.
        /// </summary>
        private List<CrewPolicyDetail> _crewAssignedPolicies;
        /// <summary>
        /// Link handed to the email dialog; built once global settings are loaded in RefreshAsync.
        /// </summary>
        private string _policyAssignmentEmailUrl;
        private GlobalSettings _globalSettings;
        /// <summary>
        /// Vessel policies fetched when IsVesselDefault is switched on.
        /// </summary>
        private List<CrewPolicyDetail> _policiesBasedOnVesselId;
        /// <summary>
        /// SFC type that was selected before the current change, restored if the confirmation is
        /// declined.
        /// </summary>
        private Lookup _previousSelectedSFCType;
        /// <summary>
        /// Status string from the parameters; matching the CompleteSignedOff key re-enables saving
        /// and forces a new access code.
        /// </summary>
        private string _policyStatus;
        /// <summary>
        /// Loaded last in RefreshAsync; its settings decide which email dialog OpenEmailDialog
        /// opens.
        /// </summary>
        private EmailTemplateDetail _emailTemplate;

        #endregion

        #region Properties

        /// <summary>
        /// Set to true by GetNextAssignment when a matching or future plan exists; in add mode it
        /// turns on vessel-default and makes GetCrewPolicies query by vessel.
        /// </summary>
        public bool HasNextAssignment
        {
            get => _hasNextAssignment;
            set => Set(() => HasNextAssignment, ref _hasNextAssignment, value);
        }

        public CrewPlanningPreviewViewModel SelectedCrewPlan
        {
            get => _selectedCrewPlan;
            set => Set(() => SelectedCrewPlan, ref _selectedCrewPlan, value);
        }

        public List<Lookup> TemplateList
        {
            get => _templateList;
            set => Set(() => TemplateList, ref _templateList, value);
        }

        public Lookup SelectedTemplate
        {
            get => _selectedTemplate;
            set
            {
                // The old value is captured even when Set later finds no change, so a pending
                // confirmation can roll back to it.
                OnSelectedTemplateChanging(ref value);
                if (Set(() => SelectedTemplate, ref _selectedTemplate, value))
                {
                    // Set returns false for an equal value, so reselecting the same template
                    // neither prompts nor refetches.
                    OnSelectedTemplateChanged(isSelectedTemplateChanged: true);
                }
            }
        }

        public CrewSummaryHeaderWrapper SummaryHeaderData
        {
            get => _summaryHeaderData;
            set => Set(() => SummaryHeaderData, ref _summaryHeaderData, value);
        }

        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityData
        {
            get => _crewAvailabilityData;
            set => Set(() => CrewAvailabilityData, ref _crewAvailabilityData, value);
        }

        public PolicyCollectionViewModel AvailablePolicies
        {
            get => _availablePolicies;
            set => Set(() => AvailablePolicies, ref _availablePolicies, value);
        }

        public PolicyCollectionViewModel AssignedPolicies
        {
            get => _assignedPolicies;
            set => Set(() => AssignedPolicies, ref _assignedPolicies, value);
        }

        public DateTime? DueDate
        {
            get => _dueDate;
            set
            {
                if (Set(() => DueDate, ref _dueDate, value))
                {
                    // Null and Unspecified values pass through unchanged; any other kind is
                    // rewritten to Unspecified and announced again, so bindings see the stored
                    // value.
                    if (value.HasValue && value.Value.Kind != DateTimeKind.Unspecified)
                    {
                        _dueDate = DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified);
                        RaisePropertyChanged(() => DueDate);
                    }

                    // Only a real change marks the dialog dirty, which enables the save commands.
                    OnDueDateChanged();
                }
            }
        }

        public List<Lookup> SFCTypeList
        {
            get => _sfcTypeList;
            set => Set(() => SFCTypeList, ref _sfcTypeList, value);
        }

        public Lookup SelectedSFCType
        {
            get => _selectedSFCType;
            set
            {
                OnSelectedSFCTypeChanging(ref value);
                if (Set(() => SelectedSFCType, ref _selectedSFCType, value))
                {
                    // Reuses the template handler, and false only changes the confirmation wording
                    // to name the management type.
                    OnSelectedTemplateChanged(isSelectedTemplateChanged: false);
                }
            }
        }

        public bool IsVesselDefault
        {
            get => _isVesselDefault;
            set
            {
                if (Set(() => IsVesselDefault, ref _isVesselDefault, value))
                {
                    // The template and SFC selections are cleared through their backing fields, so
                    // no confirmation or template refetch starts; the vessel fetch runs without
                    // being awaited.
                    if (value)
                    {
                        GetPoliciesBasedOnVesselId();
                        _selectedTemplate = null;
                        RaisePropertyChanged(() => SelectedTemplate);
                        _selectedSFCType = null;
                        RaisePropertyChanged(() => SelectedSFCType);
                    }
                    else
                    {
                        // Turning the flag off restores the Default template and the first SFC
                        // entry, then refetches the lists without awaiting the result.
                        ResetPolicies();
                        SetTemplateAsDefault();
                        SetPoliciesOnTemplateId();
                    }
                }
            }
        }

        /// <summary>
        /// Set in ExtractParameters: visible for a new assignment or one whose status is
        /// CompleteSignedOff.
        /// </summary>
        public bool IsSaveButtonVisible
        {
            get => _isSaveButtonVisible;
            set => Set(() => IsSaveButtonVisible, ref _isSaveButtonVisible, value);
        }

        public RelayCommand SaveCommand
        {
            // Each command is created on first access; RaiseCommandChanges re-queries the CanSave
            // and CanSaveAndEmail predicates, which depend on dirty state.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand SaveAndEmailCommand
        {
            get { return _saveAndEmailCommand ?? (_saveAndEmailCommand = new RelayCommand(SaveAndEmail, CanSaveAndEmail)); }
        }

        public RelayCommand AddAvailablePoliciesCommand
        {
            get { return _addAvailablePoliciesCommand ?? (_addAvailablePoliciesCommand = new RelayCommand(AddAvailablePolicies, CanAddAvailablePolicies)); }
        }

        public RelayCommand RemoveAssignedPoliciesCommand
        {
            get { return _removeAssignedPoliciesCommand ?? (_removeAssignedPoliciesCommand = new RelayCommand(RemoveAssignedPolicies, CanRemoveAssignedPolicies)); }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Constructor
        /// </summary>
        public AssignPolicyDialogViewModel() : base("Assign Policy", "Assign Policy", null)
        {
            // Receives the reply posted after the email dialog; the handler acts only when the
            // crew id and context id match this dialog. Cleanup removes the registration.
            Messenger.Default.Register<EntityChangedMessage<Data.PolicyAssignmentMessenger>>(this, SaveAndEmail);
            // Registers the rule that makes DueDate required.
            CreateValidations();
        }

        public override void RaiseCommandChanges()
        {
            // Both collections call this on every selection change, so the add, remove and save
            // buttons follow the checkbox state.
            _addAvailablePoliciesCommand?.RaiseCanExecuteChanged();
            _removeAssignedPoliciesCommand?.RaiseCanExecuteChanged();
            _saveCommand?.RaiseCanExecuteChanged();
            _saveAndEmailCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Must run first because the fetches below read _crewId and _serviceId.
            ExtractParameters(parameter);
            // Cancels any earlier load; all six fetches share the new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Each fetch catches its own cancellation, so a cancelled call leaves its own data
            // unset while the others still finish.
            await Task.WhenAll(
                GetGlobalSettings(token),
                GetSFCTypes(token),
                GetNextAssignment(token),
                GetAvailabilityDetails(token),
                GetCrewDetailsAsync(token),
                GetTemplateList(token));

            if (_globalSettings != null)
            {
                // Without an assignment id the base URL is used as it is; otherwise "?UserEntity="
                // and the encoded id are appended to it.
                _policyAssignmentEmailUrl = string.IsNullOrWhiteSpace(_policyAssignmentId) ? _globalSettings.PolicyAssignmentEmailUrl :
                               _globalSettings.PolicyAssignmentEmailUrl + "?UserEntity=" + StaticMethods.EncodeString(_policyAssignmentId);
            }

            // GenerateAccessCode reads the character set and length from _globalSettings, so this
            // step must follow the parallel fetch.
            if (string.IsNullOrWhiteSpace(_policyAssignmentId) || _policyStatus == EnumsHelper.GetKeyValue(CrewPolicyStatus.CompleteSignedOff))
            {
                SetAccessCode();
            }

            // Both collections are created only on the first refresh and are then linked to each
            // other for drag and drop.
            InitialiseAssignedPolicies();
            InitialiseAvailablePolicies();
            UpdateSharedCollectionForDragDrop();
            // Runs after the parallel fetch because its request depends on HasNextAssignment and
            // SelectedCrewPlan set by GetNextAssignment.
            await GetCrewPolicies(token);

            if (!_isInEditMode)
            {
                if (HasNextAssignment)
                {
                    // The backing field is set directly so the setter does not start a vessel
                    // fetch; SetPoliciesInAddMode then uses _crewPolicies, which were already
                    // fetched by vessel.
                    _isVesselDefault = true;
                    RaisePropertyChanged(() => IsVesselDefault);
                }

                SetDataForAddMode();
            }
            else
            {
                // Loads the existing assignment before the lists are built from it.
                await GetAssignedCrewPolices();
                SetDataForEditMode();

                if (SFCTypeList != null && SFCTypeList.Any())
                {
                    // Selects the synthetic "All" entry through the backing field, so no
                    // confirmation or refetch follows.
                    _selectedSFCType = SFCTypeList.FirstOrDefault();
                    RaisePropertyChanged(() => SelectedSFCType);
                }
            }

            // Runs last because the choice of template depends on whether every assigned policy is
            // already agreed.
            await GetEmailTemplateAsync();
        }

        public override bool Validate()
        {
            var result = true;

            // At most one alert appears, because the empty-list check below runs only if this
            // check passed.
            if (_isSaveAndEmail && string.IsNullOrWhiteSpace(_crewEmailAddress))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Policies cannot be saved and sent as this seafarer does not have email available.");
                result = false;
            }

            // A null assigned collection skips this check; an empty one fails it.
            if (AssignedPolicies != null && !AssignedPolicies.Any() && result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select atleast one policy.");
                result = false;
            }

            // base.Validate runs first, even when result is already false, so the property rules
            // such as the due date rule are always evaluated.
            return base.Validate() && result;
        }

        private void ExtractParameters(object parameter)
        {
            // Any parameter that is not this dictionary leaves the previously extracted values in
            // place.
            if (parameter is Dictionary<string, object>)
            {
                if (parameter is Dictionary<string, object> contextArguments)
                {
                    // Each key is optional; a missing key, or a value of the wrong type, becomes
                    // null through the as cast.
                    _crewId = contextArguments.ContainsKey("CrewId") ? contextArguments["CrewId"] as string : null;
                    _parentId = contextArguments.ContainsKey("ParentId") ? contextArguments["ParentId"] as string : null;
                    _serviceId = contextArguments.ContainsKey("ServiceId") ? contextArguments["ServiceId"] as string : null;
                    _policyAssignmentId = contextArguments.ContainsKey("PolicyAssignmentId") ? contextArguments["PolicyAssignmentId"] as string : null;
                    _dueDate = contextArguments.ContainsKey("DueDate") ? contextArguments["DueDate"] as DateTime? : null;
                    _policyStatus = contextArguments.ContainsKey("PolicyStatus") ? contextArguments["PolicyStatus"] as string : null;
                    _accessCode = contextArguments.ContainsKey("AccessCode") ? contextArguments["AccessCode"] as string : null;
                }
            }

            // Edit mode is decided only by whether an assignment id was passed.
            _isInEditMode = !string.IsNullOrWhiteSpace(_policyAssignmentId);

            // _dueDate was written without the setter, so the view is notified here without
            // marking the dialog dirty.
            RaisePropertyChanged(() => DueDate);
            IsSaveButtonVisible = string.IsNullOrWhiteSpace(_policyAssignmentId) || _policyStatus == EnumsHelper.GetKeyValue(CrewPolicyStatus.CompleteSignedOff);
        }

        /// <summary>
        /// Method to get global settings from the data core API service.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task GetGlobalSettings(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // The token parameter is not passed to this call; the settings are kept for the
                // email URL and access code generation.
                _globalSettings = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Method to get email template from the data core API service.
        /// </summary>        
        /// <returns></returns>
        private async Task GetEmailTemplateAsync()
        {
            AddIsBusy();

            // An empty assigned list does not count as all agreed, so a new dialog gets the
            // assigned or reassigned template.
            var isAllPolicyAgreed = AssignedPolicies != null && AssignedPolicies.Any() && AssignedPolicies.All(x => x.IsPolicyAgreed.GetValueOrDefault());
            // Example: in edit mode with two assigned policies of which one is unagreed,
            // isAllPolicyAgreed is false and the assignment id is set, so
            // ReassignedPolicyNotification is chosen.
            var selectedTemplate = isAllPolicyAgreed ? EmailTemplate.AssignedPolicyNotificationAgreedSubmitted : string.IsNullOrWhiteSpace(_policyAssignmentId) ? EmailTemplate.AssignedPolicyNotification : EmailTemplate.ReassignedPolicyNotification;
            var templateId = EnumsHelper.GetKeyValue(selectedTemplate);

            try
            {
                // Uses the current token, which in edit mode is the one that
                // GetAssignedCrewPolices created.
                _emailTemplate = await VMService.DataService.SSSharedAPI.GetEmailTemplateById(templateId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Method to get SFC Types from the data core API service.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task GetSFCTypes(CancellationToken token)
        {
            var sfcTypeList = new List<Lookup>();
            // The list always starts with an "All" entry; the request builders turn its identifier
            // into a null SFC filter.
            SFCTypeList = new List<Lookup>() { new Lookup() { Description = "All", LongDescription = "All", Identifier = "All" } };

            AddIsBusy();

            try
            {
                // On cancellation sfcTypeList stays empty, so only the "All" entry remains.
                sfcTypeList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EnumsHelper.GetKeyValue(AttributeDefKeyName.SFCType), token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (SFCTypeList != null)
            {
                SFCTypeList.AddRange(sfcTypeList);
            }
        }

        /// <summary>
        /// Method to get Next Assignment of the crews from the data core API service.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task GetNextAssignment(CancellationToken token)
        {
            AddIsBusy();

            List<CrewPlanningPreview> data = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    // Asks for future plans, including cancelled future records, while leaving out
                    // the active service.
                    var request = new CrewNextAssignmentRequest()
                    {
                        CrewId = _crewId,
                        ServiceRecordId = _serviceId,
                        IsIncludeActiveService = false,
                        IsFetchCancelledFutureRecords = true
                    };

                    data = await VMService.DataService.CrewingDataserviceAPI
                        .GetCrewNextVesselDetails(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (data != null && data.Any())
            {
                // A plan whose service id matches the passed one is preferred; otherwise the first
                // plan with the Future status is used, and if neither exists HasNextAssignment
                // stays false.
                if (!string.IsNullOrWhiteSpace(_serviceId) && data.Any(plan => plan.ServiceId == _serviceId))
                {
                    HasNextAssignment = true;
                    SelectedCrewPlan = new CrewPlanningPreviewViewModel(
                        data.FirstOrDefault(plan => plan.ServiceId == _serviceId),
                        NavigationContext);
                }
                else if (data.Where(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Future))).Any())
                {
                    HasNextAssignment = true;
                    SelectedCrewPlan = new CrewPlanningPreviewViewModel(
                       data.FirstOrDefault(plan => plan.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Future))),
                       NavigationContext);
                }
            }
        }

        /// <summary>
        /// Method to get the first availability of the crew from the data core API service.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task GetAvailabilityDetails(CancellationToken token)
        {
            AddIsBusy();

            CrewAvailabilityNotificationMain availabilityData = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    availabilityData = await VMService.DataService.CrewingDataserviceAPI.GetCrewFirstAvailability(_crewId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (availabilityData != null)
            {
                // When no availability is returned, an empty view model is used instead, so
                // bindings always have an object.
                CrewAvailabilityData = new CrewAvailabilityNotificationMainViewModel(availabilityData, NavigationContext, isForCalendarView: false);
            }
            else
            {
                CrewAvailabilityData = new CrewAvailabilityNotificationMainViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Method to get crew details from the data core API service.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task GetCrewDetailsAsync(CancellationToken token)
        {
            AddIsBusy();

            DataServices.Shared.Contracts.Crew.CrewPreview crewMemberData = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (crewMemberData != null)
            {
                SummaryHeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
                // Stored for Validate and the email parameters; when no header is returned the
                // address stays unset, which blocks Save and Email.
                _crewEmailAddress = crewMemberData.CrewPrimaryEmailId;
            }
            else
            {
                SummaryHeaderData = new CrewSummaryHeaderWrapper(new DataServices.Shared.Contracts.Crew.CrewPreview());
            }
        }

        /// <summary>
        /// Method to get template list from the data core API service.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task GetTemplateList(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Raw list; SetDataForAddMode later inserts the Default entry at index 0.
                TemplateList = await VMService.DataService.CrewingDataserviceAPI.GetCrewPolicyTemplates(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        private void SetAccessCode()
        {
            _accessCode = GenerateAccessCode();
        }

        /// <summary>
        /// Method to generate Access Code
        /// </summary>
        /// <returns></returns>
        public string GenerateAccessCode()
        {
            String ValidChars = _globalSettings.PolicyAssignmentAccessCodeCharacters;
            string RndCode = "";
            string AccessCode=string.Empty;
            int NumLength = _globalSettings.PolicyAssignmentAccessCodeLength;

            using (var RndNum = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < NumLength; i++)
                {
                    int RndPos = GetRandomIndex(RndNum, ValidChars.Length);
                    RndCode = ValidChars.ToCharArray()[RndPos].ToString();
                    AccessCode += RndCode;
                }
            }

            return AccessCode;
        }

        /// <summary>
        /// Method to get an unbiased random index below the given bound.
        /// </summary>
        private static int GetRandomIndex(RandomNumberGenerator rng, int maxExclusive)
        {
            // A non-positive bound returns 0 without drawing any bytes.
            if (maxExclusive <= 0)
            {
                return 0;
            }

            var bytes = new byte[4];
            uint bound = (uint)maxExclusive;
            // Rejection sampling: limit is the largest multiple of bound that fits. Example: for
            // bound 10, uint.MaxValue % 10 is 5, so limit is 4294967290 and draws of 4294967290 or
            // more are repeated, which gives each remainder 0 to 9 the same weight.
            uint limit = uint.MaxValue - (uint.MaxValue % bound);
            uint value;

            do
            {
                rng.GetBytes(bytes);
                value = BitConverter.ToUInt32(bytes, 0);
            }
            while (value >= limit);

            // The accepted value lies below a multiple of bound, so the modulo is uniform over 0
            // to bound - 1.
            return (int)(value % bound);
        }

        /// <summary>
        /// Method to initialise Available Policy list.        
        /// </summary>
        private void InitialiseAvailablePolicies()
        {
            // Created once per view model; both callbacks re-evaluate the commands whenever
            // selection or content changes.
            if (_availablePolicies == null)
            {
                AvailablePolicies = new PolicyCollectionViewModel(NavigationContext)
                {
                    OnSelectionChanged = RaiseCommandChanges,
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Method to initialise assigned policy list
        /// </summary>
        private void InitialiseAssignedPolicies()
        {
            if (_assignedPolicies == null)
            {
                // The only difference from the available list is IsMappedMode set to true.
                AssignedPolicies = new PolicyCollectionViewModel(NavigationContext)
                {
                    IsMappedMode = true,
                    OnSelectionChanged = RaiseCommandChanges,
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Method to update shared collection to enable drag-n-drop between collections
        /// </summary>
        private void UpdateSharedCollectionForDragDrop()
        {
            if (_availablePolicies != null && _assignedPolicies != null)
            {
                // Each collection receives the other, so items dragged from one can be dropped
                // into the other.
                _availablePolicies.UpdateSharedCollection(_assignedPolicies);
                _assignedPolicies.UpdateSharedCollection(_availablePolicies);
            }
        }

        /// <summary>
        /// Method to be called on Due date changed 
        /// </summary>
        private void OnDueDateChanged()
        {
            // Marking the dialog dirty is what lets CanSave and CanSaveAndEmail return true.
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Method to add validations
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => DueDate, rule: () =>
            {
                // Returns the message when there is no date, otherwise an empty string.
                return !DueDate.HasValue ? "Due Date cannot be blank." : string.Empty;
            });
        }

        /// <summary>
        /// Method to Get Template Id
        /// </summary>
        private string GetTemplateId()
        {
            // Returns null for the Default entry or when nothing is selected, and the requests
            // send that null as the template.
            return _selectedTemplate?.Identifier;
        }

        /// <summary>
        ///  Allow to close only if we are not busy
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Closing is blocked while any fetch or save holds the busy count.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Method to get crew's list of policy assignment from the data core API service.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task GetCrewPolicies(CancellationToken token)
        {
            AddIsBusy();

            var crewPolicyDetailRequest = new CrewPolicyDetailRequest
            {
                CrewId = _crewId,
                TemplateId = GetTemplateId(),
            };

            // In add mode with a next plan that has a vessel, the crew filter is replaced by the
            // vessel filter.
            if (HasNextAssignment && SelectedCrewPlan != null && !_isInEditMode)
            {
                if (!string.IsNullOrWhiteSpace(SelectedCrewPlan.VesselId))
                {
                    crewPolicyDetailRequest.VesselId = SelectedCrewPlan.VesselId;
                    crewPolicyDetailRequest.CrewId = null;
                }
            }

            try
            {
                // The template id is the one selected at call time, which on the first refresh is
                // none.
                _crewPolicies = await VMService.DataService.CrewingDataserviceAPI.GetCrewListOfPolicies(crewPolicyDetailRequest, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Method to set data for add mode
        /// </summary>
        private void SetDataForAddMode()
        {
            if(TemplateList!=null)
            {
                // The Default entry has a null identifier, which SetTemplateAsDefault and
                // SetPolicesOnTemplate use to recognise it.
                TemplateList.Insert(0, new Lookup()
                {
                    Description = "Default",
                    Identifier = null
                });

            }

            // With vessel-default on, the template and SFC selections are left empty.
            if (!_isVesselDefault)
            {
                SetTemplateAsDefault();
            }

            ResetPolicies();
            // Clears both lists before filling them, so a repeated refresh does not duplicate
            // items.
            SetPoliciesInAddMode();
        }

        /// <summary>
        /// Method to set template as default
        /// </summary>
        private void SetTemplateAsDefault()
        {
            // Picks the first entry with a blank identifier, which is the inserted Default entry,
            // and the first SFC entry, "All". Both are set through the backing fields so no
            // confirmation or refetch starts.
            if (_templateList != null && _templateList.Any(template => string.IsNullOrWhiteSpace(template.Identifier)))
            {
                _selectedTemplate = _templateList.FirstOrDefault(template => string.IsNullOrWhiteSpace(template.Identifier));
                RaisePropertyChanged(() => SelectedTemplate);
            }

            if (SFCTypeList != null && SFCTypeList.Any())
            {
                _selectedSFCType = SFCTypeList.FirstOrDefault();
                RaisePropertyChanged(() => SelectedSFCType);
            }
        }

        /// <summary>
        /// Method to Reset Policies
        /// </summary>
        private void ResetPolicies()
        {
            if (AssignedPolicies != null)
            {
                // Empties the assigned list, then also turns off select-all on the available list
                // before emptying it.
                AssignedPolicies.Reset();
            }

            if (AvailablePolicies != null)
            {
                AvailablePolicies.IsSelectAll = false;
                AvailablePolicies.Reset();
            }
        }

        /// <summary>
        /// Method to set policies in Add Mode
        /// </summary>
        private void SetPoliciesInAddMode()
        {
            // The vessel-default path uses the vessel-scoped _crewPolicies; any other case is
            // rebuilt from the template.
            if (_crewPolicies != null && IsVesselDefault)
            {
                if (_crewPolicies.Any(item => !string.IsNullOrWhiteSpace(item.CrewId)))
                {
                    // Rows with a CrewId go to assigned, one per PolicyHeaderId: for example,
                    // three rows for header A and one for header B become two items.
                    AssignedPolicies.AddRange(_crewPolicies.Where(policy => !string.IsNullOrWhiteSpace(policy.CrewId)).GroupBy(policy => policy.PolicyHeaderId)
                                            .Select(policy => policy.FirstOrDefault()).Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext)));
                }

                if (_crewPolicies.Any(item => string.IsNullOrWhiteSpace(item.CrewId)))
                {
                    // Rows without a CrewId and with an active header are offered as unchecked and
                    // not agreed.
                    AvailablePolicies.AddRange(_crewPolicies.Where(policy => string.IsNullOrWhiteSpace(policy.CrewId) && policy.IsPolicyHeaderActive == true)
                                            .GroupBy(policy => policy.PolicyHeaderId).Select(policy => policy.FirstOrDefault())
                                            .Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext, isHeaderSelected: false) { IsPolicyAgreed = false }));
                }

                if (AvailablePolicies != null && AvailablePolicies.Any() && IsVesselDefault)
                {
                    // All offered vessel policies are then pre-checked, so a single Add moves them
                    // all.
                    AvailablePolicies.ToList().ForEach(x => x.IsHeaderSelected = true);
                }
            }
            else
            {
                // Started without awaiting, so the lists fill after this method returns.
                SetPoliciesOnTemplateId();
            }
        }

        /// <summary>
        /// Method to get crew's list of assigned policy from the data core API service.
        /// </summary>
        /// <returns></returns>
        private async Task GetAssignedCrewPolices()
        {
            AddIsBusy();

            // Replaces the token from RefreshAsync; the later email template fetch in the same
            // refresh uses this new one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                if (!string.IsNullOrWhiteSpace(_policyAssignmentId))
                {
                    _crewAssignedPolicies = await VMService.DataService.CrewingDataserviceAPI.GetCrewPolicyDetails(new CrewPolicyDetailRequest() { CrewId = _crewId, PolicyAssignmentId = _policyAssignmentId }, token);

                    if (_crewAssignedPolicies != null && _crewAssignedPolicies.Any())
                    {
                        // Sorts by category name, then puts inactive headers first within each
                        // category, because true sorts before false in descending order.
                        _crewAssignedPolicies = _crewAssignedPolicies.OrderBy(x => x.PolicyCategoryName).ThenByDescending(policy => policy.IsPolicyHeaderActive == false).ToList();
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Method to set data for edit mode
        /// </summary>
        private void SetDataForEditMode()
        {
            ResetPolicies();
            SetPoliciesForEditMode();
        }

        /// <summary>
        /// Method to set policies in Edit Mode
        /// </summary>
        private void SetPoliciesForEditMode()
        {
            // Once at least one row lacks a CrewId, every row with an active header is offered,
            // one per header and unchecked.
            if (_crewPolicies != null && _crewPolicies.Any(item => string.IsNullOrWhiteSpace(item.CrewId)) && AvailablePolicies != null)
            {
                AvailablePolicies.AddRange(_crewPolicies.Where(policy => policy.IsPolicyHeaderActive == true).GroupBy(policy => policy.PolicyHeaderId)
                                            .Select(policy => policy.FirstOrDefault()).Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext, isHeaderSelected: false)
                {
                    IsPolicyAgreed = false
                }));
            }

            if (_crewAssignedPolicies != null && _assignedPolicies != null)
            {
                // The assigned list is rebuilt from the saved assignment, one entry per header.
                AssignedPolicies.AddRange(_crewAssignedPolicies.GroupBy(policy => policy.PolicyHeaderId)
                    .Select(policy => policy.FirstOrDefault()).Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext)));
            }

            if (_availablePolicies != null && _assignedPolicies != null && _assignedPolicies.Any())
            {
                var idsToBeRemoved = new List<string>();
                idsToBeRemoved = AssignedPolicies.Select(policy => policy.PolicyHeaderId).ToList();
                // Removes from the available list every header already assigned, so each header
                // appears on only one side.
                var policiesToBeRemoved = AvailablePolicies.Where(policy => idsToBeRemoved.Contains(policy.PolicyHeaderId)).ToList();
                AvailablePolicies.RemoveRange(policiesToBeRemoved);
            }
        }

        /// <summary>
        /// Method to let if RemoveAssignedPolicies command is executable depending on if an item from Assigned Policy Collection is selected or not
        /// </summary>
        /// <returns></returns>
        private bool CanRemoveAssignedPolicies()
        {
            // Enabled when at least one assigned item is checked.
            return _assignedPolicies != null && _assignedPolicies.Any(policy => policy.IsHeaderSelected == true);
        }

        /// <summary>
        /// Method to remove selected Assigned policies and append it to Available policies.
        /// </summary>
        private void RemoveAssignedPolicies()
        {
            if (_availablePolicies != null && _assignedPolicies != null)
            {
                var selectedAssignedPolicies = _assignedPolicies.Where(policy => policy.IsHeaderSelected == true).ToList();
                // Only active headers are returned to the available list, so an inactive header
                // leaves both lists once it is removed.
                _availablePolicies.AddPolicies(selectedAssignedPolicies.Select(policy => policy.Entity)
                    .Where(x => x.IsPolicyHeaderActive.HasValue && x.IsPolicyHeaderActive.Value).ToList());
                _assignedPolicies.RemoveRange(selectedAssignedPolicies);
                // Keeps the assigned list's select-all checkbox consistent after items are
                // removed.
                _assignedPolicies.UpdateSelectAll();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Method to let if AddAvailablePolicies command is executable depending on if an item from Available Policy Collection is selected or not
        /// </summary>
        /// <returns></returns>
        private bool CanAddAvailablePolicies()
        {
            // Enabled when at least one available item is checked.
            return _availablePolicies != null && _availablePolicies.Any(policy => policy.IsHeaderSelected == true);
        }

        /// <summary>
        /// Method to add selected policies to Assigned Policy and remove it from Available Policy.
        /// </summary>
        private void AddAvailablePolicies()
        {
            if (_availablePolicies != null && _assignedPolicies != null)
            {
                var selectedAvailablePolicies = _availablePolicies.Where(policy => policy.IsHeaderSelected == true).ToList();

                // Moves the underlying entities, not the item view models, into the assigned
                // collection.
                _assignedPolicies.AddPolicies(selectedAvailablePolicies.Select(policy => policy.Entity).ToList());
                _availablePolicies.RemoveRange(selectedAvailablePolicies);
                _availablePolicies.UpdateSelectAll();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Method to check if Dialog is dirty
        /// </summary>
        /// <returns></returns>
        private bool IsDialogDirty()
        {
            // Dirty when the dialog's own flag is set by a due date change or a confirmed template
            // change, or when either collection reports changes.
            return (IsDirty || (_assignedPolicies != null && _assignedPolicies.IsDirty) || (_availablePolicies != null && _availablePolicies.IsDirty));
        }

        /// <summary>
        /// Method for Can Save and Email command.
        /// </summary>
        /// <returns></returns>
        private bool CanSaveAndEmail()
        {
            return IsDialogDirty();
        }

        /// <summary>
        /// Method to check if Save command is enabled.
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            return IsDialogDirty();
        }

        /// <summary>
        /// Method to execute the Save Command
        /// </summary>
        private void Save()
        {
            // Cleared before Validate so the email checks and email fields are skipped.
            _isSaveAndEmail = false;

            if (Validate())
            {
                // The save runs without being awaited; SaveAsync reports success or failure
                // itself.
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Method to create object CrewPolicyAssignment by populating the properties
        /// </summary>
        private CrewPolicyAssignment GetPolicyAssignmentForSave()
        {
            // Makes sure a code is always sent, even when the refresh did not generate one.
            if (string.IsNullOrWhiteSpace(_accessCode))
            {
                SetAccessCode();
            }

            // With no due date, the current time is sent. The email address and email object are
            // included only in save-and-email mode, and the service id is taken from the selected
            // plan when there is one.
            return new CrewPolicyAssignment
            {
                CrewId = _crewId,
                PolicyAssignmentId = _policyAssignmentId,
                PolicyDueDate = _dueDate.HasValue ? _dueDate.Value : DateTime.Now,
                PolicyHeaders = _assignedPolicies != null ? _assignedPolicies.Select(policy => policy.Entity).ToList() : new List<CrewPolicyDetail>(),
                IsEmailSent = _isSaveAndEmail,
                PrimaryEmailAddress = _isSaveAndEmail ? _crewEmailAddress : null,
                ServiceId = (_selectedCrewPlan != null && !string.IsNullOrWhiteSpace(_selectedCrewPlan.ServiceId)) ? _selectedCrewPlan.ServiceId : null,
                ShipSureEmail = _isSaveAndEmail && _emailObject != null ? _emailObject : null,
                AccessCode = _accessCode
            };
        }

        /// <summary>
        /// Method to save and email the policy to crew.
        /// </summary>
        private void SaveAndEmail(EntityChangedMessage<Data.PolicyAssignmentMessenger> sendEmailParameter)
        {
            // The email dialog receives this dialog's ID as "ParentId", so a reply whose ContextId
            // equals ID and whose crew matches belongs to this dialog. _isSaveAndEmail is still
            // true from the command.
            if (sendEmailParameter != null && sendEmailParameter.Entity != null && sendEmailParameter.Entity.CrewId == _crewId && sendEmailParameter.ContextId == ID)
            {
                _emailObject = sendEmailParameter.Entity.EmailObject;
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Method to save assignment to the database.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            var result = false;
            // A new token cancels any list fetch still running, so it cannot change the lists
            // during the save.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    // With no crew id the service is not called, result stays false and the
                    // failure alert is shown.
                    result = await VMService.DataService.CrewingDataserviceAPI.SavePolicyHeaders(GetPolicyAssignmentForSave(), token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Assigned policies saved successfully.");
                // Tells the parent context to refresh its policy data for this crew member.
                Messenger.Default.Send(new EntityChangedMessage<Data.PolicyAssignmentMessenger>(new Data.PolicyAssignmentMessenger(_crewId), ChangeTypes.Refresh, _parentId));
                if (!string.IsNullOrWhiteSpace(NavigationContext.ParentNavigationContext.ID))
                {
                    // When the parent navigation context has an id, a checklist update keyed by
                    // that id is also sent.
                    Messenger.Default.Send(EnumsHelper.GetKeyValue(MobilisationChecklistType.PolicyAssignment), $"CheckListTypeDetailsUpdated{NavigationContext.ParentNavigationContext.ID}");
                }
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Saving assigned policies failed.");
            }
        }

        /// <summary>
        /// Method to execute the Save and email command.
        /// </summary>
        private void SaveAndEmail()
        {
            // The email object is cleared so that only a reply to this request is attached.
            _isSaveAndEmail = true;
            _emailObject = null;

            if (Validate())
            {
                // All over an empty list is true, but Validate has already rejected an empty list,
                // so this prompt means every remaining policy is agreed.
                if (AssignedPolicies != null && AssignedPolicies.All(x => x.IsPolicyAgreed.GetValueOrDefault()))
                {
                    VMService.DialogService.Confirm("You have removed all the policies that are not submitted by the seafarer and so the policy assignment status will be changed to completed. Are you sure you want to proceed?", result =>
                    {
                        if (result.HasValue && result.Value)
                        {
                            OpenEmailDialog();
                        }
                    });
                }
                else
                {
                    OpenEmailDialog();
                }
            }
        }

        private void OpenEmailDialog()
        {
            // The SendGrid dialog is used only when the template asks for it and also names a
            // SendGrid template id; otherwise the standard dialog opens with the same parameters.
            if (_emailTemplate != null && (_emailTemplate.IsSendUsingSendGrid.GetValueOrDefault() && !string.IsNullOrWhiteSpace(_emailTemplate.SendGridTemplateId)))
            {
                VMService.ModuleNavigationService.Crew.NavigateToAssignmentEmailSendGridDialog(NavigationContext, parameters: GetEmailParameters());
            }
            else
            {
                VMService.ModuleNavigationService.Crew.NavigateToAssignmentEmailDialog(NavigationContext, parameters: GetEmailParameters());
            }
        }

        private Dictionary<string, object> GetEmailParameters()
        {
            // Unlike GetEmailTemplateAsync, an empty list counts as all agreed here.
            var isAllPolicyAgreed = AssignedPolicies != null && AssignedPolicies.All(x => x.IsPolicyAgreed.GetValueOrDefault());
            List<CrewPolicyDetailViewModel> agreedPolicyList = null;

            if (isAllPolicyAgreed && AssignedPolicies != null)
            {
                agreedPolicyList = AssignedPolicies.ToList();
            }

            var parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "CrewEmailId", _crewEmailAddress },
                { "CrewId", _crewId },
                { "DueDate", _dueDate },
                { "AccessCode", _accessCode },
                { "PolicyAssignmentEmailUrl", _policyAssignmentEmailUrl },
                { "IsPolicyEmailSendUsingSendGrid", _emailTemplate != null && _emailTemplate.IsSendUsingSendGrid.GetValueOrDefault() },
                { "IsAllPolicyAgreed", isAllPolicyAgreed },
                { "PolicyAssignmentId", _policyAssignmentId },
                { "AgreedPolicyList", agreedPolicyList}
            };

            if (_summaryHeaderData != null)
            {
                // The crew name is added only when header data exists.
                parameters.Add("Crew", _summaryHeaderData.FullName);
            }

            return parameters;
        }

        /// <summary>
        /// Method to set Previous Selected Template
        /// </summary>
        /// <param name="newTemplate"></param>
        private void OnSelectedTemplateChanging(ref Lookup newTemplate)
        {
            // The ref argument is not used; only the current selection is stored.
            _previousSelectedTemplate = _selectedTemplate;
        }
        private void OnSelectedSFCTypeChanging(ref Lookup newSFCType)
        {
            _previousSelectedSFCType = _selectedSFCType;
        }

        /// <summary>
        /// Method to set Previous Selected Template
        /// </summary>
        private void SetPreviousSelectedTemplate()
        {
            // A null remembered value leaves the current selection as it is. Restoring through the
            // backing field avoids a second confirmation.
            if (_previousSelectedTemplate != null)
            {
                _selectedTemplate = _previousSelectedTemplate;
                RaisePropertyChanged(() => SelectedTemplate);
            }

            // Cleared so an older selection cannot be restored later.
            _previousSelectedTemplate = null;
        }
        private void SetPreviousSelectedSFCType()
        {
            // As with the template, restored without the setter; a null remembered value means no
            // rollback.
            if (_previousSelectedSFCType != null)
            {
                _selectedSFCType = _previousSelectedSFCType;
                RaisePropertyChanged(() => SelectedSFCType);
            }

            _previousSelectedSFCType = null;
        }

        /// <summary>
        /// Method to get list of policies as per Template ID, if any. If no Template Id then set the list received from the previous call.
        /// </summary>
        private async Task SetPoliciesOnTemplateId()
        {
            // A fresh token cancels any list fetch still running from an earlier change, so quick
            // successive changes do not apply an older result.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Both fetches run together; the lists are reset only once both are finished, so the
            // old content stays visible until then.
            await Task.WhenAll(GetDefaultCrewPolicies(token), GetPoliciesBasedOnTemplateId(token));
            ResetPolicies();
            SetPolicesOnTemplate();
        }

        private async Task GetDefaultCrewPolicies(CancellationToken token)
        {
            AddIsBusy();

            // For the SFC filter, "All" or no selection gives null, and any other identifier is
            // parsed as an integer, for example "3" gives 3.
            var crewPolicyDetailRequest = new CrewPolicyDetailRequest
            {
                CrewId = _crewId,
                TemplateId = GetTemplateId(),
                SFCType = SelectedSFCType != null &&
                          SelectedSFCType.Identifier != "All"
                              ? Convert.ToInt32(SelectedSFCType.Identifier)
                              : (int?) null
            };

            try
            {
                _defaultCrewPolicies = await VMService.DataService.CrewingDataserviceAPI.GetCrewListOfPolicies(crewPolicyDetailRequest, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task GetPoliciesBasedOnTemplateId(CancellationToken token)
        {
            AddIsBusy();

            // Uses the same template and SFC filter, but with no crew, so it returns the
            // template's own policies.
            var crewPolicyDetailRequest = new CrewPolicyDetailRequest
            {
                TemplateId = GetTemplateId(),
                CrewId = null,
                SFCType = SelectedSFCType != null &&
                          SelectedSFCType.Identifier != "All"
                              ? Convert.ToInt32(SelectedSFCType.Identifier)
                              : (int?) null
            };

            try
            {
                _policiesBasedOnTemplate = await VMService.DataService.CrewingDataserviceAPI.GetCrewListOfPolicies(crewPolicyDetailRequest, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private void SetPolicesOnTemplate()
        {
            // The Default entry (null identifier) and no selection both use the crew list path.
            if ((SelectedTemplate != null && SelectedTemplate.Identifier == null) || SelectedTemplate == null)
            {
                if (_defaultCrewPolicies != null)
                {
                    var assignedPolicyIds = new List<string>();

                    if (_defaultCrewPolicies.Any(item => !string.IsNullOrWhiteSpace(item.CrewId)))
                    {
                        // Crew rows whose agreement flag is unset or false are assigned again, one
                        // per header.
                        AssignedPolicies.AddRange(
                                _defaultCrewPolicies.Where(policy => !string.IsNullOrWhiteSpace(policy.CrewId) && (!policy.IsPolicyAgreed.HasValue || policy.IsPolicyAgreed.Value == false || !policy.IsPolicyAgreed.HasValue))
                                        .GroupBy(policy => policy.PolicyHeaderId)
                                        .Select(policy => policy.FirstOrDefault())
                                        .Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext)));

                        // The ids collected here keep those headers off the available side.
                        assignedPolicyIds.AddRange(AssignedPolicies.Select(x => x.PolicyHeaderId));
                    }

                    if (_defaultCrewPolicies.Any(item => string.IsNullOrWhiteSpace(item.CrewId)))
                    {
                        // The available side gets rows without a CrewId and crew rows that have an
                        // agreement value and are not assigned, which are agreed rows, all reset
                        // to unagreed; every row needs an active header. This runs only when some
                        // row lacks a CrewId.
                        AvailablePolicies.AddRange(
                            _defaultCrewPolicies
                                .Where(policy => ((string.IsNullOrWhiteSpace(policy.CrewId)) || 
                                                 (!string.IsNullOrWhiteSpace(policy.CrewId) && assignedPolicyIds.Contains(policy.PolicyHeaderId) == false && policy.IsPolicyAgreed != null)) &&
                                                 policy.IsPolicyHeaderActive == true)
                                .GroupBy(policy => policy.PolicyHeaderId)
                                .Select(policy => policy.FirstOrDefault())
                                .Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext, isHeaderSelected: false) { IsPolicyAgreed = false }));
                    }
                }
            }
            else
            {
                List<string> assignedPolicyIds = null;

                if (_policiesBasedOnTemplate != null && _assignedPolicies != null)
                {
                    // Any default policy whose header is in the template is kept off the available
                    // side.
                    assignedPolicyIds = _policiesBasedOnTemplate.Select(policy => policy.PolicyHeaderId).ToList();

                    _policiesBasedOnTemplate.ForEach(policy =>
                    {
                        // The fetched template rows are changed in place to belong to this crew
                        // member, unagreed, before being wrapped; they are not grouped.
                        policy.CrewId = _crewId;
                        policy.IsPolicyAgreed = false;
                    });

                    AssignedPolicies.AddRange(_policiesBasedOnTemplate.Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext)));
                }

                if (_defaultCrewPolicies != null && assignedPolicyIds != null && _availablePolicies != null)
                {
                    // Offers the active crew-list headers that are not in the template, one per
                    // header and unchecked.
                    AvailablePolicies.AddRange(
                        _defaultCrewPolicies.Where(defaultPolicy => !assignedPolicyIds.Contains(defaultPolicy.PolicyHeaderId) && defaultPolicy.IsPolicyHeaderActive == true)
                            .GroupBy(defaultPolicy => defaultPolicy.PolicyHeaderId)
                            .Select(defaultPolicy => defaultPolicy.FirstOrDefault())
                            .Select(defaultPolicy => new CrewPolicyDetailViewModel(defaultPolicy, NavigationContext, isHeaderSelected: false) { IsPolicyAgreed = false }));
                }
            }

            if (!AvailablePolicies.Any())
            {
                // With nothing left to offer, the select-all checkbox is turned off.
                AvailablePolicies.IsSelectAll = false;
            }
        }

#pragma warning disable IDE0060 // Remove unused parameter
        private void OnSelectedTemplateChanged(bool isSelectedTemplateChanged = true)
        {
            // With assigned items present, the change waits for confirmation; the dialog's Closed
            // callback applies it or rolls it back.
            if (AssignedPolicies != null && AssignedPolicies.Any())
            {
                VMService.DialogService.Confirm(GetDialogForTemplateChange(isSelectedTemplateChanged));
            }
            else
            {
                // With nothing assigned there is nothing to lose, so the remembered selections are
                // dropped and the lists are refetched at once.
                _previousSelectedTemplate = null;
                _previousSelectedSFCType = null;
                _ = SetPoliciesOnTemplateId();
                RaiseCommandChanges();
            }
        }

        private DialogParameters GetDialogForTemplateChange(bool isSelectedTemplateChanged = true)
        {
            // The flag only chooses between the template wording and the management type wording.
            return new DialogParameters()
            {
                CancelButtonContent = "No",
                Content = isSelectedTemplateChanged ? "The selected policies will get cleared. Are you sure you want to change the Template?" : "The selected policies will get cleared. Are you sure you want to change the management type?",
                OkButtonContent = "Yes",
                Closed = OnTemplateChangeDialogClosed
            };
        }

        private void OnTemplateChangeDialogClosed(bool? shouldChange)
        {
            // Only an explicit Yes applies the change; No, or closing the dialog (null), rolls it
            // back.
            if (shouldChange == true)
            {
                // A confirmed change marks the dialog dirty, so it can be saved even if the new
                // lists match the old ones.
                AddIsDirty();
                _previousSelectedTemplate = null;
                _previousSelectedSFCType = null;
                _ = SetPoliciesOnTemplateId();
                RaiseCommandChanges();
            }
            else
            {
                // Both selectors are restored; one whose remembered value is null stays as it is.
                SetPreviousSelectedTemplate();
                SetPreviousSelectedSFCType();
            }
        }

        private async Task GetPoliciesBasedOnVesselId()
        {
            AddIsBusy();

            // Queries by vessel only: no template, no crew and no SFC filter. With no selected
            // plan the vessel id is null.
            var crewPolicyDetailRequest = new CrewPolicyDetailRequest
            {
                TemplateId = null,
                CrewId = null,
                SFCType = default,
                VesselId = SelectedCrewPlan != null ? SelectedCrewPlan.VesselId : null
            };

            try
            {
                // Uses the current token rather than creating one.
                _policiesBasedOnVesselId = await VMService.DataService.CrewingDataserviceAPI.GetCrewListOfPolicies(crewPolicyDetailRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Resets after the fetch, so the old lists stay visible while the request runs.
            ResetPolicies();

            if (_policiesBasedOnVesselId != null)
            {
                if (_policiesBasedOnVesselId.Any(item => !string.IsNullOrWhiteSpace(item.CrewId)))
                {
                    // The split matches SetPoliciesInAddMode: crew rows go to assigned and active
                    // rows without a crew go to available, one per header.
                    AssignedPolicies.AddRange(_policiesBasedOnVesselId.Where(policy => !string.IsNullOrWhiteSpace(policy.CrewId)).GroupBy(policy => policy.PolicyHeaderId)
                                            .Select(policy => policy.FirstOrDefault()).Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext)));
                }

                if (_policiesBasedOnVesselId.Any(item => string.IsNullOrWhiteSpace(item.CrewId)))
                {
                    AvailablePolicies.AddRange(_policiesBasedOnVesselId.Where(policy => string.IsNullOrWhiteSpace(policy.CrewId) && policy.IsPolicyHeaderActive == true)
                                            .GroupBy(policy => policy.PolicyHeaderId).Select(policy => policy.FirstOrDefault())
                                            .Select(policy => new CrewPolicyDetailViewModel(policy, NavigationContext, isHeaderSelected: false) { IsPolicyAgreed = false }));
                }

                if (AvailablePolicies != null)
                {
                    if (AvailablePolicies.Any())
                    {
                        // Pre-checks every offered policy; when none are offered, select-all is
                        // turned off instead.
                        AvailablePolicies.ToList().ForEach(x => x.IsHeaderSelected = true);
                    }
                    else
                    {
                        AvailablePolicies.IsSelectAll = false;
                    }
                }
            }
        }

        #endregion

        #region Variables

        private bool _hasNextAssignment;
        private CrewPlanningPreviewViewModel _selectedCrewPlan;
        private List<Lookup> _templateList;
        private Lookup _selectedTemplate;
        private CrewSummaryHeaderWrapper _summaryHeaderData;
        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityData;
        /// <summary>
        /// Created by the initialise methods and linked to each other for drag and drop; Cleanup
        /// releases them.
        /// </summary>
        private PolicyCollectionViewModel _availablePolicies;
        private PolicyCollectionViewModel _assignedPolicies;
        private DateTime? _dueDate;
        private List<Lookup> _sfcTypeList;
        private Lookup _selectedSFCType;
        private bool _isVesselDefault;
        private bool _isSaveButtonVisible;

        private RelayCommand _saveCommand;
        private RelayCommand _saveAndEmailCommand;
        private RelayCommand _addAvailablePoliciesCommand;
        private RelayCommand _removeAssignedPoliciesCommand;

        #endregion

        public override void Cleanup()
        {
            // Unregistered first so that an email reply posted after teardown no longer starts a
            // save on this instance.
            Messenger.Default.Unregister<EntityChangedMessage<Data.PolicyAssignmentMessenger>>(this, SaveAndEmail);

            // Cached lists are emptied and dropped, and child view models are cleaned up before
            // their references are released.
            if (_crewPolicies != null)
            {
                _crewPolicies.Clear();
                _crewPolicies = null;
            }

            if (_policiesBasedOnTemplate != null)
            {
                _policiesBasedOnTemplate.Clear();
                _policiesBasedOnTemplate = null;
            }

            if (_defaultCrewPolicies != null)
            {
                _defaultCrewPolicies.Clear();
                _defaultCrewPolicies = null;
            }

            if (_assignedPolicies != null)
            {
                _assignedPolicies.Cleanup();
                _assignedPolicies = null;
            }

            if (_selectedCrewPlan != null)
            {
                _selectedCrewPlan.Cleanup();
                _selectedCrewPlan = null;
            }

            if (_templateList != null)
            {
                _templateList.Clear();
                _templateList = null;
            }

            if (_summaryHeaderData != null)
            {
                _summaryHeaderData.Cleanup();
                _summaryHeaderData = null;
            }

            if (_crewAvailabilityData != null)
            {
                _crewAvailabilityData.Cleanup();
                _crewAvailabilityData = null;
            }

            if (_availablePolicies != null)
            {
                _availablePolicies.Cleanup();
                _availablePolicies = null;
            }

            if (_crewAssignedPolicies != null)
            {
                _crewAssignedPolicies.Clear();
                _crewAssignedPolicies = null;
            }

            if (_sfcTypeList != null)
            {
                _sfcTypeList.Clear();
                _sfcTypeList = null;
            }

            if (_policiesBasedOnVesselId != null)
            {
                _policiesBasedOnVesselId.Clear();
                _policiesBasedOnVesselId = null;
            }

            _previousSelectedTemplate = null;
            _emailObject = null;
            _globalSettings = null;
            // The command fields are cleared so the next access, if any, creates new commands
            // bound to the current state.
            _saveCommand = null;
            _saveAndEmailCommand = null;
            _addAvailablePoliciesCommand = null;
            _removeAssignedPoliciesCommand = null;
            _selectedTemplate = null;
            _selectedSFCType = null;
            _previousSelectedSFCType = null;
            base.Cleanup();
        }
    }
}
