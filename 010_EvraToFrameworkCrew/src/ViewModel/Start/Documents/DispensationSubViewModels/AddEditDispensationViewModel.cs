/*
 * Backs an expandable form for adding, viewing or editing one crew dispensation (waiver) record.
 * On construction it registers for attachment messages and starts a data load. The load fetches
 * the current user, then the record (or builds a new pending one), then waiver types and statuses
 * in parallel, and finally the user and document lookups. Selections made in the form (type,
 * status, document, requester, approver) are written back into the wrapped
 * CrewDispensationDetailViewModel by the On…Changed handlers. Saving goes through that wrapper:
 * its after-save action uploads the staged attachments under the new dispensation id, and its
 * SaveExecuted event broadcasts the record and collapses the form. Cleanup unregisters the
 * messenger and detaches the wrapper events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using CrewDocumentTypeLookup = EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup;
using UserLookupControlViewModel = EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.DispensationSubViewModels
{
    /// <summary>
    /// The Dispensation wrapper is the single source of truth for saved values, and the Selected…
    /// properties mirror it for binding. Its handlers must stay attached from load until Cleanup.
    /// </summary>
    public class AddEditDispensationViewModel : AddEditExpanderViewModel
    {

        #region Private Members

        /// <summary>
        /// Attachments staged through the attachment dialog. It stays null until the messenger
        /// delivers a non-empty collection, and it is reset to null when an empty collection
        /// arrives.
        /// </summary>
        private AttachmentEditableCollectionViewModel _attachmentCollection = null;
        /// <summary>
        /// The waiver type resolved while _isInitialLoad was true. IsNewDispensation compares it by
        /// reference with the current type to decide whether an existing record now counts as new.
        /// </summary>
        private CrewWaiverTypeDetails _selectedTypeOnLoad;
        /// <summary>
        /// The full waiver type list from the service. TypeList and WaiverProcessList are both
        /// derived from it.
        /// </summary>
        private List<CrewWaiverTypeDetails> _waiverTypeList;
        /// <summary>
        /// The id of the record being edited. Null or blank means a new record is created instead
        /// of one being loaded.
        /// </summary>
        private string _dispensationId;
        private string _crewId;
        /// <summary>
        /// The signed-in user, loaded first in GetData. It is used for the default requester, the
        /// approver rights check and the approval stamp.
        /// </summary>
        private User _user;
        private CrewDispensationDetail _defaultDispensation;
        /// <summary>
        /// True only through the constructor that takes a prefilled dispensation. It forces CanSave
        /// to true and marks the new record dirty.
        /// </summary>
        private bool _isDefaultDispensation;
        /// <summary>
        /// The unfiltered status rows from the service. SetStatusList filters them by the user's
        /// rights every time it rebuilds StatusList.
        /// </summary>
        private List<TableAttribute> _statusListInternal;
        /// <summary>
        /// The status the loaded record had before any edit. It stays visible in StatusList even
        /// when the user's rights would otherwise hide it.
        /// </summary>
        private string _dispensationStatusIdBeforeEdit;
        /// <summary>
        /// True only while GetData runs. It lets SetTypeList record the load-time type and stops
        /// SelectedStatus from stamping an approval date for a record that was already approved.
        /// </summary>
        private bool _isInitialLoad;
        private bool _isRiskAssessmentVisible;
        #endregion

        #region Properties

        /// <summary>
        /// Drives the risk assessment link. SetIsRiskAssessmentVisible sets it whenever the
        /// selected type changes.
        /// </summary>
        public bool IsRiskAssessmentVisible
        {
            get { return _isRiskAssessmentVisible; }
            set
            {
                Set(() => IsRiskAssessmentVisible, ref _isRiskAssessmentVisible, value);
            }
        }

        public bool IsAttachmentMissing
        {
            get
            {
                // A statutory type needs an attachment only when the record is new or its type was
                // changed. For example, an existing record whose statutory type is unchanged
                // returns false even with no staged attachments, but switching it to another
                // statutory type returns true until something is attached.
                return IsNewDispensation && SelectedType != null && SelectedType.IsStautory == true && (_attachmentCollection == null || _attachmentCollection.Count() <= 0);
            }
        }

        public string MandatoryAttachmentMessage
        {
            get
            {
                // Falls back to the word "Attachment" when no type is selected or the type has no
                // attachment description, so the message always reads "<something> must be
                // attached to this waiver."
                return $"{(SelectedType == null || string.IsNullOrWhiteSpace(SelectedType.AttachmentTypeDescription) ? "Attachment" : SelectedType.AttachmentTypeDescription)} must be attached to this waiver.";
            }
        }

        /// <summary>
        /// OnAttchmentAdded switches this label between "Add Attachment" and "Edit Attachment (n)".
        /// </summary>
        private string _addAttachmentContent = "Add Attachment";
        /// <summary>
        /// Gets or sets the attach document content.
        /// </summary>
        /// <value>The attach document content.</value>
        public string AddAttachmentContent
        {
            get { return _addAttachmentContent; }
            set
            {
                Set(() => AddAttachmentContent, ref _addAttachmentContent, value);
            }
        }

        public bool IsNewDispensation
        {
            // The comparison is by reference, so it relies on _selectedTypeOnLoad and
            // _selectedType both coming from the same _waiverTypeList instance.
            get { return string.IsNullOrWhiteSpace(_dispensationId) || _selectedTypeOnLoad != _selectedType; }
        }

        /// <summary>
        /// The wrapper being edited. GetDispensationById assigns it through the property and hooks
        /// its PropertyChanged and SaveExecuted events.
        /// </summary>
        private CrewDispensationDetailViewModel _dispensation;
        /// <summary>
        /// Gets or sets the dispensation.
        /// </summary>
        /// <value>
        /// The dispensation.
        /// </value>
        public CrewDispensationDetailViewModel Dispensation
        {
            get { return _dispensation; }
            set
            {
                Set(() => Dispensation, ref _dispensation, value);
            }
        }

        /// <summary>
        /// The waiver types that belong to WaiverSelectedProcess only, sorted by description.
        /// SetTypeList rebuilds it.
        /// </summary>
        private List<CrewWaiverTypeDetails> _typeList;
        /// <summary>
        /// Gets or sets the type list.
        /// </summary>
        /// <value>
        /// The type list.
        /// </value>
        public List<CrewWaiverTypeDetails> TypeList
        {
            get { return _typeList; }
            set
            {
                Set(() => TypeList, ref _typeList, value);
            }
        }


        /// <summary>
        /// One representative type per distinct WaiverProcess value, used as the first-level
        /// picker. Only its WaiverProcess value matters when filtering TypeList.
        /// </summary>
        private List<CrewWaiverTypeDetails> _waiverProcessList;
        /// <summary>
        /// Gets or sets the waiver process list.
        /// </summary>
        /// <value>
        /// The waiver process list.
        /// </value>
        public List<CrewWaiverTypeDetails> WaiverProcessList
        {
            get { return _waiverProcessList; }
            set
            {
                Set(() => WaiverProcessList, ref _waiverProcessList, value);
            }
        }

        private CrewWaiverTypeDetails _waiverSelectedProcess;
        /// <summary>
        /// Gets or sets the type selectedprocess.
        /// </summary>
        /// <value>
        /// The type selectedprocess.
        /// </value>
        public CrewWaiverTypeDetails WaiverSelectedProcess
        {
            get { return _waiverSelectedProcess; }
            set
            {
                // Refilters TypeList only when the process actually changed, because Set returns
                // false for an equal value.
                if (Set(() => WaiverSelectedProcess, ref _waiverSelectedProcess, value))
                {
                    SetTypeList(value);
                }
            }
        }

        /// <summary>
        /// Rebuilds TypeList for the chosen process and restores the record's type from it. If the
        /// record's TypeId is not in the new list, _selectedType becomes null.
        /// </summary>
        private void SetTypeList(CrewWaiverTypeDetails value)
        {
            if (TypeList != null)
            {
                // The old list is emptied before being replaced, so any binding still holding the
                // previous list sees no stale types.
                TypeList.Clear();
                TypeList = null;
            }
            if (value != null && _waiverTypeList != null && _waiverTypeList.Any())
            {
                // For example, with types A and C under process P1 and B under P2, choosing P1
                // gives [A, C] sorted by WaiverDescription.
                TypeList = _waiverTypeList.Where(x => x.WaiverProcess == value.WaiverProcess)?.OrderBy(x => x.WaiverDescription).ToList();
            }

            if (TypeList != null && TypeList.Any())
            {
                if (_dispensation != null && !string.IsNullOrWhiteSpace(_dispensation.TypeId))
                {
                    // Writes the backing field rather than the property, so OnSelectedTypeChanged
                    // does not write TypeId back into the record and the side effects below are
                    // raised by hand instead.
                    _selectedType = TypeList.FirstOrDefault(type => type.WaiverTypeId == _dispensation.TypeId);
                    // Only the load pass records the baseline. A later process change leaves the
                    // baseline alone, so IsNewDispensation can detect the change.
                    _selectedTypeOnLoad = _isInitialLoad ? _selectedType : _selectedTypeOnLoad;
                    RaisePropertyChanged(() => SelectedType);
                    SetIsRiskAssessmentVisible();
                    RaiseAttachmentChangedProperty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// MandatoryAttachmentMessage is refreshed only when the warning is showing. The message is
        /// not read otherwise.
        /// </summary>
        private void RaiseAttachmentChangedProperty()
        {
            RaisePropertyChanged(() => IsAttachmentMissing);
            if (IsAttachmentMissing)
            {
                RaisePropertyChanged(() => MandatoryAttachmentMessage);
            }
        }

        /// <summary>
        /// It is set through the property by the view. SetTypeList writes the backing field
        /// directly instead.
        /// </summary>
        private CrewWaiverTypeDetails _selectedType;
        /// <summary>
        /// Gets or sets the selected type.
        /// </summary>
        /// <value>
        /// The selected type.
        /// </value>
        public CrewWaiverTypeDetails SelectedType
        {
            get { return _selectedType; }
            set
            {
                // Order matters: OnSelectedTypeChanged writes TypeId into the record first, so the
                // command and attachment checks below see the new type.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => IsNewDispensation);
                    RaiseAttachmentChangedProperty();
                }
            }
        }

        /// <summary>
        /// Replaced wholesale or cleared by SetStatusList. Bindings should expect both.
        /// </summary>
        private SpecialisedObservableCollection<TableAttribute> _statusList;
        /// <summary>
        /// Gets or sets the status list.
        /// </summary>
        /// <value>
        /// The status list.
        /// </value>
        public SpecialisedObservableCollection<TableAttribute> StatusList
        {
            get { return _statusList; }
            set
            {
                Set(() => StatusList, ref _statusList, value);
            }
        }

        private TableAttribute _selectedStatus;
        /// <summary>
        /// Gets or sets the selected status.
        /// </summary>
        /// <value>
        /// The selected status.
        /// </value>
        public TableAttribute SelectedStatus
        {
            get { return _selectedStatus; }
            set
            {
                // OnSelectedStatusChanged copies BitValue into Dispensation.StatusId before the
                // checks below, and they read that updated StatusId.
                if (Set(() => SelectedStatus, ref _selectedStatus, value))
                {
                    OnSelectedStatusChanged();
                    // IsApproved mirrors whether the status is Approved, and it is reset to false
                    // for any other status.
                    if (Dispensation != null && Dispensation.StatusId == EnumsHelper.GetKeyValue(DispensationStatus.Approved))
                    {
                        Dispensation.IsApproved = true;
                    }
                    else if (Dispensation != null)
                    {
                        Dispensation.IsApproved = false;
                    }
                    // The approval date and approver are stamped only once: when the user picks
                    // Approved outside the initial load and no ApprovedOn exists yet. The approver
                    // becomes the current user.
                    if (Dispensation != null && Dispensation.StatusId == EnumsHelper.GetKeyValue(DispensationStatus.Approved) && !Dispensation.ApprovedOn.HasValue && !_isInitialLoad)
                    {
                        Dispensation.ApprovedOn = DateTime.UtcNow;
                        SelectedApprover = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse()
                        {
                            UserId = _user.UserId,
                            UserName = _user.UserDisplayName
                        }, NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// User lookup limited to the Crew Duty and Crew departments. SelectedRequester is fed from
        /// its callback.
        /// </summary>
        private UserLookupControlViewModel _requestedByLookup;
        /// <summary>
        /// Gets the requested by lookup.
        /// </summary>
        /// <value>
        /// The requested by lookup.
        /// </value>
        public UserLookupControlViewModel RequestedByLookup
        {
            get { return _requestedByLookup; }
            set
            {
                Set(() => RequestedByLookup, ref _requestedByLookup, value);
            }
        }

        /// <summary>
        /// User lookup filtered by one fixed security role id. SelectedApprover is fed from its
        /// callback.
        /// </summary>
        private UserLookupControlViewModel _approverLookup;
        /// <summary>
        /// Gets the approver lookup.
        /// </summary>
        /// <value>
        /// The approver lookup.
        /// </value>
        public UserLookupControlViewModel ApproverLookup
        {
            get { return _approverLookup; }
            set
            {
                Set(() => ApproverLookup, ref _approverLookup, value);
            }
        }

        /// <summary>
        /// Document lookup restricted to waiver documents. It is seeded with the record's current
        /// DocumentId when one exists.
        /// </summary>
        private DocumentNameLookupControlViewModel _nameLookup;
        /// <summary>
        /// Gets the name lookup.
        /// </summary>
        /// <value>
        /// The name lookup.
        /// </value>
        public DocumentNameLookupControlViewModel NameLookup
        {
            get { return _nameLookup; }
            set
            {
                Set(() => NameLookup, ref _nameLookup, value);
            }
        }


        private BaseScrollItem<CrewDocumentTypeLookup> _selectedName;
        /// <summary>
        /// Gets or sets the name of the document.
        /// </summary>
        /// <value>
        /// The name of the document.
        /// </value>
        public BaseScrollItem<CrewDocumentTypeLookup> SelectedName
        {
            get { return _selectedName; }
            set
            {
                // OnSelectedNameChanged copies the chosen document's Identifier into
                // Dispensation.DocumentId.
                if (Set(() => SelectedName, ref _selectedName, value))
                {
                    OnSelectedNameChanged();
                }
            }
        }

        private BaseScrollItem<UserSearchResponse> _selectedRequester;
        /// <summary>
        /// Gets or sets the requester.
        /// </summary>
        /// <value>
        /// The requester.
        /// </value>
        public BaseScrollItem<UserSearchResponse> SelectedRequester
        {
            get { return _selectedRequester; }
            set
            {
                // OnSelectedRequesterChanged copies the chosen user's id into
                // Dispensation.RequestedBy.
                if (Set(() => SelectedRequester, ref _selectedRequester, value))
                {
                    OnSelectedRequesterChanged();
                }
            }
        }


        private BaseScrollItem<UserSearchResponse> _selectedApprover;
        /// <summary>
        /// Gets or sets the selected approver.
        /// </summary>
        /// <value>
        /// The selected approver.
        /// </value>
        public BaseScrollItem<UserSearchResponse> SelectedApprover
        {
            get { return _selectedApprover; }
            set
            {
                // OnSelectedApproverChanged writes ApprovedByIdentifier and then rebuilds the
                // status list.
                if (Set(() => SelectedApprover, ref _selectedApprover, value))
                {
                    OnSelectedApproverChanged();
                }
            }
        }

        /// <summary>
        /// Set by SetWaiverRestrictions for loaded Approved or Cancelled records when the user
        /// lacks the waiver admin right.
        /// </summary>
        private bool _disableApproverAndRequested;
        /// <summary>
        /// Gets or sets the value indicating whether [disable approver and requested].
        /// </summary>
        /// <value><c>true</c> if [disable approver and requested]; otherwise, <c>false</c>.</value>
        public bool DisableApproverAndRequested
        {
            get { return _disableApproverAndRequested; }
            set
            {
                Set(() => DisableApproverAndRequested, ref _disableApproverAndRequested, value);
            }
        }

        /// <summary>
        /// Set by SetWaiverRestrictions for loaded Approved or Rejected records when the user lacks
        /// both waiver rights and is not the record's approver.
        /// </summary>
        private bool _disableStatus;
        /// <summary>
        /// Gets or sets the value indicating whether [disable status].
        /// </summary>
        /// <value><c>true</c> if [disable status]; otherwise, <c>false</c>.</value>
        public bool DisableStatus
        {
            get { return _disableStatus; }
            set
            {
                Set(() => DisableStatus, ref _disableStatus, value);
            }
        }

        #endregion

        #region Commands 

        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. RaiseCommandChanges re-evaluates CanSave whenever the
                // record or the attachments change.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _showServiceCommand;
        /// <summary>
        /// Gets the show service command.
        /// </summary>
        /// <value>
        /// The show service command.
        /// </value>
        public RelayCommand ShowServiceCommand
        {
            get
            {
                // Opens the service record picker for this crew member. The choice comes back
                // through OnServiceLinked.
                return _showServiceCommand ?? (_showServiceCommand = new RelayCommand(ShowService));
            }
        }

        private RelayCommand _addAttachmentCommand;
        /// <summary>
        /// Gets the attach document command.
        /// </summary>
        /// <value>
        /// The attach document command.
        /// </value>
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                // It has no CanExecute predicate, so it is always enabled.
                return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment));
            }
        }

        private RelayCommand _navigateToRiskAssessmentDialogCommand;
        /// <summary>
        /// Gets the NavigateToRiskAssessmentDialogCommand command.
        /// </summary>
        /// <value>
        /// The NavigateToRiskAssessmentDialogCommand command.
        /// </value>
        public RelayCommand NavigateToRiskAssessmentDialogCommand
        {
            get
            {
                // NavigateToRiskAssessmentDialog does nothing when the selected type has no risk
                // assessment id.
                return _navigateToRiskAssessmentDialogCommand ?? (_navigateToRiskAssessmentDialogCommand = new RelayCommand(NavigateToRiskAssessmentDialog));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDispensationViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="crewId">crewId.</param>
        /// <param name="dispensationId">dispensationId.</param>
        /// <param name="isInViewMode">Whether the view is read only.</param>
        public AddEditDispensationViewModel(INavigationContext context, string crewId, string dispensationId, bool isInViewMode)
            : base(context, isInViewMode)
        {
            // Both ids must be in place before OnInitialised starts GetData, which reads them.
            _crewId = crewId;
            _dispensationId = dispensationId;
            // Registration happens before loading starts, so an attachment message sent early is
            // not lost.
            RegisterAttachmetnUploadMessenger(context);
            OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDispensationViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="crewId">crewId.</param>
        /// <param name="defaultDispensation">defaultDispensation.</param>
        public AddEditDispensationViewModel(INavigationContext context, string crewId, CrewDispensationDetail defaultDispensation)
            : base(context, false)
        {
            // Its DocumentId, DocumentName, ServiceId and vessel and sign-on data seed the new
            // record in SetDefaultDispensation. _dispensationId stays null, so no record is
            // fetched.
            _defaultDispensation = defaultDispensation;
            _crewId = crewId;
            _isDefaultDispensation = true;
            RegisterAttachmetnUploadMessenger(context);
            OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDispensationViewModel"/> class.
        /// </summary>
        public AddEditDispensationViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            // The parameterless constructor exists for the designer. It loads no data and
            // registers no messenger.
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Either the wrapped record or the navigation context being dirty enables Save.
        /// </summary>
        protected override bool CheckIsSaveObjectDirty()
        {
            return (_dispensation != null && _dispensation.IsDirty) || (NavigationContext != null && NavigationContext.IsDirty);
        }
       
        protected override void RaiseCommandChanges()
        {
            // It checks the backing fields, so it never creates a command just to raise
            // CanExecuteChanged.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if(_addAttachmentCommand != null)
            {
                _addAttachmentCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
        public override bool Validate()
        {
            // The record's own validation runs first. The base validation always runs too, because
            // it sits on the left of &&, so both sets of errors show together.
            bool valid = true;
            if (_dispensation != null)
            {
                valid = _dispensation.Validate();
            }
            return base.Validate() && valid;
        }

        private void RegisterAttachmetnUploadMessenger(INavigationContext context)
        {
            // The token combines the dispensation document category key with the navigation
            // context ID. Only attachment dialogs opened from this context reach OnAttchmentAdded.
            // Cleanup must unregister with the same token.
            Messenger.Default.Register<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + DocumentCategory.CrewDispensation.GetKeyValue() + context.ID, OnAttchmentAdded);
        }

        /// <summary>
        /// Creates the validations and starts loading the data.
        /// </summary>
        private void OnInitialised()
        {
            // Validations are registered before loading, so the first property changes already
            // produce messages.
            CreateValidations();
            // The load runs without being awaited. Its exceptions other than cancellation are not
            // observed here.
            var dataTask = GetData();
        }

        private void CreateValidations()
        {
            // Name is required only when the selected type has IsDocumentRequired set to true.
            // Type, requester and status are always required.
            AddPropertyValidation(() => SelectedType, () => SelectedType == null ? "Type cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedName, () => SelectedName == null && SelectedType != null && SelectedType.IsDocumentRequired.HasValue && SelectedType.IsDocumentRequired.Value? "Document name cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedRequester, () => SelectedRequester == null ? "Requested by cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedStatus, () => SelectedStatus == null ? "Status cannot be blank." : string.Empty);
        }

        private void ShowService()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, OnServiceLinked);
        }

        /// <summary>
        /// The callback may deliver any object, and only a CrewServiceHistory is acted on.
        /// </summary>
        private async void OnServiceLinked(dynamic recievedService)
        {
            if (recievedService is CrewServiceHistory)
            {
                var history = recievedService as CrewServiceHistory;
                if (history != null && _dispensation != null)
                {
                    _dispensation.ServiceId = history.CrewServiceId;
                    _dispensation.VesselName = history.VesselName;
                    _dispensation.SignOffDate = history.ServiceEndDate;
                    _dispensation.SignOnDate = history.ServiceStartDate;
                    // Expiry is one day after sign-off. For example, a service ending on the 10th
                    // gives an expiry on the 11th, and a null end date gives a null expiry.
                    _dispensation.ExpiryDate = history.ServiceEndDate?.AddDays(1);
                }
                // After linking a service, the approver is looked up for that vessel as of the
                // service start date.
                await SetSelectedApprover(history.VesselId, history.ServiceStartDate, GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Returns null without calling the service when the request is null or the record is
        /// already Approved, Cancelled or Closed, so a settled approver is never replaced.
        /// Cancellation also returns null.
        /// </summary>
        private async Task<VesselResponsibilityUserDetails> GetResponsibilityDetails(VesselResponsibilityUserDetailsRequest vesselResponsibilityUserDetailsRequest, CancellationToken token)
        {
            VesselResponsibilityUserDetails response = null;
            // It compares with GetCachedKey values, while other checks in this class use
            // EnumsHelper.GetKeyValue.
            bool isWaiverStatusApprovedClosedOrCancelled = (Dispensation != null && (Dispensation.StatusId == DispensationStatus.Approved.GetCachedKey() || Dispensation.StatusId == DispensationStatus.Cancelled.GetCachedKey() || Dispensation.StatusId == DispensationStatus.Closed.GetCachedKey()));

            if (vesselResponsibilityUserDetailsRequest != null && isWaiverStatusApprovedClosedOrCancelled == false)
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetUserDetailsByVesselResponsibility(vesselResponsibilityUserDetailsRequest, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return response;
        }

        #region Save

        private bool CanSave()
        {
            // A prefilled default record can be saved straight away. Otherwise something must be
            // dirty.
            return _isDefaultDispensation || CheckIsSaveObjectDirty();
        }

        private void Save()
        {
            // Save does nothing when validation fails. The validation messages are the only
            // feedback.
            if (Validate())
            {
                // The save runs without being awaited. Completion is reported through the record's
                // SaveExecuted event.
                var savedDetail = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // The attachment rule is checked before the busy indicator is shown, so a refusal only
            // raises a warning dialog.
            if (IsAttachmentMissing)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "An attachment is required for the selected waiver type to save the record.");
                return;
            }
                AddIsBusy();
            try
            {
                if (_dispensation != null)
                {
                    // Only one approver kind is persisted. An internal approver clears the
                    // external name, and an external approver clears the internal user id.
                    if (!_dispensation.IsExternalApprover)
                    {
                        _dispensation.GrantedByExternal = null;
                    }
                    else
                    {
                        _dispensation.ApprovedByIdentifier = null;
                    }
                    // The wrapper's save runs AfterSaveAction (UploadDocumentAsync) and raises
                    // SaveExecuted. Both are wired in GetDispensationById or
                    // SetDefaultDispensation.
                    await _dispensation.Save();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        /// <summary>
        /// Gets the data.
        /// </summary>
        private async Task GetData()
        {
            // The flag covers the whole sequence, including the SelectedStatus and SetTypeList
            // side effects triggered by the dropdown loads.
            _isInitialLoad = true;
            // The user comes first because SetDefaultDispensation and SetWaiverRestrictions read
            // _user.
            await GetCurrentUser();
            await GetDispensationById();
            // Dropdowns load after the record because GetTypesList and SetStatusList read its
            // TypeId and StatusId.
            await GetDropDowns();
            // Lookups are built after the record because the name lookup is seeded with its
            // DocumentId and SetLookups copies its names.
            InitialiseLookups();
            SetLookups();
            _isInitialLoad = false;
        }

        /// <summary>
        /// Fetches the record when an id is given. Otherwise, or when the fetch returns nothing or
        /// is cancelled, it builds a default record.
        /// </summary>
        private async Task GetDispensationById()
        {
            AddIsBusy();
            CancellationToken token = GetCurrentCancellationToken();
            CrewDispensationDetail result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_dispensationId))
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetDispensationDetailsById(_dispensationId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                // A loaded record gets the same after-save upload as a new one.
                Dispensation = new CrewDispensationDetailViewModel(result, NavigationContext, false);
                Dispensation.AfterSaveAction = UploadDocumentAsync;
                // The loaded status is kept so SetStatusList can still offer it when rights would
                // hide it.
                _dispensationStatusIdBeforeEdit = Dispensation.StatusId;
                SetWaiverRestrictions();
                if (!string.IsNullOrWhiteSpace(Dispensation.GrantedByExternal))
                {
                    // A stored external grantor name switches the form to external approver mode.
                    Dispensation.IsExternalApprover = true;
                }
            }
            else
            {
                // SetDefaultDispensation assigns Dispensation before its first await, so the
                // subscriptions below always find a wrapper.
                SetDefaultDispensation(token);
            }
            Dispensation.PropertyChanged += RaiseExternalChanges;
            Dispensation.SaveExecuted += SaveExecuted;
            // Called after all load-time writes, so the dirty check starts from the loaded or
            // defaulted values.
            Dispensation.SetStartMarkDirty();
        }

        private void SetWaiverRestrictions()
        {
            // isApprover is true when the current user is the record's stored approver.
            bool isApprover = !string.IsNullOrWhiteSpace(Dispensation.ApprovedByIdentifier) && _user != null && Dispensation.ApprovedByIdentifier == _user.UserId;
            DisableApproverAndRequested = (Dispensation != null && (Dispensation.StatusId == EnumsHelper.GetKeyValue(DispensationStatus.Approved) || Dispensation.StatusId == EnumsHelper.GetKeyValue(DispensationStatus.Cancelled)) && !CrewRoleRightsBasedAction.DocumentWaiverAdminControl);
            DisableStatus = (Dispensation != null && (Dispensation.StatusId == EnumsHelper.GetKeyValue(DispensationStatus.Approved) || Dispensation.StatusId == EnumsHelper.GetKeyValue(DispensationStatus.Rejected)) && (!CrewRoleRightsBasedAction.DocumentWaiverAdminControl && !CrewRoleRightsBasedAction.ApproveRejectCrewDispensationControl) && !isApprover);
        }

        /// <summary>
        /// Any property change on the record refreshes the external view, the selectable state and
        /// the command states.
        /// </summary>
        private void RaiseExternalChanges(object sender, PropertyChangedEventArgs e)
        {
            RaiseExternalChanges();
            UpdateCanUserSelect();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds a new Standard-type, Pending record requested by the current user, prefilled from
        /// _defaultDispensation when one was given.
        /// </summary>
        private async void SetDefaultDispensation(CancellationToken token)
        {
            CrewDispensationDetail dispensation = new CrewDispensationDetail()
            {
                TypeId = DispensationType.Standard.GetKeyValue(),
                RequestedBy = _user?.UserId,
                RequestedByDescription = _user?.UserDisplayName,
                CrewId = _crewId,
                StatusId = DispensationStatus.Pending.GetKeyValue(),
            };
            if (_defaultDispensation != null)
            {
                dispensation.DocumentId = _defaultDispensation.DocumentId;
                dispensation.DocumentName = _defaultDispensation.DocumentName;
                dispensation.ServiceId = _defaultDispensation.ServiceId;
            }

            Dispensation = new CrewDispensationDetailViewModel(NavigationContext, false);
            Dispensation.Entity = dispensation;
            Dispensation.SetRequestedDate(DateTime.UtcNow);
            Dispensation.SetDefaultLinkService(_defaultDispensation);
            Dispensation.AfterSaveAction = UploadDocumentAsync;
            if (_isDefaultDispensation)
            {
                // A prefilled default record is marked dirty so it counts as unsaved.
                Dispensation.AddIsDirty();
            }
            // Get the approver by
            if (_defaultDispensation != null && !string.IsNullOrWhiteSpace(_defaultDispensation.VesselIdInternal) && _defaultDispensation.SignOnDate.HasValue)
            {
                await SetSelectedApprover(_defaultDispensation.VesselIdInternal, _defaultDispensation.SignOnDate.Value, token);
            }
        }

        private async Task SetSelectedApprover(string vesselId, DateTime? serviceStartDate, CancellationToken token)
        {
            // Uses a fixed responsibility type id to ask for the user responsible for the vessel
            // as of the service start date.
            var fleetManagerDetails = await GetResponsibilityDetails(new VesselResponsibilityUserDetailsRequest() { VesselId = vesselId, ServiceStartDate = serviceStartDate, ResponsibleTypeId = "GLAS00000005" }, token);
            // Leaves any current approver unchanged when no responsible user comes back.
            if (fleetManagerDetails != null)
            {
                SelectedApprover = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse()
                {
                    UserId = fleetManagerDetails.UserId,
                    UserName = fleetManagerDetails.UserDisplayName
                }, NavigationContext);
            }
        }

        /// <summary>
        /// Runs after the record is saved, so model.Entity.DispensationId is available. Each staged
        /// attachment is re-linked from the crew id to that dispensation id and saved in turn.
        /// </summary>
        private async Task UploadDocumentAsync(CrewDispensationDetailViewModel model)
        {
            if (_attachmentCollection != null && _attachmentCollection.Any())
            {
                foreach (var attachment in _attachmentCollection)
                {
                    attachment.MatchedId = model.Entity.DispensationId;
                    attachment.AttachmentParam.ForeignKeyMatchedId = model.Entity.DispensationId;
                    // Saves run one after another, so one failing save stops the rest.
                    await attachment.Save();
                }
            }
        }

        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Handles the SaveExecuted event of the View control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs{T}" /> instance containing the event data.</param>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // Broadcasts the saved wrapper with no token, so any registered recipient of
            // CrewDispensationDetailViewModel receives it.
            Messenger.Default.Send(_dispensation);
            IsExpanded = false;
            RefreshExternalView();
        }

        private async Task GetDropDowns()
        {
            var token = GetCurrentCancellationToken();
            // Types and statuses load in parallel under one cancellation token. Each catches its
            // own cancellation.
            await Task.WhenAll(GetTypesList(token), GetStatusList(token));
        }

        private async Task GetTypesList(CancellationToken token)
        {
            // waiverTypeId is assigned but not read.
            var waiverTypeId = _dispensation != null ? _dispensation.TypeId : null;

            AddIsBusy();
            try
            {
                CrewWaiverTypeRequest request = new CrewWaiverTypeRequest()
                {
                    IsCancelled = null
                };
                // IsCancelled set to null applies no cancelled filter in the request.
                _waiverTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewWaiverTypes(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_waiverTypeList != null && _waiverTypeList.Any())
            {
                // Keeps the first type of each WaiverProcess group as its representative. For
                // example, types A(P1), B(P2), C(P1) give [A, B], ordered by process.
                WaiverProcessList = _waiverTypeList.GroupBy(x=>x.WaiverProcess).Select(g=>g.First()).OrderBy(x=>x.WaiverProcess).ToList();
                // A process is preselected only when the record's TypeId exists in the returned
                // list.
                if (_dispensation != null && !string.IsNullOrWhiteSpace(_dispensation.TypeId) && _waiverTypeList != null && _waiverTypeList.Any(type => type.WaiverTypeId == _dispensation.TypeId) && WaiverProcessList!=null && WaiverProcessList.Any())
                {
                    string selectedSource = _waiverTypeList.First(x => x.WaiverTypeId == _dispensation.TypeId)?.WaiverProcess;
                    // Setting WaiverSelectedProcess runs SetTypeList, which rebuilds TypeList and
                    // restores the record's type.
                    WaiverSelectedProcess = !string.IsNullOrWhiteSpace(selectedSource) && WaiverProcessList.Any(x => x.WaiverProcess == selectedSource) ? WaiverProcessList.FirstOrDefault(x => x.WaiverProcess == selectedSource): null;
                }
            }
        }

        public void NavigateToRiskAssessmentDialog()
        {
            // The dialog opens only when the selected type carries a risk assessment id.
            if (SelectedType != null && !string.IsNullOrWhiteSpace(SelectedType.GenericRiskAssessmentId))
            {
                VMService.ModuleNavigationService.Crew.NavigateViewGenericRiskAssessmentDialog(NavigationContext, SelectedType.GenericRiskAssessmentId);
            }
        }

        private void AddAttachment()
        {
            // The foreign key starts as the crew id. UploadDocumentAsync replaces it with the
            // dispensation id after save.
            AttachmentParameter attachmentParameter = new AttachmentParameter();
            var crewId = _dispensation?.CrewId;
            attachmentParameter.CrewId = crewId;
            attachmentParameter.ForeignKeyMatchedId = crewId;
            attachmentParameter.DsgId = SelectedType?.DsgId;
            attachmentParameter.DocumentCategoryType = DocumentCategory.CrewDispensation;
            // Statutory is passed as a flag only when IsStautory is exactly true.
            attachmentParameter.IsWaiverTypeStautory = SelectedType != null && SelectedType.IsStautory == true;
            if (_attachmentCollection == null)
            {
                // if normal attachment , first open file dialog and then open the dialog
                string[] fileNames = null;
                // The dialog is opened only if the callback has filled fileNames by the time
                // OpenFileDialog returns. Cancelling or choosing no files does nothing.
                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), new Action<bool?, FileDialogParameters>((b, result) =>
                {
                    if (b == true && result.FileNames != null && result.FileNames.Any())
                    {
                        fileNames = result.FileNames;
                    }
                }));
                if (fileNames != null && fileNames.Any())
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, fileNames, attachmentParameter.CrewId, null, attachmentParameter);
                }
            }
            else
            {
                // else directly navigate to add attachment dialog
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, null, attachmentParameter.CrewId, _attachmentCollection, attachmentParameter);
            }
        }

        /// <summary>
        /// Receives the collection from the attachment dialog through the messenger.
        /// </summary>
        private void OnAttchmentAdded(AttachmentEditableCollectionViewModel collection)
        {
            _attachmentCollection = collection;
            // An empty collection is treated as no attachments, so the next AddAttachment asks for
            // files again.
            if (collection != null && collection.Count == 0)
            {
                AddAttachmentContent = "Add Attachment";
                _attachmentCollection = null;
            }
            else
            {
                // For example, three staged files give "Edit Attachment (3)".
                AddAttachmentContent = $"Edit Attachment ({(_attachmentCollection != null ? _attachmentCollection.Count : 0)})";
            }
            RaiseCommandChanges();
            // Attachments affect IsAttachmentMissing and the save state, so both are refreshed.
            RaiseAttachmentChangedProperty();

        }
        private async Task GetStatusList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Statuses come from the shared table attributes for the dispensation status
                // table. Each BitValue is the numeric form of a StatusId.
                _statusListInternal = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(CrewMasterDataTables.CrewDispensationStatus.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            SetStatusList();

        }

        /// <summary>
        /// Rebuilds StatusList from the raw statuses, filtered by the user's rights, and keeps the
        /// selection where possible.
        /// </summary>
        private void SetStatusList()
        {
            // The current selection is cloned before the list is cleared, so its BitValue survives
            // the rebuild.
            var currentStatus = _selectedStatus != null ? _selectedStatus.GetClone() : null;
            if (StatusList == null)
            {
                StatusList = new SpecialisedObservableCollection<TableAttribute>();
            }
            else
            {
                StatusList.Clear();
            }
            // Status ids are numeric strings compared with BitValue. A non-numeric key would make
            // Convert.ToInt32 throw.
            int approvedStatusId = Convert.ToInt32(DispensationStatus.Approved.GetKeyValue());
            int rejectedStatusId = Convert.ToInt32(DispensationStatus.Rejected.GetKeyValue());

            var dispensationStatusIdBeforeEdit = !string.IsNullOrWhiteSpace(_dispensationStatusIdBeforeEdit) ? (int?)Convert.ToInt32(_dispensationStatusIdBeforeEdit) : null;
            bool hasAdminRights = CrewRoleRightsBasedAction.DocumentWaiverAdminControl;
            bool hasApproveRejectRights = CrewRoleRightsBasedAction.ApproveRejectCrewDispensationControl;
            // Approved and Rejected are offered only to users with admin or approve/reject rights,
            // or when that was the loaded status. For example, a loaded Pending record for a user
            // without rights hides both, while a loaded Approved record keeps Approved.
            var statusList = _statusListInternal?.Where(status => !(status.BitValue == approvedStatusId || status.BitValue == rejectedStatusId) || hasAdminRights || hasApproveRejectRights || (dispensationStatusIdBeforeEdit.HasValue && status.BitValue == dispensationStatusIdBeforeEdit.Value)).ToList();
            if (statusList != null && statusList.Any())
            {
                // When the filtered list is empty, StatusList stays as the empty collection made
                // above.
                StatusList = new SpecialisedObservableCollection<TableAttribute>(statusList);
            }
            // The previous selection is kept when it is still offered. Otherwise the record's own
            // StatusId is used.
            if (currentStatus != null && StatusList.Any(type => type.BitValue == currentStatus.BitValue))
            {
                SelectedStatus = StatusList.FirstOrDefault(type => type.BitValue == currentStatus.BitValue);
            }
            else if (_dispensation != null && !string.IsNullOrWhiteSpace(_dispensation.StatusId))
            {
                // Setting SelectedStatus writes StatusId back and may stamp an approval, so during
                // load _isInitialLoad keeps the stamp off.
                SelectedStatus = StatusList.FirstOrDefault(type => type.BitValue == Convert.ToInt32(_dispensation.StatusId));
            }
        }

        /// <summary>
        /// Seeds the lookup selections from the loaded or defaulted record.
        /// </summary>
        private void SetLookups()
        {
            SetDocumentName();
            SetRequestedByName();
            SetApproverName();
        }

        private void SetRequestedByName()
        {
            if (_dispensation != null && !string.IsNullOrWhiteSpace(_dispensation.RequestedBy) && !string.IsNullOrWhiteSpace(_dispensation.RequestedByDescription))
            {
                // Writes the backing field so OnSelectedRequesterChanged does not write the same
                // id back. Only the changed notification is raised.
                _selectedRequester = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse() { UserId = _dispensation.RequestedBy, UserName = _dispensation.RequestedByDescription }, NavigationContext);
                RaisePropertyChanged(() => SelectedRequester);
            }
        }
        private void SetApproverName()
        {
            if (_dispensation != null && !string.IsNullOrWhiteSpace(_dispensation.ApprovedByIdentifier) && !string.IsNullOrWhiteSpace(_dispensation.ApprovedBy))
            {
                // Writes the backing field, which skips OnSelectedApproverChanged and its status
                // list rebuild.
                _selectedApprover = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse() { UserId = _dispensation.ApprovedByIdentifier, UserName = _dispensation.ApprovedBy }, NavigationContext);
                RaisePropertyChanged(() => SelectedApprover);
            }
        }

        private void SetDocumentName()
        {
            if (_dispensation != null && !string.IsNullOrWhiteSpace(_dispensation.DocumentId) && !string.IsNullOrWhiteSpace(_dispensation.DocumentName))
            {
                // Writes the backing field, so DocumentId in the record is left as loaded.
                _selectedName = new BaseScrollItem<CrewDocumentTypeLookup>(new CrewDocumentTypeLookup() { CrewDocumentTypeId = _dispensation.DocumentId, Description = _dispensation.DocumentName }, NavigationContext);
                RaisePropertyChanged(() => SelectedName);
            }
        }

        private void InitialiseLookups()
        {
            InitialiseRequestedByLookup();
            InitialiseApproverLookup();
            InitialiseNameLookup();
        }

        private void InitialiseRequestedByLookup()
        {
            // Each lookup is built only once per instance, even if loading runs again.
            if (_requestedByLookup == null)
            {
                // The trailing true is passed straight to the lookup constructor.
                RequestedByLookup = new UserLookupControlViewModel(NavigationContext, GetUserDepartments(), null, OnRequestedByChanged, true);
            }
        }
        private void OnRequestedByChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            SelectedRequester = selectedUser != null ? selectedUser : null;
        }

        private void InitialiseApproverLookup()
        {
            if (_approverLookup == null)
            {
                List<Guid> securityRoleIds = new List<Guid>() { Guid.Parse("4DFC5BB3-0893-4846-86DB-EE28417D4A16") };
                // Departments are passed as null and the filter is the role id list, unlike the
                // requester lookup.
                ApproverLookup = new UserLookupControlViewModel(NavigationContext, (List<UserDepartmentViewModel>)null, (UserDepartmentViewModel)null, (List<UserSecurityRole>)null, OnApproverChanged, false, false, securityRoleIds);
            }
        }
        private void OnApproverChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            SelectedApprover = selectedUser != null ? selectedUser : null;
        }
        private List<UserDepartmentViewModel> GetUserDepartments()
        {
            return new List<UserDepartmentViewModel>()
            {
                new UserDepartmentViewModel(Departments.CrewDuty, NavigationContext),
                new UserDepartmentViewModel(Departments.Crew, NavigationContext)
            };
        }
        private void OnSelectedStatusChanged()
        {
            if (_dispensation != null)
            {
                // The status id is stored as BitValue converted to a string, or null when the
                // selection is cleared.
                _dispensation.StatusId = _selectedStatus != null ? Convert.ToString(_selectedStatus.BitValue) : null;
            }
        }

        private void OnSelectedTypeChanged()
        {
            if (_dispensation != null)
            {
                // Clearing the type clears TypeId, which the type validation then reports as
                // blank.
                _dispensation.TypeId = _selectedType != null ? _selectedType.WaiverTypeId : null;
            }
            SetIsRiskAssessmentVisible();
        }

        private void SetIsRiskAssessmentVisible()
        {
            IsRiskAssessmentVisible = SelectedType != null && !string.IsNullOrWhiteSpace(SelectedType.GenericRiskAssessmentId);
        }

        private void InitialiseNameLookup()
        {
            if (_nameLookup == null)
            {
                NameLookup = new DocumentNameLookupControlViewModel(NavigationContext, OnNameChanged);
                NameLookup.FetchOnlyWaiverDocs = true;
                NameLookup.DocumentIds = _dispensation != null && !string.IsNullOrWhiteSpace(_dispensation.DocumentId) ? new List<string>() { _dispensation.DocumentId } : null;
            }
        }

        private void OnNameChanged(BaseScrollItem<CrewDocumentTypeLookup> selectedName)
        {
        }

        private void OnSelectedNameChanged()
        {
            if (Dispensation != null)
            {
                // Stores the lookup entity's Identifier as the document id, or null when the
                // selection is cleared.
                Dispensation.DocumentId = _selectedName != null && _selectedName.Entity != null ? _selectedName.Entity.Identifier : null;
            }
        }

        private void OnSelectedRequesterChanged()
        {
            if (Dispensation != null)
            {
                // Only the id is written, and RequestedByDescription is left unchanged.
                Dispensation.RequestedBy = _selectedRequester != null && _selectedRequester.Entity != null ? _selectedRequester.Entity.UserId : null;
            }
        }
        private void OnSelectedApproverChanged()
        {
            if (Dispensation != null)
            {
                // Only the id is written. SetApproverName reads ApprovedBy for display and never
                // writes it.
                Dispensation.ApprovedByIdentifier = _selectedApprover != null && _selectedApprover.Entity != null ? _selectedApprover.Entity.UserId : null;
            }

            // Rebuilding keeps the chosen status when it is still offered.
            SetStatusList();
        }

        #endregion
        #region Clean up

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The token must match the one built at registration. NavigationContext.ID is read
            // here, so the context must still be set.
            Messenger.Default.Unregister<AttachmentEditableCollectionViewModel>(this, "DocumentAdd" + DocumentCategory.CrewDispensation.GetKeyValue() + NavigationContext.ID, OnAttchmentAdded);
            if (_selectedTypeOnLoad != null)
            {
                _selectedTypeOnLoad = null;
            }
            if (_attachmentCollection != null)
            {
                _attachmentCollection.Cleanup();
                _attachmentCollection = null;
            }
            if (_waiverTypeList != null)
            {
                _waiverTypeList.Clear();
                _waiverTypeList = null;
            }
            if (_dispensation != null)
            {
                // Handlers are detached before the wrapper's own Cleanup, so its final
                // notifications do not call back into this object.
                _dispensation.PropertyChanged -= RaiseExternalChanges;
                _dispensation.SaveExecuted -= SaveExecuted;
                _dispensation.Cleanup();
                _dispensation = null;
            }
            if (_typeList != null)
            {
                _typeList.Clear();
                _typeList = null;
            }

            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_requestedByLookup != null)
            {
                _requestedByLookup.Cleanup();
                _requestedByLookup = null;
            }

            if (_approverLookup != null)
            {
                _approverLookup.Cleanup();
                _approverLookup = null;
            }
            if (_nameLookup != null)
            {
                _nameLookup.Cleanup();
                _nameLookup = null;
            }
            if (_selectedName != null)
            {
                _selectedName.Cleanup();
                _selectedName = null;
            }
            if (_selectedRequester != null)
            {
                _selectedRequester.Cleanup();
                _selectedRequester = null;
            }
            if (_selectedApprover != null)
            {
                _selectedApprover.Cleanup();
                _selectedApprover = null;
            }
            if (_selectedStatus != null)
            {
                _selectedStatus = null;
            }

            if (_selectedType != null)
            {
                _selectedType = null;
            }

            if (_statusListInternal != null)
            {
                _statusListInternal.Clear();
                _statusListInternal = null;
            }

            _user = null;
            _defaultDispensation = null;
            // Commands are dropped so later access would create fresh ones bound to a cleaned-up
            // object.
            _saveCommand = null;
            _showServiceCommand = null;
            _addAttachmentCommand = null;
            _navigateToRiskAssessmentDialogCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
