/*
 * Backs a form for creating or editing a user task. It wraps a UserTaskDetailMain entity and turns
 * the user's picks in lookups and selectors into fields on that entity and on the inherited view
 * model. Choosing a task template drives most of the form: it copies title, description, outcome
 * and completion flag, picks a response data type, computes due and delete-after dates from the
 * joining date, and starts a background fetch of additional data that is stored on the entity as
 * JSON. The assignment selectors share the first entry of Entity.UserTaskRecipients, created on
 * demand by CheckForUserTaskRecipient, and the displayed Assignee text, so a later selection
 * overwrites what an earlier one wrote. Setters with side effects run them only when Set reports a
 * changed value, and they mark the view model dirty when IsMarkDirty is set. The full constructor
 * sets lists and the document lookup before applying the first template, and Cleanup releases
 * children in an order that still lets setters run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes;
using EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes.UserTaskRecipientTypes;
using EvraTo.Contracts.Custom.UserTask;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Crew;
using CrewDocumentTypeLookup = EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup;
using UserLookupControlViewModel = EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class UserTaskDetailMainViewModelWrapper : UserTaskDetailMainViewModel
    {
        #region Private Variable

        /// <summary>
        /// User search lookup over the three departments given in the full constructor; its
        /// selection callback writes the first recipient's user id and the Assignee text.
        /// </summary>
        private UserLookupControlViewModel _assigneeLookup;
        /// <summary>
        /// Owner search lookup, preselected with the login user by the full constructor; its
        /// callback feeds SelectedOwnerItem and TaskOwnerId.
        /// </summary>
        private UserLookupControlViewModel _taskOwnerLookup;
        private UserTaskTypeDetailViewModel _selectedUserTaskType;
        private Lookup _selectedAssignedTo;
        private Lookup _selectedCrewTeam;
        private Lookup _selectedUserCrewPool;
        private Lookup _selectedMyTeam;
        private List<Lookup> _crewPoolMemberList;
        private CrewTaskPriorityViewModel _selectedPriority;
        /// <summary>
        /// Display text only: the assignment selectors and callbacks write it, but this class does
        /// not copy it into the entity.
        /// </summary>
        private string _assignee;
        private List<Lookup> _userTaskDataTypesList;
        private bool _isDocumentLookupEnabled;
        private Lookup _selectedUserTaskDataTypes;
        /// <summary>
        /// Source of the default task owner and of the recipient id and name for the Me assignment;
        /// when null, no default owner is set and Me leaves the recipient id null.
        /// </summary>
        private User _loginUser;
        private string _notes;
        private bool _isAssigneeNotRequired;
        /// <summary>
        /// Last joining date passed to SetDueDate; it is reused each time a new template is chosen,
        /// so the due date keeps the same joining-date cap.
        /// </summary>
        private DateTime? _joiningDate;
        private DocumentNameLookupControlViewModel _documentNameList;
        private string _taskDescription;
        private List<UserTaskTypeDetailViewModel> _taskTypeList;
        private BaseScrollItem<UserSearchResponse> _selectedOwnerItem;
        private Lookup _selectedGroup;
        private List<UserTaskTypeDetailViewModel> _filterTaskTypeList;
        private List<Lookup> _taskTypeGroupList;
        private string _selectedTaskTypeTitleForNotification;
        private string _seafarerName;
        /// <summary>
        /// Only tested for blank: a blank value blocks the Seafarer assignment with an alert, and a
        /// non-blank one lets the seafarer name become the Assignee.
        /// </summary>
        private string _apiClientUserId;
        /// <summary>
        /// Caller's template list, stored as given; its first item becomes the initial task type,
        /// and Cleanup clears this list in place.
        /// </summary>
        private List<UserTaskTypeDetailViewModel> _selectedTemplate;
        #endregion Private Variable


        #region  Public Variable

        public UserLookupControlViewModel AssigneeLookup
        {
            get { return _assigneeLookup; }
            set { Set(() => AssigneeLookup, ref _assigneeLookup, value); }
        }

        public UserLookupControlViewModel TaskOwnerLookup
        {
            get { return _taskOwnerLookup; }
            set { Set(() => TaskOwnerLookup, ref _taskOwnerLookup, value); }
        }

        public UserTaskTypeDetailViewModel SelectedUserTaskType
        {
            get { return _selectedUserTaskType; }

            set
            {
                // The body runs only on a real change, so assigning the current template again
                // does not reset a title, description or dates the user has since edited.
                if (Set(() => SelectedUserTaskType, ref _selectedUserTaskType, value))
                {
                    if (SelectedUserTaskType != null)
                    {
                        // The template's Description fills both TaskTitle and TaskDescription,
                        // while its Title is kept apart for notifications.
                        TaskTypeId = SelectedUserTaskType.TypeId;
                        TaskTypeTitleForNotification = SelectedUserTaskType.Title;
                        TaskTitle = SelectedUserTaskType.Description;
                        TaskDescription = SelectedUserTaskType.Description;

                        // Starts the additional-data fetch without waiting for it, so
                        // Entity.UserTaskAdditionalDatas is replaced later, after this setter has
                        // returned.
                        SetAdditionalData(SelectedUserTaskType.UTTIdentifier);

                        // Data type identifiers must be numeric strings, because int.Parse throws
                        // on other non-null text. Assigning the match runs the
                        // SelectedUserTaskDataTypes setter, which sets ResponseDataTypeId and the
                        // document lookup state.
                        if (UserTaskDataTypesList != null
                            && UserTaskDataTypesList.Any(x => (x.Identifier != null && int.Parse(x.Identifier) == SelectedUserTaskType.ResponseDataTypeId)))
                        {
                            SelectedUserTaskDataTypes = UserTaskDataTypesList.Where(x => (x.Identifier != null && int.Parse(x.Identifier) == SelectedUserTaskType.ResponseDataTypeId)).FirstOrDefault();
                        }
                        else
                        {
                            // Falls back to the first data type when the template's
                            // ResponseDataTypeId has no match, or to none when
                            // UserTaskDataTypesList is null.
                            SelectedUserTaskDataTypes = UserTaskDataTypesList?.FirstOrDefault();
                        }

                        OutcomeType = SelectedUserTaskType.OutcomeType;
                        // Re-applies the stored joining date, so the due and delete-after dates
                        // follow the new template's ToBeCompletedIn.
                        SetDueDate(JoiningDate);
                        TaskCanBeMarkedAsCompleteByUser = SelectedUserTaskType.CanTaskBeMarkedCompletedByUser;
                    }
                    else
                    {
                        // Clearing the template also clears the data type, which disables the
                        // document lookup and nulls ResponseDataTypeId. TaskTypeId and the copied
                        // texts keep their last values.
                        SelectedUserTaskDataTypes = null;
                    }
                }
            }
        }

        public Lookup SelectedAssignedTo
        {
            get { return _selectedAssignedTo; }
            set
            {
                if (Set(() => SelectedAssignedTo, ref _selectedAssignedTo, value))
                {
                    // Only a non-null choice does anything; assigning null leaves the assignee,
                    // flags and recipient as they were.
                    if (SelectedAssignedTo != null)
                    {
                        if (IsMarkDirty)
                        {
                            AddIsDirty();
                        }

                        // Wipes what earlier assignment choices wrote before the new kind is
                        // applied. If a crew team was set, clearing it runs that setter, which
                        // ensures a recipient and clears CrewPoolTeamId.
                        Assignee = "";
                        IsAssigneeNotRequired = false;
                        IsAssignSeaferer = false;

                        if (AssigneeLookup != null)
                        {
                            AssigneeLookup.SelectedItem = null;
                        }

                        SelectedUserCrewPool = null;
                        SelectedCrewTeam = null;

                        // The user id is cleared for every kind, so a kind that sets none, such as
                        // Seafarer, does not keep a previous user.
                        if (Entity.UserTaskRecipients != null && Entity.UserTaskRecipients.Any())
                        {
                            Entity.UserTaskRecipients.FirstOrDefault().ShipsureUserId = null;
                        }


                        if (SelectedAssignedTo.Identifier == EnumsHelper.GetKeyValue(Enumerations.TaskAssignedTo.Me))
                        {
                            // CheckForUserTaskRecipient guarantees a non-empty list, so the Any
                            // test that follows always passes here.
                            CheckForUserTaskRecipient();

                            if (Entity.UserTaskRecipients != null && Entity.UserTaskRecipients.Any())
                            {
                                Entity.UserTaskRecipients.FirstOrDefault().ShipsureUserId = _loginUser != null
                                ? _loginUser.UserId
                                : null;
                                Assignee = _loginUser != null ? _loginUser.UserDisplayName : "";
                                IsAssigneeNotRequired = true;
                            }
                        }

                        if (SelectedAssignedTo.Identifier == EnumsHelper.GetKeyValue(Enumerations.TaskAssignedTo.Seafarer))
                        {
                            IsAssignSeaferer = true;
                            IsAssigneeNotRequired = true;

                            // The seafarer path creates a recipient but sets no user id on it;
                            // only the Assignee text changes, and only when a client user id
                            // exists.
                            CheckForUserTaskRecipient();

                            if (string.IsNullOrWhiteSpace(_apiClientUserId))
                            {
                                VMService.DialogService.Alert("Selected seafarer is not present in mobile user. \n Kindly create a task using me or user option. \n Later you can reassign to seafarer.");
                            }
                            else
                            {
                                Assignee = _seafarerName;
                            }
                        }
                    }
                }
            }
        }

        public Lookup SelectedCrewTeam
        {
            get { return _selectedCrewTeam; }
            set
            {
                if (Set(() => SelectedCrewTeam, ref _selectedCrewTeam, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                    }

                    // The team's Description becomes the Assignee text, its Identifier the
                    // CrewPoolTeamId and its LongDescription the recipient's user id; null clears
                    // all three. Unlike the pool setter, this one ensures a recipient even when
                    // the team is cleared.
                    Assignee = SelectedCrewTeam != null ? SelectedCrewTeam.Description : "";
                    CrewPoolTeamId = SelectedCrewTeam != null ? SelectedCrewTeam.Identifier : null;
                    CheckForUserTaskRecipient();
                    if (Entity.UserTaskRecipients != null && Entity.UserTaskRecipients.Any())
                    {
                        Entity.UserTaskRecipients.FirstOrDefault().ShipsureUserId =
                           SelectedCrewTeam != null ? SelectedCrewTeam.LongDescription : null;
                    }
                }
            }
        }

        public Lookup SelectedUserCrewPool
        {
            get { return _selectedUserCrewPool; }
            set
            {
                if (Set(() => SelectedUserCrewPool, ref _selectedUserCrewPool, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                    }

                    // Clearing the pool resets CrewPoolId but leaves the Assignee text the pool
                    // wrote.
                    if (SelectedUserCrewPool != null)
                    {
                        CrewPoolId = SelectedUserCrewPool.Identifier;
                        Assignee = SelectedUserCrewPool.Description;
                    }
                    else
                    {
                        CrewPoolId = null;
                    }
                }
            }
        }

        public Lookup SelectedMyTeam
        {
            get { return _selectedMyTeam; }
            set
            {
                if (Set(() => SelectedMyTeam, ref _selectedMyTeam, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                    }

                    if (SelectedMyTeam != null)
                    {
                        CrewPoolId = SelectedMyTeam.Identifier;
                        // The task is discarded, so this setter returns before CrewPoolMemberList
                        // changes, and the member list fills whenever the query finishes.
                        _ = GetCrewPoolMembersByPoolID(CrewPoolId);

                        // Assignee text is set only when the assigned-to kind is MyTeam. A
                        // selected crew team's name wins over the pool's own name. The else-if
                        // test is always true here, because this block runs only for a non-null
                        // team.
                        if (SelectedAssignedTo != null && SelectedAssignedTo.Identifier == EnumsHelper.GetKeyValue(Enumerations.TaskAssignedTo.MyTeam))
                        {
                            IsAssigneeNotRequired = false;
                            IsAssignSeaferer = false;

                            CheckForUserTaskRecipient();
                            if (SelectedCrewTeam != null)
                            {
                                Assignee = SelectedCrewTeam.Description;
                            }
                            else if (SelectedMyTeam != null)
                            {
                                Assignee = SelectedMyTeam.Description;
                            }
                        }
                    }
                    else
                    {
                        // Clearing the team clears the crew team through its setter too;
                        // CrewPoolMemberList keeps its last members.
                        CrewPoolId = null;
                        SelectedCrewTeam = null;
                    }
                }
            }
        }

        public List<Lookup> CrewPoolMemberList
        {
            get { return _crewPoolMemberList; }
            set { Set(() => CrewPoolMemberList, ref _crewPoolMemberList, value); }
        }

        public CrewTaskPriorityViewModel SelectedPriority
        {
            get { return _selectedPriority; }
            set
            {
                if (Set(() => SelectedPriority, ref _selectedPriority, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                    }

                    // A null priority or a blank identifier parses "0", giving TaskPriorityId 0,
                    // while an identifier such as "3" gives 3. Non-numeric identifiers make
                    // int.Parse throw.
                    TaskPriorityId = int.Parse(SelectedPriority != null && !string.IsNullOrWhiteSpace(SelectedPriority.PriorityIdentifier)
                        ? SelectedPriority.PriorityIdentifier
                        : "0");
                }
            }
        }

        public string Assignee
        {
            get { return _assignee; }
            set
            {
                Set(() => Assignee, ref _assignee, value);
            }
        }

        /// <summary>
        /// Declared with new, it hides the base member of the same name, so code reading the list
        /// through the base type does not see this one.
        /// </summary>
        public new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> UserTaskDataTypesList
        {
            get { return _userTaskDataTypesList; }
            set { Set(() => UserTaskDataTypesList, ref _userTaskDataTypesList, value); }
        }

        public bool IsDocumentLookupEnabled
        {
            get { return _isDocumentLookupEnabled; }
            set { Set(() => IsDocumentLookupEnabled, ref _isDocumentLookupEnabled, value); }
        }

        public Lookup SelectedUserTaskDataTypes
        {
            get { return _selectedUserTaskDataTypes; }
            set
            {
                if (Set(() => SelectedUserTaskDataTypes, ref _selectedUserTaskDataTypes, value))
                {
                    // "40" is the only identifier that enables the document lookup. Any other
                    // value, or null, disables it and calls Clear on DocumentNameList, so that
                    // lookup must already exist before a data type is first assigned.
                    if (SelectedUserTaskDataTypes != null && SelectedUserTaskDataTypes.Identifier == "40")
                    {
                        IsDocumentLookupEnabled = true;
                    }
                    else
                    {
                        IsDocumentLookupEnabled = false;
                        DocumentNameList.Clear();
                    }

                    // Same identifier, parsed: "12" becomes 12, and null or empty becomes null.
                    ResponseDataTypeId = SelectedUserTaskDataTypes != null &&
                                         !string.IsNullOrEmpty(SelectedUserTaskDataTypes.Identifier)
                        ? int.Parse(SelectedUserTaskDataTypes.Identifier)
                        : (int?)null;
                }
            }
        }

        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }

        public bool IsAssigneeNotRequired
        {
            get { return _isAssigneeNotRequired; }
            set { Set(() => IsAssigneeNotRequired, ref _isAssigneeNotRequired, value); }
        }

        public DateTime? JoiningDate
        {
            get { return _joiningDate; }
            set { Set(() => JoiningDate, ref _joiningDate, value); }
        }

        public DocumentNameLookupControlViewModel DocumentNameList
        {
            get { return _documentNameList; }
            set { Set(() => DocumentNameList, ref _documentNameList, value); }
        }

        public string TaskDescription
        {
            get { return _taskDescription; }
            set { Set(() => TaskDescription, ref _taskDescription, value); }
        }


        public List<UserTaskTypeDetailViewModel> TaskTypeList
        {
            get { return _taskTypeList; }
            set { Set(() => TaskTypeList, ref _taskTypeList, value); }
        }

        public BaseScrollItem<UserSearchResponse> SelectedOwnerItem
        {
            get { return _selectedOwnerItem; }
            set
            {
                // TaskOwnerId follows the selected item's user id; an item without an entity
                // clears it, which makes the owner rule fail.
                if (Set(() => SelectedOwnerItem, ref _selectedOwnerItem, value))
                {
                    if (SelectedOwnerItem != null && SelectedOwnerItem.Entity != null)
                    {
                        TaskOwnerId = SelectedOwnerItem.Entity.UserId;
                    }
                    else
                    {
                        TaskOwnerId = null;
                    }
                }
            }
        }

        public Lookup SelectedGroup
        {
            get => _selectedGroup;
            set
            {
                // A null group changes nothing: the filtered list and the current template stay.
                if (Set(() => SelectedGroup, ref _selectedGroup, value))
                {
                    if (SelectedGroup != null)
                    {
                        // The template is cleared first, which also clears the data type through
                        // its setter, so no template from the old group stays selected.
                        SelectedUserTaskType = null;
                        // TaskTypeList must be set before a group is chosen. The identifier goes
                        // through Convert.ToInt32, so a null identifier filters on group id 0.
                        FilterTaskTypeList = TaskTypeList.Where(x => x.TaskTypeGroupId
                        == Convert.ToInt32(SelectedGroup.Identifier)).ToList();

                        // The seafarer group forces the Seafarer assignment, which runs the full
                        // SelectedAssignedTo chain, including the alert when there is no client
                        // user id.
                        if (SelectedGroup.Identifier == EnumsHelper.GetKeyValue(TaskTypeGroup.SEAFARER))
                        {
                            SelectedAssignedTo = new Lookup()
                            {
                                Identifier = EnumsHelper.GetKeyValue(Enumerations.TaskAssignedTo.Seafarer),
                                Description = EnumsHelper.GetDescription(Enumerations.TaskAssignedTo.Seafarer)
                            };
                        }
                    }
                }
            }
        }

        public List<UserTaskTypeDetailViewModel> FilterTaskTypeList
        {
            get => _filterTaskTypeList;
            set => Set(() => FilterTaskTypeList, ref _filterTaskTypeList, value);

        }

        public List<Lookup> TaskTypeGroupList
        {
            get => _taskTypeGroupList;
            set => Set(() => TaskTypeGroupList, ref _taskTypeGroupList, value);

        }

        public string TaskTypeTitleForNotification
        {
            get { return _selectedTaskTypeTitleForNotification; }
            set { Set(() => TaskTypeTitleForNotification, ref _selectedTaskTypeTitleForNotification, value); }
        }

        #endregion  Public Variable

        #region Register Commands

        private RelayCommand _addNotesCommand;
        private RelayCommand _editDescriptionCommand;
        public RelayCommand AddNotesCommand
        {
            get
            {
                // Created on first access and cached; Cleanup drops the cached instance.
                return _addNotesCommand ?? (_addNotesCommand = new RelayCommand(AddNotes));
            }
        }

        public RelayCommand EditDescriptionCommand
        {
            get
            {
                return _editDescriptionCommand ?? (_editDescriptionCommand = new RelayCommand(EditDescription));
            }
        }
        #endregion

        public UserTaskDetailMainViewModelWrapper(
            UserTaskDetailMain entity,
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> userTaskDataTypes,
            User loginUser,
            string apiClientUserId,
            string seafarerName,
            List<UserTaskTypeDetailViewModel> selectedTemplate,
            List<UserTaskTypeDetailViewModel> taskTypeList,
            INavigationContext navigationContext
            ) : base(entity, navigationContext, false)
        {
            // The data types are set first, so the template applied further down can match its
            // ResponseDataTypeId against them.
            UserTaskDataTypesList = userTaskDataTypes;
            _loginUser = loginUser;
            _seafarerName = seafarerName;
            _apiClientUserId = apiClientUserId;
            _selectedTemplate = selectedTemplate;
            // The selection callback is handed over here, so assignee picks reach the entity
            // through AssigneeLookupControl_SelectedItemChanged.
            AssigneeLookup = new UserLookupControlViewModel(navigationContext,
                new List<UserDepartmentViewModel>()
                {
                    new UserDepartmentViewModel(Departments.Crewing, NavigationContext),
                    new UserDepartmentViewModel(Departments.DPA, NavigationContext),
                    new UserDepartmentViewModel(Departments.TechnicalEngineering, NavigationContext)
                },
                null,
                AssigneeLookupControl_SelectedItemChanged, isFilterTpa: false);

            TaskOwnerLookup = new UserLookupControlViewModel(navigationContext,
                new List<UserDepartmentViewModel>()
                {
                    new UserDepartmentViewModel(Departments.Crewing, NavigationContext),
                    new UserDepartmentViewModel(Departments.DPA, NavigationContext),
                    new UserDepartmentViewModel(Departments.TechnicalEngineering, NavigationContext)
                },
                null,
                TaskOwnerLookupControl_SelectedItemChanged, isFilterTpa: false);

            #region Set Default User

            // With a login user, the owner lookup starts on that user; without one, TaskOwnerId
            // stays empty and the owner rule reports it.
            if (_loginUser != null)
            {
                TaskOwnerLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>()
                {
                    Entity = new UserSearchResponse()
                    {
                        UserId = _loginUser.UserId,
                        UserName = _loginUser.UserDisplayName
                    }
                };
            }

            #endregion Set Default User

            #region  Set Default Priority

            // Going through the property runs its setter, so TaskPriorityId is parsed from the
            // Normal key at once.
            SelectedPriority = new CrewTaskPriorityViewModel
            {
                PriorityIdentifier = EnumsHelper.GetKeyValue(UserTaskPriority.Normal),
                PriorityDescription = EnumsHelper.GetDescription(UserTaskPriority.Normal)
            };

            #endregion  Set Default Priority

            // Created before the template is applied, because the data-type setter calls Clear on
            // this lookup.
            DocumentNameList = new DocumentNameLookupControlViewModel(NavigationContext, DocumentNameChanged);
            if (_selectedTemplate != null && _selectedTemplate.Any())
            {
                // Applying the first template here fills title, data type, dates and additional
                // data. JoiningDate is still null, so the due date is today plus ToBeCompletedIn.
                SelectedUserTaskType = _selectedTemplate.FirstOrDefault();
            }

            // Set after the template; only SelectedGroup reads it, and it needs it when a group is
            // picked.
            TaskTypeList = taskTypeList;
            // Rules are registered last, after the defaults and the template are in place.
            CreateValidationRules();
        }

        /// <summary>
        /// Does no setup of its own: no lookups, defaults or validation rules are created.
        /// </summary>
        public UserTaskDetailMainViewModelWrapper()
        {

        }

        /// <summary>
        /// Edit path: it creates none of the lookups, data-type lists or defaults of the full
        /// constructor and registers only the due-date rule.
        /// </summary>
        public UserTaskDetailMainViewModelWrapper(UserTaskDetailMain entity, INavigationContext navigationContext) : base(entity, navigationContext, false)
        {


            CreateValidationRulesForEdit();
        }

        #region Lookup Methods

        /// <summary>
        /// Loads the members of a crew pool into CrewPoolMemberList; a blank id skips the query.
        /// </summary>
        private async Task GetCrewPoolMembersByPoolID(string crewPoolId)
        {
            if (!string.IsNullOrWhiteSpace(crewPoolId))
            {
                List<Lookup> crewPoolMembers = null;

                try
                {
                    // Queries with SelectedMyTeam.Identifier, which equals crewPoolId when the
                    // SelectedMyTeam setter makes the call.
                    crewPoolMembers = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolMembersByPoolID(SelectedMyTeam.Identifier, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }

                // Cancellation leaves crewPoolMembers null, and that, like an empty result, keeps
                // the previous member list in place.
                if (crewPoolMembers != null && crewPoolMembers.Any())
                {
                    CrewPoolMemberList = crewPoolMembers.ToList();
                }
            }
        }

        #endregion Lookup Methods

        #region Create validation Method
        /// <summary>
        /// Create-mode rules: a template, an owner and a due date are required.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => SelectedUserTaskType, () =>
            {
                if (SelectedUserTaskType == null)
                {
                    return $"Type cannot be blank.";
                }

                return string.Empty;
            });

            // Keyed to SelectedOwnerItem but checks TaskOwnerId, which both the owner callback and
            // the SelectedOwnerItem setter write.
            AddPropertyValidation(() => SelectedOwnerItem, () =>
            {
                if (string.IsNullOrWhiteSpace(TaskOwnerId))
                {
                    return $"Owner cannot be blank.";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => DueDateUtc, () =>
            {
                if (DueDateUtc == null)
                {
                    return "Due Date cannot be blank.";
                }

                return string.Empty;
            });
        }

        /// <summary>
        /// Ensures Entity.UserTaskRecipients is non-null and holds at least one entry. Existing
        /// entries are never touched, so repeated calls keep working on the same first recipient.
        /// </summary>
        private void CheckForUserTaskRecipient()
        {
            if (Entity.UserTaskRecipients == null)
            {
                Entity.UserTaskRecipients = new List<UserTaskRecipient>();
            }

            if (!Entity.UserTaskRecipients.Any())
            {
                Entity.UserTaskRecipients.Add(new UserTaskRecipient());
            }
        }

        /// <summary>
        /// Stores the joining date and, when a template is selected, derives DueDateUtc and
        /// DeleteAfterUtc from today, the template's ToBeCompletedIn and the day before joining.
        /// Without a template only JoiningDate changes.
        /// </summary>
        public void SetDueDate(DateTime? joiningDate)
        {
            JoiningDate = joiningDate;
            if (SelectedUserTaskType != null)
            {
                if (JoiningDate.HasValue)
                {
                    var joiningDate_New = JoiningDate.GetValueOrDefault().AddDays(-1);
                    // No ToBeCompletedIn means the task is due today.
                    var dueDateNew = SelectedUserTaskType.ToBeCompletedIn.HasValue == false
                        ? DateTime.Today
                        : DateTime.Today.AddDays(value: SelectedUserTaskType.ToBeCompletedIn.GetValueOrDefault());
                    var result = joiningDate_New.Subtract(dueDateNew);

                    // The template date is used unless it falls after the day before joining,
                    // which then caps it, but never below tomorrow. With today T and
                    // ToBeCompletedIn 5: joining T+10 gives T+9 minus T+5, 4 days, so due T+5;
                    // joining T+3 gives -3 days, so due T+2; joining T gives T-1, before today, so
                    // due T+1.
                    var dueDate = result.Days >= 0 ? dueDateNew : (joiningDate_New >= DateTime.Today ? joiningDate_New : DateTime.Today.AddDays(1));

                    DueDateUtc = dueDate;
                    // Delete-after always gets the same date as the due date.
                    DeleteAfterUtc = result.Days >= 0 ? dueDateNew : (joiningDate_New >= DateTime.Today ? joiningDate_New : DateTime.Today.AddDays(1));
                }
                else
                {
                    // Without a joining date there is no cap: both dates are today plus
                    // ToBeCompletedIn, or today when that is unset.
                    DueDateUtc = SelectedUserTaskType.ToBeCompletedIn.HasValue == false ? DateTime.Today : DateTime.Today.AddDays(value: SelectedUserTaskType.ToBeCompletedIn.GetValueOrDefault());
                    DeleteAfterUtc = SelectedUserTaskType.ToBeCompletedIn.HasValue == false ? DateTime.Today : DateTime.Today.AddDays(value: SelectedUserTaskType.ToBeCompletedIn.GetValueOrDefault());
                }
            }
        }
        #endregion Create validation Method

        #region  Register Command Method

        /// <summary>
        /// Writes Notes into the first note of the first recipient, creating the recipient and the
        /// note list when missing; blank notes are ignored.
        /// </summary>
        private void AddNotes()
        {
            if (!string.IsNullOrWhiteSpace(Notes))
            {
                CheckForUserTaskRecipient();
                if (IsMarkDirty)
                {
                    AddIsDirty();
                }

                if (Entity.UserTaskRecipients.FirstOrDefault().UserTaskNotes == null)
                {
                    Entity.UserTaskRecipients.FirstOrDefault().UserTaskNotes = new List<UserTaskNote>();
                }

                if (!Entity.UserTaskRecipients.FirstOrDefault().UserTaskNotes.Any())
                {
                    Entity.UserTaskRecipients.FirstOrDefault().UserTaskNotes.Add(new UserTaskNote());
                }

                // Each call overwrites the content of that single note rather than adding another
                // one.
                Entity.UserTaskRecipients.FirstOrDefault().UserTaskNotes.FirstOrDefault().TaskNoteContent = Notes;
            }
        }

        private void EditDescription()
        {
            // Copies the edited description into TaskTitle, trimmed; a blank description makes the
            // title null.
            TaskTitle = !string.IsNullOrWhiteSpace(TaskDescription) ? TaskDescription.Trim() : null;
        }
        #endregion  Register Command Method

        #region Event Handler

        /// <summary>
        /// Owner lookup callback. It routes the pick through SelectedOwnerItem and also sets
        /// TaskOwnerId directly, marking dirty only for a real pick.
        /// </summary>
        private void TaskOwnerLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            SelectedOwnerItem = selectedItem;
            if (selectedItem != null && selectedItem.Entity != null && Entity != null)
            {
                if (IsMarkDirty)
                {
                    AddIsDirty();
                }

                // A null pick, an item without an entity, or a missing Entity clears TaskOwnerId,
                // so the owner rule fails.
                TaskOwnerId = selectedItem.Entity.UserId;
            }
            else
            {
                TaskOwnerId = null;
            }
        }

        /// <summary>
        /// Assignee lookup callback: a pick writes its user id to the first recipient and its name
        /// to Assignee.
        /// </summary>
        private void AssigneeLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && Entity != null)
            {
                if (IsMarkDirty)
                {
                    AddIsDirty();
                }

                CheckForUserTaskRecipient();
                if (Entity.UserTaskRecipients != null && Entity.UserTaskRecipients.Any())
                {
                    Entity.UserTaskRecipients.FirstOrDefault().ShipsureUserId = selectedItem.Entity.UserId;
                }

                Assignee = selectedItem.Entity.UserName;
            }
            else
            {
                // Clearing the pick only removes the recipient's user id; the Assignee text keeps
                // the last name.
                if (IsMarkDirty)
                {
                    AddIsDirty();
                }
                if (Entity != null && Entity.UserTaskRecipients != null && Entity.UserTaskRecipients.Any())
                {
                    Entity.UserTaskRecipients.FirstOrDefault().ShipsureUserId = null;
                }
            }
        }

        /// <summary>
        /// A null pick leaves the outcome document fields as they were.
        /// </summary>
        void DocumentNameChanged(BaseScrollItem<CrewDocumentTypeLookup> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                OutcomeDocumentTypeId = selectedItem.Entity.Identifier;
                OutcomeDocumentGroupTypeId = selectedItem.Entity.CrewDocumentTypeId;
                OutcomeDocumentName = selectedItem.Entity.Description;
            }
        }

        /// <summary>
        /// Fetches additional data for a task type and rebuilds Entity.UserTaskAdditionalDatas from
        /// it, one entry per known data type, each holding the matching payload as JSON.
        /// </summary>
        private async Task GetUTAdditionalDataByTaskType(string taskTypeId)
        {
            if (!string.IsNullOrWhiteSpace(taskTypeId))
            {
                List<UTAdditionalData> UTAddtionalDataList = new List<UTAdditionalData>();
                // The busy indicator is paired with the finally block, so it is removed even when
                // the call throws.
                AddIsBusy();

                try
                {
                    UTAddtionalDataList = await VMService.DataService.CrewingDataserviceAPI.GetUTAdditionalDataByTaskType(taskTypeId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {  }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves the list empty, so, as with an empty result, the entity
                // keeps its existing additional data.
                if (UTAddtionalDataList != null && UTAddtionalDataList.Any())
                {
                    if (Entity.UserTaskAdditionalDatas == null)
                    {
                        Entity.UserTaskAdditionalDatas = new List<UserTaskAdditionalData>();
                    }

                    // A non-empty result replaces the whole collection, so data from a previous
                    // template does not remain.
                    Entity.UserTaskAdditionalDatas.Clear();

                    UTAddtionalDataList.ForEach(utAdditionalData =>
                    {
                        // Each item's type id selects which payload property is serialized; ids
                        // outside these cases add nothing.
                        switch ((AdditionalDataType)utAdditionalData.AdditionalDataTypeId)
                        {
                            case AdditionalDataType.PLACE:
                                Entity.UserTaskAdditionalDatas.Add(new UserTaskAdditionalData()
                                {
                                    TaskAdditionalDataTypeId = (int)AdditionalDataType.PLACE,
                                    Content = JsonConvert.SerializeObject(utAdditionalData.Link)
                                });
                                break;

                            case AdditionalDataType.INFORMATION:
                                Entity.UserTaskAdditionalDatas.Add(new UserTaskAdditionalData()
                                {
                                    TaskAdditionalDataTypeId = (int)AdditionalDataType.INFORMATION,
                                    Content = JsonConvert.SerializeObject(utAdditionalData.Information)
                                });

                                break;

                            case AdditionalDataType.CONTACT:
                                Entity.UserTaskAdditionalDatas.Add(new UserTaskAdditionalData()
                                {
                                    TaskAdditionalDataTypeId = (int)AdditionalDataType.CONTACT,
                                    Content = JsonConvert.SerializeObject(utAdditionalData.ContactDetails)
                                });
                                break;

                            case AdditionalDataType.APPOINTMENT:
                                Entity.UserTaskAdditionalDatas.Add(new UserTaskAdditionalData()
                                {
                                    TaskAdditionalDataTypeId = (int)AdditionalDataType.APPOINTMENT,
                                    Content = JsonConvert.SerializeObject(utAdditionalData.Appointment)
                                });
                                break;

                            case AdditionalDataType.DOCUMENT:
                                Entity.UserTaskAdditionalDatas.Add(new UserTaskAdditionalData()
                                {
                                    TaskAdditionalDataTypeId = (int)AdditionalDataType.DOCUMENT,
                                    Content = JsonConvert.SerializeObject(utAdditionalData.Document)
                                });
                                break;

                            case AdditionalDataType.SIGNCONTRACT:
                                Entity.UserTaskAdditionalDatas.Add(new UserTaskAdditionalData()
                                {
                                    TaskAdditionalDataTypeId = (int)AdditionalDataType.SIGNCONTRACT,
                                    Content = JsonConvert.SerializeObject(utAdditionalData.SignContract)
                                });
                                break;

                            case AdditionalDataType.ACCEPT_REJECT:
                                Entity.UserTaskAdditionalDatas.Add(new UserTaskAdditionalData()
                                {
                                    TaskAdditionalDataTypeId = (int)AdditionalDataType.ACCEPT_REJECT,
                                    Content = JsonConvert.SerializeObject(utAdditionalData.AcceptReject)
                                });
                                break;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// An async void wrapper lets the synchronous template setter start the fetch; callers
        /// cannot await it or see when it ends.
        /// </summary>
        private async void SetAdditionalData(string uTTIdentifier)
        {
            await GetUTAdditionalDataByTaskType(uTTIdentifier);
        }


        /// <summary>
        /// Edit-mode rules: only the due date is required.
        /// </summary>
        private void CreateValidationRulesForEdit()
        {
            AddPropertyValidation(() => DueDateUtc, () =>
            {
                if (!DueDateUtc.HasValue)
                    return "Due Date cannot be blank.";

                return String.Empty;
            });
        }

        #endregion Event Handler
        /// <summary>
        /// Releases child view models and lists, then the base state. Selections set to null
        /// through their properties still run their setters, so the order below matters.
        /// </summary>
        public override void Cleanup()
        {
            if (AssigneeLookup != null)
            {
                AssigneeLookup.Cleanup();
                AssigneeLookup = null;
            }

            if (TaskOwnerLookup != null)
            {
                TaskOwnerLookup.Cleanup();
                TaskOwnerLookup = null;
            }

            if (UserTaskDataTypesList != null)
            {
                UserTaskDataTypesList.Clear();
                UserTaskDataTypesList = null;
            }

            if (SelectedAssignedTo != null)
            {
                SelectedAssignedTo = null;
            }

            // Clearing the crew team through its setter can mark the view model dirty and create
            // an empty recipient on the entity.
            if (SelectedCrewTeam != null)
            {
                SelectedCrewTeam = null;
            }

            if (SelectedPriority != null)
            {
                SelectedPriority.Cleanup();
                SelectedPriority = null;
            }

            if (SelectedUserCrewPool != null)
            {
                SelectedUserCrewPool = null;
            }

            // This runs before the document lookup is released, because clearing the data type
            // calls Clear on that lookup.
            if (SelectedUserTaskDataTypes != null)
            {
                SelectedUserTaskDataTypes = null;
            }

            if (SelectedUserTaskType != null)
            {
                SelectedUserTaskType.Cleanup();
                SelectedUserTaskType = null;
            }

            if (_loginUser != null)
            {
                _loginUser = null;
            }

            if (_documentNameList != null)
            {
                _documentNameList.Cleanup();
                _documentNameList = null;
            }

            // Cleared through the field to skip the setter, which would otherwise reset CrewPoolId
            // and the crew team.
            _selectedMyTeam = null;
            if (_crewPoolMemberList != null)
            {
                _crewPoolMemberList.Clear();
                _crewPoolMemberList = null;
            }

            if (_selectedTemplate != null)
            {
                // This is the caller's list from the constructor, so the caller sees it emptied.
                _selectedTemplate.Clear();
                _selectedTemplate = null;
            }

            if (SelectedOwnerItem != null)
            {
                SelectedOwnerItem.Cleanup();
                SelectedOwnerItem = null;
            }

            if (TaskTypeList != null)
            {
                TaskTypeList.Clear();
                TaskTypeList = null;
            }

            // Cleared through the field so no task-type filtering or seafarer assignment runs.
            _selectedGroup = null;
            _addNotesCommand = null;
            _editDescriptionCommand = null;

            // Called last, after this class has released the members it owns.
            base.Cleanup();
        }
    }
}
