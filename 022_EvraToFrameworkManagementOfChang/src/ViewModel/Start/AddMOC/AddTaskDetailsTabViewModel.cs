/*
 * Backs a tab for entering one management-of-change task: a description, a sequence number,
 * estimated dates, one responsible person (ship staff, office user or third party), a checklist
 * and attachments. Refresh reads the TaskDetailsData parameter, starts the staff-type lookup load,
 * derives the sequence number from the child count, builds the crew lookup and builds the
 * department and office-user lookups. Setters mark the tab dirty and raise ExternalChanges so a
 * host can react, and every validator is switched off while the _continue flag is true. CopyTask
 * turns the entered values into a new MOCTaskBreakDownDetailViewModel with copied attachments,
 * ClearDetails empties the form, and IncreaseChildNo advances the count that the next sequence
 * number uses. CheckDuplicateUserExists compares the chosen crew member or office user against the
 * ids given to the constructor.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddTaskDetailsTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        #region Properties

        /// <summary>
        /// Callback run by RaiseExternalChanges whenever a marked property, the checklist or the
        /// attachments change; when it is null, nothing is notified.
        /// </summary>
        public Action ExternalChanges;
        private string _modId;
        private string _vesselId;
        private string _parentId;
        /// <summary>
        /// Count of tasks already present; both the sequence number and TaskOrderSequence are
        /// derived as this value plus one.
        /// </summary>
        private int _childCount = 0;
        private bool _isFromAddEditMOC;
        /// <summary>
        /// While true, every validator returns an empty string; ClearDetails sets it around its
        /// clearing steps so that nulling required fields raises no errors.
        /// </summary>
        private bool _continue;
        /// <summary>
        /// Name of the selected office user; GetForename and GetSurname return these fields for
        /// office tasks instead of Forename and Surname.
        /// </summary>
        private string _officeUserForeName;
        private string _officeUserSurName;
        private string _roleId;
        private string _depId;
        /// <summary>
        /// Role, department and user ids copied into the task by CopyTask; they come from the
        /// office-user selection, and _depId can also come from a crew selection.
        /// </summary>
        private string _usrId;
        /// <summary>
        /// Ids of people already taking part; CheckDuplicateUserExists rejects a crew or office
        /// selection found here, and a null list disables the check.
        /// </summary>
        private List<string> _addedUserIds;
        private int _orderSequenceNo = 0;

        private CommonMOCCheckListEditableCollection _checkList;
        /// <summary>
        /// Created by Initialise with ExternalChanges wired, so edits to the checklist also notify
        /// the host.
        /// </summary>
        public CommonMOCCheckListEditableCollection CheckList
        {
            get => _checkList;
            set { Set(() => CheckList, ref _checkList, value); }
        }

        private List<MOCAttributeLookup> _typeList;
        /// <summary>
        /// Filled by GetChecklistTypes with the staff-type entries only; it stays null until that
        /// asynchronous load finishes.
        /// </summary>
        public List<MOCAttributeLookup> TypeList
        {
            get => _typeList;
            set { Set(() => TypeList, ref _typeList, value); }
        }

        private DocumentDetailCollectionViewModel _attachments;
        public DocumentDetailCollectionViewModel Attachments
        {
            get => _attachments;
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Ship staff is the default responsibility type, and Refresh sets it again through the
        /// field.
        /// </summary>
        private bool _isShipStaffChecked = true;
        public bool IsShipStaffChecked
        {
            get => _isShipStaffChecked;
            set
            {
                // The side effects run only when the value actually changes. Clearing of the other
                // types' values happens only on becoming true, and unchecking leaves that work to
                // the setter of the newly checked option.
                if (Set(() => IsShipStaffChecked, ref _isShipStaffChecked, value))
                {
                    MarkDirty();
                    if (IsShipStaffChecked)
                    {
                        ChangeForenameSurnameVisibility();
                    }
                }
            }
        }

        private bool _isOfficeChecked;
        public bool IsOfficeChecked
        {
            get => _isOfficeChecked;
            set
            {
                // Becoming office shows the name fields and clears the person, office-user,
                // third-party and crew values, so that CopyTask does not carry data from another
                // staff type.
                if (Set(() => IsOfficeChecked, ref _isOfficeChecked, value))
                {
                    MarkDirty();
                    if (IsOfficeChecked)
                    {
                        //used to set Name string
                        IsForenameSurnameVisible =  true;
                        Forename = null;
                        Surname = null;
                        _officeUserForeName = null;
                        _officeUserForeName = null;
                        _roleId = null;
                        UserName = null;
                        if (UserLookupData != null)
                        {
                            UserLookupData.SelectedItem = null;
                        }
                        CompanyName = null;
                        ThirdPartyPosition = null;
                        if (CrewLookup != null)
                        {
                            CrewLookup.SelectedItem = null;
                        }

                    }
                }
            }
        }

        private bool _isThirdPartyChecked;
        public bool IsThirdPartyChecked
        {
            get => _isThirdPartyChecked;
            set
            {
                // Becoming third party clears much the same values as the office branch; setting
                // SelectedDepartment to null goes through its setter, which also rebuilds
                // UserLookupData with no department preselected.
                if (Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value))
                {
                    MarkDirty();
                    if (IsThirdPartyChecked)
                    {
                        //used to set Name string
                        IsForenameSurnameVisible = true;
                        CompanyName = null;
                        ThirdPartyPosition = null;
                        if (UserLookupData != null && UserLookupData.SelectedItem != null)
                        {
                            UserLookupData.SelectedItem = null;
                        }
                        _officeUserForeName = null;
                        _officeUserForeName = null;
                        UserName = null;
                        if (SelectedDepartment != null)
                        {
                            SelectedDepartment = null;
                        }
                       
                        if (CrewLookup != null)
                        {
                            CrewLookup.SelectedItem = null;
                        }
                    }
                }
            }
        }

        private bool _isForenameSurnameVisible;
        /// <summary>
        /// True for office and third-party entry and false for ship staff, where the name comes
        /// from the crew lookup.
        /// </summary>
        public bool IsForenameSurnameVisible
        {
            get => _isForenameSurnameVisible;
            set { Set(() => IsForenameSurnameVisible, ref _isForenameSurnameVisible, value); }
        }

        private OnBoardCrewLookupControlViewModel _crewLookup;
        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get => _crewLookup;
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }

        private Lookup _selectedRole;
        public Lookup SelectedRole
        {
            get => _selectedRole;
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _sequenceNumber;
        /// <summary>
        /// Has no dirty marking because SetTaskSequenceNumber writes the field directly and only
        /// raises the notification.
        /// </summary>
        public string SequenceNumber
        {
            get => _sequenceNumber;
            set { Set(() => SequenceNumber, ref _sequenceNumber, value); }
        }

        private string _taskDescription;
        public string TaskDescription
        {
            get => _taskDescription;
            set
            {
                if (Set(() => TaskDescription, ref _taskDescription, value))
                {
                    MarkDirty();
                }
            }
        }

        private DateTime? _estimateStartDate;
        public DateTime? EstimateStartDate
        {
            get => _estimateStartDate;
            set
            {
                // Both dates are pushed into Parameter whenever either one changes, so Parameter
                // always holds the current pair. Before that it must not be null.
                if (Set(() => EstimateStartDate, ref _estimateStartDate, value))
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

        private DateTime? _estimateEndDate;
        public DateTime? EstimateEndDate
        {
            get => _estimateEndDate;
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
        /// <summary>
        /// Set from the crew lookup callback and copied into the task as CrewId.
        /// </summary>
        public string SelectedCrewId
        {
            get => _selectedCrewId;
            set
            {
                if (Set(() => SelectedCrewId, ref _selectedCrewId, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _tempCrewId;
        /// <summary>
        /// Comes from the crew's CrewTempId and is copied into the task unchanged.
        /// </summary>
        public string TempCrewId
        {
            get => _tempCrewId;
            set
            {
                if (Set(() => TempCrewId, ref _tempCrewId, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _selectedCrewRank;
        /// <summary>
        /// Rank short code of the chosen crew member; CopyTask uses it as Rank only for ship staff.
        /// </summary>
        public string SelectedCrewRank
        {
            get => _selectedCrewRank;
            set
            {
                if (Set(() => SelectedCrewRank, ref _selectedCrewRank, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _selectedRankId;
        /// <summary>
        /// Crew rank id, which is also the field ValidateSelectedRank checks to tell whether a crew
        /// member was chosen.
        /// </summary>
        public string SelectedRankId
        {
            get => _selectedRankId;
            set
            {
                if (Set(() => SelectedRankId, ref _selectedRankId, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _forename;
        public string Forename
        {
            get => _forename;
            set
            {
                if (Set(() => Forename, ref _forename, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _userName;
        /// <summary>
        /// user will select this text property from control, when user selects from control, forename and surname extracted from control
        /// </summary>
        public string UserName
        {
            get => _userName;
            set
            {
                if (Set(() => UserName, ref _userName, value))
                {
                    // Only for third party: the text is split on single spaces, the first token
                    // becomes Forename and the second becomes Surname. Example: "A B C" gives
                    // Forename "A" and Surname "B", and "C" is dropped. A single word sets only
                    // Forename and leaves Surname as it was, and "A  B" gives an empty Surname.
                    if (IsThirdPartyChecked && UserName != null)
                    {
                        var nameString = UserName.Split(' ');
                        Forename = nameString[0];
                        if (nameString.Length > 1)
                        {
                            Surname = nameString[1];
                        }
                    }
                    MarkDirty();
                }
            }
        }

        private string _surname;
        public string Surname
        {
            get => _surname;
            set
            {
                if (Set(() => Surname, ref _surname, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _companyName;
        public string CompanyName
        {
            get => _companyName;
            set
            {
                if (Set(() => CompanyName, ref _companyName, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _thirdPartyPosition;
        public string ThirdPartyPosition
        {
            get => _thirdPartyPosition;
            set
            {
                if (Set(() => ThirdPartyPosition, ref _thirdPartyPosition, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _vesselName;
        /// <summary>
        /// Display-only value; changing it does not mark the tab dirty.
        /// </summary>
        public string VesselName
        {
            get => _vesselName;
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        private string _taskBreakDownComment;
        public string TaskBreakDownComment
        {
            get => _taskBreakDownComment;
            set
            {
                if (Set(() => TaskBreakDownComment, ref _taskBreakDownComment, value))
                {
                    MarkDirty();
                }
            }
        }

        private UserLookupControlViewModel _userLookupData;
        /// <summary>
        /// lookup object which is combination of multiple lookups. It contains departments dropdown and users lookup. The department dropdown
        /// is common across all dashboard
        /// </summary>
        public UserLookupControlViewModel UserLookupData
        {
            get => _userLookupData;
            set
            {
                Set(() => UserLookupData, ref _userLookupData, value);
            }
        }

        private List<Lookup> _departments;
        /// <summary>
        /// Departments list for lookup. It is common across all dashboard. Should be in sync.
        /// </summary>
        public List<Lookup> Departments
        {
            get => _departments;
            set
            {
                Set(() => Departments, ref _departments, value);
            }
        }

        private Lookup _selectedDepartment;

        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                // Rebuilds the user lookup with the matching department preselected (no department
                // preselected for null). It uses AddIsDirty rather than MarkDirty, so
                // ExternalChanges is not raised here.
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    SetUserControlLookup(EnumsHelper.GetValues<Departments>().ToList(), value?.Identifier);
                    AddIsDirty();
                }
            }
        }


        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initialise runs before CreateValidations. addedUserIds is stored as given, and it may be
        /// null.
        /// </summary>
        public AddTaskDetailsTabViewModel(INavigationContext context,List<string> addedUserIds) : base(context, "DETAILS", true, true)
        {
            Initialise();
            CreateValidations();
            _addedUserIds = addedUserIds;
        }
        /// <summary>
        /// Parameterless constructor used by the designer; sample values are written to fields and
        /// then announced, so no dirty marking or clearing logic runs.
        /// </summary>
        public AddTaskDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS")
        {
            if (IsInDesignMode)
            {
                var item = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                Attachments = new DocumentDetailCollectionViewModel();
                CheckList = new CommonMOCCheckListEditableCollection();
                _companyName = "Example Shipping Ltd.";
                _estimateEndDate = DateTime.Now.AddMonths(1);
                _estimateStartDate = DateTime.Now;
                _forename = "Alex";
                _surname = "Sample";
                _isShipStaffChecked = true;
                RaisePropertyChanged(() => CompanyName);
                RaisePropertyChanged(() => EstimateEndDate);
                RaisePropertyChanged(() => EstimateStartDate);
                RaisePropertyChanged(() => IsShipStaffChecked);
                RaisePropertyChanged(() => Forename);
                RaisePropertyChanged(() => Surname);
            }
        }

        #endregion Constructors

        #region Refresh

        /// <summary>
        /// ExtractParameters must come first, because the sequence number uses _childCount and the
        /// crew lookup uses _vesselId. Any previous lookup load is cancelled before a new token is
        /// made. The staff-type load is not awaited, so Refresh returns before TypeList is filled.
        /// Ship staff is restored through the field so that the setter's dirty marking and clearing
        /// do not run.
        /// </summary>
        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var task1 = GetChecklistTypes(token);
            SetTaskSequenceNumber();
            InitialiseCrewLookup();
            _isShipStaffChecked = true;
            RaisePropertyChanged(() => IsShipStaffChecked);
            
            SetDepartmentLookupList();
        }

        public override bool Validate()
        {
            // Caches the base result in IsTabValid so bound views can read it.
            IsTabValid = base.Validate();
            return IsTabValid;
        }
        #endregion Refresh

        #region Initialise
        public override void Initialise()
        {
            // Turns validation back on before the attachment and checklist collections are
            // rebuilt.
            _continue = false;
            InitialiseAttachments();
            CheckList = new CommonMOCCheckListEditableCollection(NavigationContext) { ExternalChanges = RaiseExternalChanges };
        }

        private void InitialiseAttachments()
        {
            // The attachments start with a null source id; SetSourceId can fill it in later.
            Attachments = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(null));
            Attachments.Refresh();
            Attachments.OnRefreshComplete += OnRefreshComplete;
            Attachments.OnDocumentCollectionChanged += RaiseExternalChanges;
        }

        private void OnRefreshComplete()
        {
            // Forwards attachment property changes to ExternalChanges once the attachment refresh
            // has completed.
            if (_attachments != null)
            {
                _attachments.OnPropertyValuesChanged += RaiseExternalChanges;
            }
        }

        public void SetSourceId(string mtdId)
        {
            // Does nothing if the attachments or their parameters are null.
            if (_attachments != null && _attachments.Parameters != null)
            {
                _attachments.Parameters.SourceId = mtdId;
            }
        }

        public async Task UploadAttachments(string mtdId)
        {
                try
                {
                    // Uploads under the management-of-change category for the current vessel; a
                    // cancellation is swallowed, while any other exception propagates to the
                    // caller.
                    await _attachments.UploadAttachments(_vesselId, mtdId, DocumentCategory.ManagementOfChange, null);
                }
                catch (OperationCanceledException)
                {

                }
        }
        #endregion Initialise

        private void ExtractParameters(TaskDetailsData parameter)
        {
            // A null parameter leaves the previously extracted values in place.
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
        /// &amp;&amp; binds tighter than ||: the tab counts as dirty when it is dirty itself, or
        /// when a checklist exists and either the checklist or any of its items is dirty.
        /// </summary>
        public bool IsTabDirty()
        {
            return IsDirty || _checkList != null && (_checkList.IsDirty || _checkList.Any(check => check.IsDirty));
        }

        public MOCTaskBreakDownDetailViewModel CopyTask()
        {
            // Fields are filled by staff type. Ship staff gives crew names, rank and rank id;
            // office gives the office-user names from GetForename and GetSurname and the role
            // fields from SelectedRole; third party gives the typed names, company and position.
            // StaffType checks ship staff first, then office, and labels anything else as third
            // party. With _childCount 2, TaskOrderSequence is 3. A whitespace comment becomes
            // null, and AttachmentCount counts only attachments not marked deleted.
            var taskDetails = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail()
            {
                TaskOrderSequence = _childCount + 1,
                TaskDescription = TaskDescription,
                TaskSequenceNumber = _sequenceNumber,
                StartDateTime = _estimateStartDate,
                EstCompletionDateTime = _estimateEndDate,
                CrewForeName = IsShipStaffChecked ? Forename : null,
                CrewLastName = IsShipStaffChecked ? Surname : null,
                Forename = GetForename(),
                Surname = GetSurname(),
                CompanyName = _isThirdPartyChecked ? CompanyName : null,
                ThirdPartyRankDescription = _isThirdPartyChecked ? ThirdPartyPosition : null,
                CrewId = SelectedCrewId,
                TempCrewId = TempCrewId,
                StaffType = _isShipStaffChecked ? "Ship Staff" : _isOfficeChecked ? "Office" : "Third Party",
                StaffTypeId = _isShipStaffChecked ? EnumsHelper.GetKeyValue(MOCStaffType.ShipStaff) : _isOfficeChecked ? EnumsHelper.GetKeyValue(MOCStaffType.Office) : EnumsHelper.GetKeyValue(MOCStaffType.ThirdParty),
                Rank = IsShipStaffChecked ? SelectedCrewRank : IsOfficeChecked ? (SelectedRole != null ? SelectedRole.Description : null) : null,
                RankId = IsShipStaffChecked ? SelectedRankId : null,
                VrtId = _isOfficeChecked && SelectedRole != null ? SelectedRole.Identifier : null,
                VrtDescription = _isOfficeChecked && SelectedRole != null ? SelectedRole.Description : null,
                Comment = !string.IsNullOrWhiteSpace(TaskBreakDownComment) ? TaskBreakDownComment : null,
                ModId = _modId,
                AttachmentCount = _attachments != null ? _attachments.Count(attachment => !attachment.IsDeleted) : 0,
                RoleId = _roleId,
                DepId = _depId,
                UserIdResponsibility = _usrId
            }, NavigationContext.ParentNavigationContext)
            {
                // Copies the attachments into a new collection under the parent context, so the
                // task keeps them after this tab's lists are reset.
                Attachments = CopyAttachments(Attachments, null),
                VesId = _vesselId,
                SelectedRole = _isOfficeChecked ? SelectedRole : null
            };
            return taskDetails;
        }

        private string GetForename()
        {
            // Office tasks take the selected office user's forename and third-party tasks take the
            // typed Forename; ship staff returns null, because its name goes into CrewForeName
            // instead.
            if (IsOfficeChecked)
            {
                return _officeUserForeName;
            }
            else if (IsThirdPartyChecked)
            {
                return Forename;
            }
            else return null;
        }

        private string GetSurname()
        {
            // Mirrors GetForename for the surname.
            if (IsOfficeChecked)
            {
                return _officeUserSurName;
            }
            else if (IsThirdPartyChecked)
            {
                return Surname;
            }
            else return null;
        }

        public CommonMOCCheckListEditableCollection GetCheckList()
        {
            // Stamps the current vessel id on every item, then returns a new collection that wraps
            // the same entities in new item view models; an empty or null checklist yields null.
            if (_checkList != null && _checkList.Any())
            {
                _checkList.ToList().ForEach(permit => permit.VesId = _vesselId);
                var checkList = new CommonMOCCheckListEditableCollection(NavigationContext);
                checkList.AddRange(_checkList.Select(x => new MocTaskDocumentChecklistViewModel(x.Entity, NavigationContext)));
                return checkList;
            }
            else return null;
        }

        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string mtdId)
        {
            // Each attachment gets a new DocumentDetail entity built field by field and a new view
            // model. A null or empty source yields an empty collection rather than null.
            if (attachments != null && attachments.Any())
            {
                var copiedAttachments = new DocumentDetailCollectionViewModel(NavigationContext.ParentNavigationContext, GetAttachmentParameters(mtdId)) { AttachmentCount = attachments.AttachmentCount };
                foreach (DocumentDetailViewModel attachment in attachments)
                {
                    var documentDetail = new DocumentDetail()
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
                        WebAddress = attachment.WebAddress,                        
                    };
                    // The item is built with the source collection's parameters and this tab's ID,
                    // while the containing collection uses the parameters from
                    // GetAttachmentParameters.
                    var docItem = new DocumentDetailViewModel(NavigationContext.ParentNavigationContext, attachments.Parameters, attachment.FilePath, ID, false)
                    {
                        Entity = documentDetail,
                        Group = attachment.Group,
                        Index = attachment.Index,
                        IsCategoryMandatory = attachment.IsCategoryMandatory,
                        IsDocumentUploaded = attachment.IsDocumentUploaded,
                        IsOpen = attachment.IsOpen,
                        IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                        SelectedCategory = attachment.SelectedCategory,
                        UploadState = attachment.UploadState,
                    };
                    copiedAttachments.Add(docItem);

                }
                return copiedAttachments;
            }
            else return new DocumentDetailCollectionViewModel(NavigationContext.ParentNavigationContext, GetAttachmentParameters(mtdId));
        }

        private AttachmentParameters GetAttachmentParameters(string mtdId)
        {
            // The settings used for every attachment collection here: not a final save,
            // management-of-change category and sub-module, link button hidden, and source id as
            // passed.
            var attachmentParameter = new AttachmentParameters()
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.MOC,
                Category = DocumentCategory.ManagementOfChange,
                SourceId = mtdId,
                IsLinkButtonVisible = false,
                EtxId = "GLAS00000141"
            };
            return attachmentParameter;
        }

        #region  CommandMethods

        private bool CanAdd()
        {
            // Adding is allowed only after something on the tab has changed.
            return IsDirty;
        }

        private void Add()
        {
            // Opens the add-task confirmation dialog, passing this tab's ID as ParentId.
            VMService.ModuleNavigationService.ManagementOfChange.
                NavigateAddTaskConfirmationDialogView(NavigationContext, GetDialogParameters());
        }

        private Dictionary<string, object> GetDialogParameters()
        {
            return new Dictionary<string, object>() { { "ParentId", ID } };
        }
        #endregion

        #region Private methods

        /// <summary>
        /// sequence number of task is index + 1.
        /// Req.- 
        /// [Estimated End Date] & [Estimated Start Date];
        /// [Sequence No.] defaults to prior [Sequence No.] + 1; if prior Sequence No. <Null> then Sequence No. = 1
        /// </summary>
        private void SetTaskSequenceNumber()
        {
            // Example: with _childCount 0 the number is "1". The field is written directly, so the
            // tab is not marked dirty.
            _sequenceNumber = Convert.ToString(_childCount + 1);
            RaisePropertyChanged(() => SequenceNumber);
        }

        public void IncreaseChildNo()
        {
            // Does not refresh SequenceNumber; the next SetTaskSequenceNumber call, from Refresh
            // or ClearDetails, picks up the new count.
            _childCount++;
        }

        private void InitialiseCrewLookup()
        {
            // A new lookup is made on each Refresh and bound to the current vessel; choosing a
            // crew member calls OnSelectedCrewChanged.
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext, OnSelectedCrewChanged, true);
            CrewLookup.VesselId = _vesselId;
        }

        private void ClearValidations()
        {
            // Each rule is removed only if its key is present, so missing keys are not an error.
            if (ValidationRules != null)
            {
                if (ValidationRules.ContainsKey("SequenceNumber"))
                {
                    ValidationRules.Remove("SequenceNumber");
                }
                if (ValidationRules.ContainsKey("TaskDescription"))
                {
                    ValidationRules.Remove("TaskDescription");
                }
                if (ValidationRules.ContainsKey("EstimateEndDate"))
                {
                    ValidationRules.Remove("EstimateEndDate");
                }
                if (ValidationRules.ContainsKey("SelectedRankId"))
                {
                    ValidationRules.Remove("SelectedRankId");
                }
                if (ValidationRules.ContainsKey("EstimateStartDate"))
                {
                    ValidationRules.Remove("EstimateStartDate");
                }
                if (ValidationRules.ContainsKey("Forename"))
                {
                    ValidationRules.Remove("Forename");
                }
                if (ValidationRules.ContainsKey("Surname"))
                {
                    ValidationRules.Remove("Surname");
                }
                if (ValidationRules.ContainsKey("SelectedRole"))
                {
                    ValidationRules.Remove("SelectedRole");
                }
                if (ValidationRules.ContainsKey("CompanyName"))
                {
                    ValidationRules.Remove("CompanyName");
                }
                if (ValidationRules.ContainsKey("ThirdPartyRankDescription"))
                {
                    ValidationRules.Remove("ThirdPartyRankDescription");
                }
            }
        }

        private void ResetLists()
        {
            // Resets the attachment and checklist collections in place, keeping their event
            // wiring.
            if (_attachments != null)
            {
                _attachments.Reset();
            }
            if (_checkList != null)
            {
                _checkList.Reset();
            }
        }

        public void ClearDetails(bool createNewTask)
        {
            // Validation is off while the fields are nulled and is switched back on at the end, so
            // createNewTask only has an effect during this call. The sequence number is recomputed
            // from _childCount. Setting SelectedDepartment to null rebuilds the user lookup, and
            // the staff-type flags are left as they are.
            _continue = createNewTask;
            ResetLists();
            TaskDescription = null;
            SetTaskSequenceNumber();
            EstimateStartDate = null;
            EstimateEndDate = null;
            SelectedCrewId = null;
            SelectedCrewRank = null;
            SelectedRankId = null;
            TempCrewId = null;
            UserName = null;
            _roleId = null;
            _depId = null;
            _usrId = null;
            _officeUserForeName = null;
            _officeUserSurName = null;
            SelectedDepartment = null;
            SelectedRole = null;
            ThirdPartyPosition = null;
            CompanyName = null;
            if (CrewLookup != null)
            {
                CrewLookup.SelectedItem = null;
            }
            TaskBreakDownComment = null;
            Forename = null;
            Surname = null;
            _continue = false;
        }

        private void OnSelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            // A crew selection fills the crew, rank and name fields plus _depId. A null selection
            // clears the crew and name fields but leaves _depId unchanged.
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                SelectedCrewId = selectedCrew.Entity.CrewId;
                SelectedCrewRank = selectedCrew.Entity.RankShortCode;
                SelectedRankId = selectedCrew.Entity.RankId;
                TempCrewId = selectedCrew.Entity.CrewTempId;
                Forename = selectedCrew.Entity.FirstName;
                Surname = selectedCrew.Entity.LastName;
                _depId = selectedCrew.Entity.DepId;
            }
            else
            {
                SelectedCrewId = null;
                SelectedCrewRank = null;
                SelectedRankId = null;
                TempCrewId = null;
                Forename = null;
                Surname = null;
            }
        }

        private void ChangeForenameSurnameVisibility()
        {
            // Called when ship staff becomes selected: it hides the name fields and clears the
            // office and third-party values. The office-user names may remain set, but GetForename
            // and GetSurname ignore them for ship staff.
            IsForenameSurnameVisible = false;
            Forename = null;
            Surname = null;
            _roleId = null;
            _usrId = null;
            CompanyName = null;
            SelectedRole = null;
            ThirdPartyPosition = null;
        }

        private void MarkDirty()
        {
            // Flags the tab dirty and notifies the host in one step; most setters call this.
            AddIsDirty();
            RaiseExternalChanges();
        }

        private void CreateValidations()
        {
            // Rules are keyed by property name, and keys already present are skipped, so a
            // repeated call adds no duplicates.
            if (ValidationRules != null)
            {
                if (!ValidationRules.ContainsKey("SequenceNumber"))
                {
                    AddPropertyValidation(() => SequenceNumber, ValidateSequenceNumber);
                }
                if (!ValidationRules.ContainsKey("TaskDescription"))
                {
                    AddPropertyValidation(() => TaskDescription, ValidateTaskDescription);
                }
                if (!ValidationRules.ContainsKey("EstimateEndDate"))
                {
                    AddPropertyValidation(() => EstimateEndDate, ValidateEndDate);
                }
                if (!ValidationRules.ContainsKey("EstimateStartDate"))
                {
                    AddPropertyValidation(() => EstimateStartDate, ValidateStartDate);
                }
                if (!ValidationRules.ContainsKey("UserName"))
                {
                    AddPropertyValidation(() => UserName, ValidateUserName);
                }
                if (!ValidationRules.ContainsKey("UserLookupData"))
                {
                    AddPropertyValidation(() => UserLookupData, ValidateOfficeUserSelected);
                }
                if (!ValidationRules.ContainsKey("SelectedRankId"))
                {
                    AddPropertyValidation(() => SelectedRankId, ValidateSelectedRank);
                }
                if (!ValidationRules.ContainsKey("CompanyName"))
                {
                    AddPropertyValidation(() => CompanyName, ValidateCompanyName);
                }
                if (!ValidationRules.ContainsKey("ThirdPartyPosition"))
                {
                    AddPropertyValidation(() => ThirdPartyPosition, ValidateThirdPartyPosition);
                }
            }
        }

        private string ValidateSequenceNumber()
        {
            // Validators return an empty string when valid and a message otherwise.
            return !_continue && string.IsNullOrWhiteSpace(SequenceNumber) ? "Sequence number cannot be blank." : string.Empty;
        }

        private string ValidateTaskDescription()
        {
            return !_continue && string.IsNullOrWhiteSpace(TaskDescription) ? "Description cannot be blank." : string.Empty;
        }

        private string ValidateEndDate()
        {
            // Example: start on the 10th and end on the 9th gives the ordering error, while equal
            // dates pass. The start date's own rule checks only that it is present.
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
        private string ValidateStartDate()
        {
            return !_continue && !EstimateStartDate.HasValue ? "Est. start Date cannot be blank." : string.Empty;
        }

        private string ValidateUserName()
        {
            // Both office and third-party tasks require a non-blank UserName; for office it is
            // filled from the chosen user.
            return !_continue && (_isThirdPartyChecked || _isOfficeChecked) && string.IsNullOrWhiteSpace(UserName) ? "Name cannot be blank." : string.Empty;
        }

        private string ValidateOfficeUserSelected()
        {
            // Fails only when a user lookup exists and no office user is selected in it.
            return !_continue && _isOfficeChecked && UserLookupData != null && UserLookupData.SelectedItem == null ? "Name cannot be blank. Select User" : string.Empty;
        }

        private string ValidateSelectedRank()
        {
            // For ship staff, the rank id comes from the crew selection, so a blank value means no
            // crew member was picked.
            return !_continue && _isShipStaffChecked && string.IsNullOrWhiteSpace(SelectedRankId) ? "Responsibility crew cannot be blank." : string.Empty;
        }

        private string ValidateCompanyName()
        {
            // Company and position are required only for third-party tasks.
            return !_continue && _isThirdPartyChecked && string.IsNullOrWhiteSpace(CompanyName) ? "Company cannot be blank." : string.Empty;
        }

        private string ValidateThirdPartyPosition()
        {
            return !_continue && _isThirdPartyChecked && string.IsNullOrWhiteSpace(ThirdPartyPosition) ? "Position cannot be blank." : string.Empty;
        }

        private void SetDepartmentLookupList()
        {
            // One Lookup per department enum value, holding its key and description; the user
            // lookup then starts with no department preselected.
            var depts = EnumsHelper.GetValues<Departments>().ToList();
            Departments = new List<Lookup>();
            depts.ForEach(x => { Departments.Add(new Lookup() { Identifier = EnumsHelper.GetKeyValue(x), Description = EnumsHelper.GetDescription(x) }); });
            //default search
            SetUserControlLookup(depts, null);
        }


        private void SetUserControlLookup(List<Departments> departmentEnum, string selectedDeptID)
        {
            // Each call creates a new UserLookupControlViewModel and preselects the department
            // whose key equals selectedDeptID. A null or empty list leaves the current lookup
            // untouched.
            if (departmentEnum != null && departmentEnum.Any())
            {
                var userDepartments = new List<UserDepartmentViewModel>();
                departmentEnum.ForEach(x => userDepartments.Add(new UserDepartmentViewModel(x, NavigationContext)));
                this.UserLookupData = new UserLookupControlViewModel(this.NavigationContext, userDepartments, userDepartments.FirstOrDefault(x => EnumsHelper.GetKeyValue(x.Entity) == selectedDeptID), SelectedOfficeUserChanged);

            }
        }

        private void SelectedOfficeUserChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // When no department was chosen, it is inferred by matching the user's
                // DepartmentName to a description. The field is set directly because the setter
                // would rebuild UserLookupData, replacing the control that raised this callback.
                if (SelectedDepartment == null && Departments != null && Departments.Any())
                {
                    _selectedDepartment = Departments.FirstOrDefault(x => x.Description == selectedItem.Entity.DepartmentName);
                    RaisePropertyChanged(() => SelectedDepartment);
                }
                _officeUserForeName = selectedItem.Entity.UserForeName;
                _officeUserSurName = selectedItem.Entity.UserSurName;
                // A blank UserName falls back to "forename surname", built from the user's names.
                if (string.IsNullOrWhiteSpace(selectedItem.Entity.UserName))
                {
                    UserName = _officeUserForeName + " " + _officeUserSurName;
                }
                else
                {
                    UserName = selectedItem.Entity.UserName;
                }
                _roleId = selectedItem.Entity.RoleIdentifier;
                // _depId follows the department, whether chosen or inferred, and is null if no
                // description matched.
                _depId = _selectedDepartment != null ? _selectedDepartment.Identifier : null;
                _usrId = selectedItem.Entity.UserId;
            }
            else
            {
                // Clearing goes through the SelectedDepartment setter, which rebuilds the user
                // lookup with no department selected.
                SelectedDepartment = null;
                _officeUserForeName = null;
                _officeUserSurName = null;
                UserName = null;
                _roleId = null;
                _depId = null;
                _usrId = null;
            }

        }

        private async Task GetChecklistTypes(CancellationToken token)
        {
            // The busy indicator is always released in finally. A cancellation leaves result null,
            // so TypeList keeps its previous value.
            AddIsBusy();
            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>() { MOCAttributeLookupType.ManagementOfChangeStaffType };
            List<MOCAttributeLookup> result = null;
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Keeps only the entries whose lookup code equals the staff-type key.
                TypeList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.ManagementOfChangeStaffType)).ToList();
            }
        }

       public bool CheckDuplicateUserExists()
        {
            bool valid = true;
            // Returns true when there is no list. Ship staff compares the crew id and office
            // compares the user id; third-party entries are never compared.
            if (_addedUserIds!=null && _addedUserIds.Any())
            {
                if (IsShipStaffChecked && _crewLookup!=null && _crewLookup.SelectedItem!=null)
                {
                    valid = !_addedUserIds.Contains(_crewLookup.SelectedItem.Entity.CrewId);
                }
                else if (IsOfficeChecked && _userLookupData!=null && _userLookupData.SelectedItem!=null)
                {
                    valid = !_addedUserIds.Contains(_userLookupData.SelectedItem.Entity.UserId);
                }
                // A duplicate shows an alert, clears the responsibility fields and returns false.
                if (!valid)
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "User already present in Participating individuals");
                    ClearResponsibilityDetails();
                } 
            }
            return valid;
        }

        private void ClearResponsibilityDetails()
        {
            // Clears only the person-related values and both lookup selections, leaving the
            // description, dates and lists as they are. It does not set _continue, so validation
            // errors can appear afterwards.
            SelectedCrewId = null;
            SelectedCrewRank = null;
            SelectedRankId = null;
            TempCrewId = null;
            UserName = null;
            _roleId = null;
            _depId = null;
            _usrId = null;
            _officeUserForeName = null;
            _officeUserSurName = null;
            SelectedDepartment = null;
            SelectedRole = null;
            ThirdPartyPosition = null;
            CompanyName = null;
            if (CrewLookup != null)
            {
                CrewLookup.SelectedItem = null;
            }
            if (UserLookupData != null)
            {
                UserLookupData.SelectedItem = null;
            }
        }
        #endregion Private methods

        #region Cleanup

        public override void Cleanup()
        {
            // Releases the child view models and nulls the fields that hold them.
            if (_crewLookup != null)
            {
                _crewLookup.Cleanup();
                _crewLookup = null;
            }
            if (_selectedRole != null)
            {
                _selectedRole = null;
            }

            if (TypeList != null)
            {
                TypeList = null;
            }

            if (_attachments != null)
            {
                // Attachment handlers are detached before Cleanup so the collection no longer
                // references this tab.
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
            if (UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
            }
            if (Departments != null)
            {
                Departments = null;
            }
            if (SelectedDepartment != null)
            {
                SelectedDepartment = null;
            }
            // The base cleanup runs last, after this class's own members are released.
            base.Cleanup();
        }
        #endregion
    }
}
