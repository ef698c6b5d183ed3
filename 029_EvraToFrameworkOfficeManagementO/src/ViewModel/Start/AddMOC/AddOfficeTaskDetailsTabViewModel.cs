/*
 * Backs the details tab used to enter one office management-of-change task breakdown: description,
 * estimated dates, role, crew names, comment, checklist and attachments. Refresh takes the
 * parent's TaskDetailsData, stores its identifiers, derives the next sequence number and starts
 * loading the role list in the background. Each edit goes through MarkDirty, which flags the tab
 * and calls the ExternalChanges callback; checklist and attachment changes reach the same
 * callback. CopyTask and GetCheckList turn the current entries into new objects for the parent,
 * after which ClearDetails resets the form for the next task. Cleanup unhooks the event handlers
 * and releases the child collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OfficeManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddOfficeTaskDetailsTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        /// <summary>
        /// Callback assigned by the owning view; RaiseExternalChanges invokes it for every field
        /// edit and for checklist and attachment changes, and does nothing while it is unassigned.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// These come from the TaskDetailsData passed to Refresh and stay unchanged when Refresh
        /// receives null.
        /// </summary>
        private string _modId;
        private string _vesselId;
        /// <summary>
        /// Count of tasks already under the parent; the sequence number and the copied task's order
        /// are both this value plus one.
        /// </summary>
        private int _childCount;
        private bool _isFromAddEditMOC;
        /// <summary>
        /// While true, every rule added in CreateValidations returns an empty string, so
        /// ClearDetails can set the fields to null without blank-field errors.
        /// </summary>
        private bool _continue;

        private CommonOfficeMOCCheckListEditableCollection _checkList;
        public CommonOfficeMOCCheckListEditableCollection CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        private DocumentDetailCollectionViewModel _attachments;
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        private bool _isForenameSurnameVisible;
        public bool IsForenameSurnameVisible
        {
            get { return _isForenameSurnameVisible; }
            set { Set(() => IsForenameSurnameVisible, ref _isForenameSurnameVisible, value); }
        }

        private List<Lookup> _roleList;
        public List<Lookup> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }

        private Lookup _selectedRole = null;
        public Lookup SelectedRole
        {
            get
            {
                return _selectedRole;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // role again neither marks the tab dirty nor notifies the owner.
                if (Set(() => SelectedRole, ref _selectedRole, value))
                    MarkDirty();
            }
        }

        private string _sequenceNumber;
        public string SequenceNumber
        {
            get { return _sequenceNumber; }
            set { Set(() => SequenceNumber, ref _sequenceNumber, value); }
        }

        private string _taskDescription;
        public string TaskDescription
        {
            get { return _taskDescription; }
            set
            {
                if (Set(() => TaskDescription, ref _taskDescription, value))
                    MarkDirty();
            }
        }

        private DateTime? _estimateStartDate;
        public DateTime? EstimateStartDate
        {
            get { return _estimateStartDate; }
            set
            {
                if (Set(() => EstimateStartDate, ref _estimateStartDate, value))
                {
                    // Both dates are written back together, so the parent's data always holds the
                    // pair currently shown, even when only one was edited.
                    if (Parameter != null)
                    {
                        Parameter.TaskStartDate = EstimateStartDate;
                        Parameter.TaskEndDate = EstimateEndDate;
                    }

                    MarkDirty();
                }
            }
        }

        private DateTime? _estimateEndDate;
        public DateTime? EstimateEndDate
        {
            get { return _estimateEndDate; }
            set
            {
                if (Set(() => EstimateEndDate, ref _estimateEndDate, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.TaskStartDate = EstimateStartDate;
                        Parameter.TaskEndDate = EstimateEndDate;
                    }

                    MarkDirty();
                }
            }
        }

        private string _selectedCrewId;
        public string SelectedCrewId
        {
            get { return _selectedCrewId; }
            set
            {
                if (Set(() => SelectedCrewId, ref _selectedCrewId, value))
                    MarkDirty();
            }
        }

        private string _tempCrewId;
        public string TempCrewId
        {
            get { return _tempCrewId; }
            set
            {
                if (Set(() => TempCrewId, ref _tempCrewId, value))
                    MarkDirty();
            }
        }

        private string _forename;
        public string Forename
        {
            get { return _forename; }
            set
            {
                if (Set(() => Forename, ref _forename, value))
                    MarkDirty();
            }
        }

        private string _surname;
        public string Surname
        {
            get { return _surname; }
            set
            {
                if (Set(() => Surname, ref _surname, value))
                    MarkDirty();
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private string _taskBreakDownComment;
        public string TaskBreakDownComment
        {
            get { return _taskBreakDownComment; }
            set
            {
                if (Set(() => TaskBreakDownComment, ref _taskBreakDownComment, value))
                    MarkDirty();
            }
        }

        /// <summary>
        /// Initialise must run before CreateValidations so the checklist and attachments already
        /// exist when the rules are registered.
        /// </summary>
        public AddOfficeTaskDetailsTabViewModel(INavigationContext context)
            : base(context, "DETAILS", isMandatory: true)
        {
            Initialise();
            CreateValidations();
        }
        /// <summary>
        /// Parameterless constructor for the designer; outside design mode it leaves every field
        /// unset.
        /// </summary>
        public AddOfficeTaskDetailsTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false)
        {
            if (IsInDesignMode)
            {
                Attachments = new DocumentDetailCollectionViewModel();
                CheckList = new CommonOfficeMOCCheckListEditableCollection();
                // Backing fields are written directly and change notifications raised by hand,
                // which bypasses MarkDirty and leaves the design-time instance clean.
                _estimateEndDate = DateTime.Now.AddMonths(1);
                _estimateStartDate = DateTime.Now;
                _forename = "Jane";
                _surname = "Doe";

                RaisePropertyChanged(() => EstimateEndDate);
                RaisePropertyChanged(() => EstimateStartDate);
                RaisePropertyChanged(() => Forename);
                RaisePropertyChanged(() => Surname);
            }
        }

        /// <summary>
        /// ExtractParameters must come first because SetTaskSequenceNumber reads the child count it
        /// stores. The role list load is not awaited, so Refresh returns before RoleList is filled.
        /// </summary>
        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
            SetTaskSequenceNumber();

            _ = GetOfficeRoleList();
        }

        public override bool Validate()
        {
            // The base result is also kept in IsTabValid so the tab's validity can be read without
            // validating again.
            IsTabValid = base.Validate();

            return IsTabValid;
        }

        public override void Initialise()
        {
            // Clears the flag so validation is active again after initialisation.
            _continue = false;
            InitialiseAttachments();
            // The checklist receives RaiseExternalChanges as its callback, so checklist edits
            // reach the owner through the same ExternalChanges path as field edits.
            CheckList = new CommonOfficeMOCCheckListEditableCollection(NavigationContext)
            {
                ExternalChanges = RaiseExternalChanges
            };
        }

        private void InitialiseAttachments()
        {
            // Parameters are built with a null source id because no task id exists yet;
            // SetSourceId fills it in later.
            Attachments = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(null));
            Attachments.Refresh();
            // Property value changes of the attachments are forwarded only after a refresh
            // completes, through OnRefreshComplete; collection changes are forwarded straight
            // away.
            Attachments.OnRefreshComplete += OnRefreshComplete;
            Attachments.OnDocumentCollectionChanged += RaiseExternalChanges;
        }

        private void OnRefreshComplete()
        {
            if (_attachments != null)
            {
                _attachments.OnPropertyValuesChanged += RaiseExternalChanges;
            }
        }

        /// <summary>
        /// Sets the task id on the existing attachment parameters; it does nothing when there are
        /// no attachments or parameters.
        /// </summary>
        public void SetSourceId(string mtdId)
        {
            if (_attachments != null && _attachments.Parameters != null)
            {
                _attachments.Parameters.SourceId = mtdId;
            }
        }

        /// <summary>
        /// Uploads under the vessel id stored by ExtractParameters, so Refresh must have run with a
        /// parameter first. A cancelled upload is swallowed, while any other exception reaches the
        /// caller.
        /// </summary>
        public async Task UploadAttachments(string mtdId)
        {
            try
            {
                await _attachments.UploadAttachments(_vesselId, mtdId, DocumentCategory.OfficeMOCTaskBreakdown, null);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Assigns backing fields directly, so VesselName raises no change notification here and
        /// the tab is not marked dirty.
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
                _childCount = parameter.ChildCount;
                _isFromAddEditMOC = parameter.IsFromAddEditMOC;
            }
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// The tab counts as changed when its own fields changed, when the checklist collection
        /// itself changed, or when any checklist item is dirty; for example, one edited checklist
        /// entry alone makes this true.
        /// </summary>
        public bool IsTabDirty()
        {
            return IsDirty || (_checkList != null && (_checkList.IsDirty || _checkList.Any(check => check.IsDirty)));
        }

        /// <summary>
        /// Builds a task from the current entries for the parent's list. With a child count of 3,
        /// TaskOrderSequence is 4, matching the sequence number shown. A whitespace-only comment is
        /// stored as null, and AttachmentCount counts non-deleted attachments only, so three
        /// attachments with one deleted give 2. Role identifier and description come from
        /// SelectedRole and are null when no role is chosen.
        /// </summary>
        public OfficeMOCTaskBreakDownDetailViewModel CopyTask()
        {
            var newTask = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail
            {
                TaskOrderSequence = _childCount + 1,
                TaskDescription = TaskDescription,
                TaskSequenceNumber = _sequenceNumber,
                StartDateTime = _estimateStartDate,
                EstCompletionDateTime = _estimateEndDate,
                CrewForeName = null,
                CrewLastName = null,
                Forename = Forename,
                Surname = Surname,
                CompanyName = null,
                ThirdPartyRankDescription = null,
                CrewId = SelectedCrewId,
                TempCrewId = TempCrewId,
                StaffType = "Office",
                StaffTypeId = EnumsHelper.GetKeyValue(MOCStaffType.Office),
                Rank = SelectedRole?.Description,
                RankId = null,
                VrtId = SelectedRole?.Identifier,
                VrtDescription = SelectedRole?.Description,
                Comment = !string.IsNullOrWhiteSpace(TaskBreakDownComment) ? TaskBreakDownComment : null,
                ModId = _modId,
                AttachmentCount = _attachments != null ? _attachments.Count(attachment => !attachment.IsDeleted) : 0
            }, NavigationContext.ParentNavigationContext);
            // The copy is built under the parent navigation context with a null source id, so it
            // is not tied to this tab's attachment collection.
            newTask.Attachments = CopyAttachments(Attachments, null);
            newTask.VesId = _vesselId;
            newTask.SelectedRole = SelectedRole;
            return newTask;
        }

        /// <summary>
        /// Stamps the stored vessel id on every current checklist item, then returns a new
        /// collection with a new view model over each item's Entity. Returns null, not an empty
        /// collection, when there is no checklist or it has no items.
        /// </summary>
        public CommonOfficeMOCCheckListEditableCollection GetCheckList()
        {
            if (_checkList != null && _checkList.Any())
            {
                _checkList.ToList().ForEach(permit => permit.VesId = _vesselId);

                var checkList = new CommonOfficeMOCCheckListEditableCollection(NavigationContext);

                checkList.AddRange(_checkList.Select(x => new OfficeMocTaskDocumentChecklistViewModel(x.Entity, NavigationContext)));

                return checkList;
            }

            return null;
        }

        /// <summary>
        /// Copies each attachment field by field into a new DocumentDetail and view model under the
        /// parent navigation context, keeping deleted entries with their IsDeleted flag. A null or
        /// empty source still yields an empty collection with fresh parameters, so the copied task
        /// never has null attachments.
        /// </summary>
        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string mtdId)
        {
            if (attachments != null && attachments.Any())
            {
                var newAttachments = new DocumentDetailCollectionViewModel(NavigationContext.ParentNavigationContext, GetAttachmentParameters(mtdId))
                {
                    AttachmentCount = attachments.AttachmentCount
                };
                foreach (var attachment in attachments)
                {
                    var newAttachmentDetail = new DocumentDetail
                    {
                        CanRequestDocument = attachment.CanRequestDocument,
                        CategoryName = attachment.CategoryName,
                        CloudDocumentStatus = attachment.CloudDocumentStatus,
                        CloudFileName = attachment.CloudFileName,
                        CreatedOn = attachment.CreatedOn,
                        DatId = attachment.DatId,
                        DctId = attachment.DctId,
                        Description = attachment.Description,
                        DocumentType = attachment.DocumentType,
                        EttId = attachment.EttId,
                        FilePath = attachment.FilePath,
                        IsDeleted = attachment.IsDeleted,
                        IsNewDocument = attachment.IsNewDocument,
                        Originator = attachment.Originator,
                        ReplicateToVessel = attachment.ReplicateToVessel,
                        RequiredToSync = attachment.RequiredToSync,
                        SourceId = attachment.SourceId,
                        SsmId = attachment.SsmId,
                        ThbId = attachment.ThbId,
                        Title = attachment.Title,
                        UniqueIdentifier = attachment.UniqueIdentifier,
                        VesId = attachment.VesId,
                        WebAddress = attachment.WebAddress
                    };
                    var newAttachment = new DocumentDetailViewModel(NavigationContext.ParentNavigationContext, attachments.Parameters, attachment.FilePath, ID)
                    {
                        Entity = newAttachmentDetail,
                        Group = attachment.Group,
                        Index = attachment.Index,
                        IsCategoryMandatory = attachment.IsCategoryMandatory,
                        IsDocumentUploaded = attachment.IsDocumentUploaded,
                        IsOpen = attachment.IsOpen,
                        IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                        SelectedCategory = attachment.SelectedCategory,
                        UploadState = attachment.UploadState
                    };
                    newAttachments.Add(newAttachment);
                }
                return newAttachments;
            }
            return new DocumentDetailCollectionViewModel(NavigationContext.ParentNavigationContext, GetAttachmentParameters(mtdId));
        }

        /// <summary>
        /// Every call creates a new parameters object, so the attachment collections here never
        /// share one; mtdId becomes the source id and may be null.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string mtdId)
        {
            return new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.OfficeMOC,
                Category = DocumentCategory.OfficeMOCTaskBreakdown,
                SourceId = mtdId,
                IsLinkButtonVisible = false,
                EtxId = "GLAS00000141"
            };
        }

        private bool CanAdd()
        {
            return IsDirty;
        }

        /// <summary>
        /// Opens the task confirmation dialog, passing this tab's ID as the parent id.
        /// </summary>
        private void Add()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateAddOfficeTaskConfirmationDialogView(NavigationContext, GetDialogParameters());
        }

        private Dictionary<string, object> GetDialogParameters()
        {
            return new Dictionary<string, object>()
            {
                {"ParentId", ID }
            };
        }

        #region Sequence Number
        /// <summary>
        /// Derives the number from the child count: 0 existing tasks give "1", 4 give "5". The
        /// backing field is written directly, so the change is raised without marking the tab
        /// dirty.
        /// </summary>
        private void SetTaskSequenceNumber()
        {
            _sequenceNumber = Convert.ToString(_childCount + 1);
            RaisePropertyChanged(() => SequenceNumber);
        }

        /// <summary>
        /// Only raises the stored count; the displayed number changes at the next
        /// SetTaskSequenceNumber, which ClearDetails calls.
        /// </summary>
        public void IncreaseChildNo()
        {
            _childCount++;
        }
        #endregion


        /// <summary>
        /// Removes each named rule when present; since CreateValidations skips keys that already
        /// exist, rules must be removed this way before they can be registered again.
        /// </summary>
        private void ClearValidations()
        {
            if (ValidationRules != null)
            {
                if (ValidationRules.ContainsKey(nameof(SequenceNumber)))
                {
                    ValidationRules.Remove(nameof(SequenceNumber));
                }

                if (ValidationRules.ContainsKey(nameof(TaskDescription)))
                {
                    ValidationRules.Remove(nameof(TaskDescription));
                }

                if (ValidationRules.ContainsKey(nameof(EstimateEndDate)))
                {
                    ValidationRules.Remove(nameof(EstimateEndDate));
                }

                if (ValidationRules.ContainsKey("SelectedRankId"))
                {
                    ValidationRules.Remove("SelectedRankId");
                }

                if (ValidationRules.ContainsKey(nameof(EstimateStartDate)))
                {
                    ValidationRules.Remove(nameof(EstimateStartDate));
                }

                if (ValidationRules.ContainsKey(nameof(Forename)))
                {
                    ValidationRules.Remove(nameof(Forename));
                }

                if (ValidationRules.ContainsKey(nameof(Surname)))
                {
                    ValidationRules.Remove(nameof(Surname));
                }

                if (ValidationRules.ContainsKey(nameof(SelectedRole)))
                {
                    ValidationRules.Remove(nameof(SelectedRole));
                }
            }
        }

        private void ResetLists()
        {
            _attachments?.Reset();
            _checkList?.Reset();
        }

        /// <summary>
        /// _continue is raised for the duration so the rules stay silent while each field is
        /// nulled, then lowered so the empty form validates normally again. The sequence number is
        /// recomputed from the current child count, so calling IncreaseChildNo beforehand moves it
        /// to the next task. Each setter that changes a value still goes through MarkDirty, so
        /// clearing a filled form marks it dirty.
        /// </summary>
        public void ClearDetails(bool createNewTask)
        {
            _continue = createNewTask;
            ResetLists();
            TaskDescription = null;
            SetTaskSequenceNumber();
            EstimateStartDate = null;
            EstimateEndDate = null;
            SelectedCrewId = null;
            TempCrewId = null;
            SelectedRole = null;
            TaskBreakDownComment = null;
            Forename = null;
            Surname = null;
            _continue = false;
        }

        /// <summary>
        /// A selection copies the crew ids and names from the entity; a null selection or a
        /// selection without an entity clears all four, each setter marking the tab dirty when the
        /// value changes.
        /// </summary>
        private void OnSelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                SelectedCrewId = selectedCrew.Entity.CrewId;
                TempCrewId = selectedCrew.Entity.CrewTempId;
                Forename = selectedCrew.Entity.FirstName;
                Surname = selectedCrew.Entity.LastName;
            }
            else
            {
                SelectedCrewId = null;
                TempCrewId = null;
                Forename = null;
                Surname = null;
            }
        }

        /// <summary>
        /// The busy indicator is added before the request and removed in finally, so it is balanced
        /// on success, cancellation or failure. Cancellation is swallowed; since Refresh discards
        /// the task, other exceptions are not observed there.
        /// </summary>
        private async Task GetOfficeRoleList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                RoleList = await VMService.DataService.OfficeMOCServiceCoreAPI.GetVesselResponsibilityTypeForOfficeMOC(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The dirty flag is set before the owner is notified, so a handler reading IsTabDirty
        /// already sees the change.
        /// </summary>
        private void MarkDirty()
        {
            AddIsDirty();
            RaiseExternalChanges();
        }

        /// <summary>
        /// Each rule is registered only when its key is missing, so repeated calls add no
        /// duplicates. A rule returns an empty string for a valid value and a message otherwise,
        /// and every rule returns empty while _continue is true.
        /// </summary>
        private void CreateValidations()
        {
            if (ValidationRules != null)
            {
                // Sequence Number
                if (!ValidationRules.ContainsKey(nameof(SequenceNumber)))
                {
                    AddPropertyValidation(() => SequenceNumber, () => !_continue && string.IsNullOrWhiteSpace(SequenceNumber) ? "Sequence number cannot be blank." : string.Empty);
                }

                // Task Description
                if (!ValidationRules.ContainsKey(nameof(TaskDescription)))
                {
                    AddPropertyValidation(() => TaskDescription, () => !_continue && string.IsNullOrWhiteSpace(TaskDescription) ? "Description cannot be blank." : string.Empty);
                }

                // Estimate End Date
                if (!ValidationRules.ContainsKey(nameof(EstimateEndDate)))
                {
                    AddPropertyValidation(() => EstimateEndDate, () => ValidateEndDate());
                }

                //EstimateStartDate
                if (!ValidationRules.ContainsKey(nameof(EstimateStartDate)))
                {
                    AddPropertyValidation(() => EstimateStartDate, () => !_continue && !EstimateStartDate.HasValue ? "Est. start Date cannot be blank." : string.Empty);
                }

                // Forname
                if (!ValidationRules.ContainsKey(nameof(Forename)))
                {
                    AddPropertyValidation(() => Forename, () => !_continue && string.IsNullOrWhiteSpace(Forename) ? "Forename cannot be blank." : string.Empty);
                }

                // Surname
                if (!ValidationRules.ContainsKey(nameof(Surname)))
                {
                    AddPropertyValidation(() => Surname, () => !_continue && string.IsNullOrWhiteSpace(Surname) ? "Surname cannot be blank." : string.Empty);
                }

                //Role
                if (!ValidationRules.ContainsKey(nameof(SelectedRole)))
                {
                    AddPropertyValidation(() => SelectedRole, () => !_continue && _selectedRole == null ? "Role cannot be blank." : string.Empty);
                }
            }
        }

        /// <summary>
        /// Checks for a blank end date first, then ordering: a start on day 10 and an end on day 9
        /// return the ordering message, while the same day for both passes. With no start date only
        /// the blank check applies.
        /// </summary>
        private string ValidateEndDate()
        {
            if (!_continue)
            {
                if (!EstimateEndDate.HasValue)
                {
                    return "Est. end date cannot be blank.";
                }
                else if (EstimateEndDate.HasValue && EstimateStartDate.HasValue && EstimateEndDate.Value < EstimateStartDate.Value)
                {
                    return "Estimated end date cannot be less than estimated start date.";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Handlers are detached before the attachments are cleaned up and nulled so their events
        /// no longer reach this instance; base.Cleanup runs last, after the child collections are
        /// released.
        /// </summary>
        public override void Cleanup()
        {
            if (_roleList != null)
            {
                _roleList.Clear();
                _roleList = null;
            }

            if (_selectedRole != null)
            {
                _selectedRole = null;
            }

            if (_attachments != null)
            {
                Attachments.OnRefreshComplete -= OnRefreshComplete;
                Attachments.OnDocumentCollectionChanged -= RaiseExternalChanges;
                Attachments.OnPropertyValuesChanged -= RaiseExternalChanges;
                _attachments.Cleanup();
                _attachments = null;
            }

            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            base.Cleanup();
        }
    }
}
