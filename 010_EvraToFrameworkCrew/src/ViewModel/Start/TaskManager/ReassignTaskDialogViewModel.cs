/*
 * Drives a dialog that reassigns a set of user tasks, or changes their owner, to one of five
 * assignee kinds: the current user, a team member, a queue with an optional member, a searched
 * user, or each task's own seafarer. RefreshAsync reads the task list and the change-owner flag
 * from its parameter. It loads the notification category first, then loads the queue and pool
 * lists, the current user id and the seafarer notification template in parallel, all under one
 * cancellation token. Save registers validation rules and validates; SaveReassignTask then fills
 * the shared ReassigneeDetails for the chosen kind, builds one recipient record per task and sends
 * them in a single update. On success the dialog reports, broadcasts an EntityChangedMessage for
 * the parent navigation context and closes, optionally pushing mobile notifications to seafarers
 * first.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Contracts.Custom.Crew;
using System.Threading;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.DataServices.CoreApiServices;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    /// <summary>
    /// The base is built with empty strings and null; the real Title and Description are set in
    /// RefreshAsync, and Initialise creates the user lookup and the recipient details object that
    /// Save writes into.
    /// </summary>
    public class ReassignTaskDialogViewModel : BaseNavigationViewModel
    {
        #region fields
        /// <summary>
        /// Filled by GetUserId from the session user and used as UserID for AddToMe and as
        /// CreatedBy of seafarer notifications; it stays null when no user is returned.
        /// </summary>
        private string _currentUserId;
        /// <summary>
        /// Loaded by GetSeafarerNotificationtemplate. Only its first entry is read: Description is
        /// a format string for the title, given the task count, and LongDescription is the message
        /// prefix. When it is null or empty, SendSeafarerNotification sends nothing.
        /// </summary>
        private List<Lookup> _seafarerNotificationtemplate;
        /// <summary>
        /// Stored from the "CrewId" entry of the RefreshAsync parameter.
        /// </summary>
        private string _crewId;
        #endregion
        #region Properties

        /// <summary>
        /// Holds the pools and planning cells returned by GetQueueAndPlanningCellList; it is the
        /// source of SelectedMyTeam.
        /// </summary>
        private List<Lookup> _myTeamPoolList;
        public List<Lookup> MyTeamPoolList
        {
            get { return _myTeamPoolList; }
            set { Set(() => MyTeamPoolList, ref _myTeamPoolList, value); }
        }

        private Lookup _selectedMyTeam;
        /// <summary>
        /// Only a real change reloads members, because Set returns false when the same team is
        /// chosen again.
        /// </summary>
        public Lookup SelectedMyTeam
        {
            get { return _selectedMyTeam; }
            set
            {
                if (Set(() => SelectedMyTeam, ref _selectedMyTeam, value))
                {
                    if (SelectedMyTeam != null)
                    {
                        // Fire-and-forget: the member list loads asynchronously and the setter
                        // does not wait for it. SelectedMyTeamMember is cleared here, so no
                        // member from the previous team stays selected.
                        SelectedMyTeamMember = null;
                        var task = GetMyTeamMembers(SelectedMyTeam.Identifier);
                    }
                    else
                        SelectedMyTeamMember = null;
                }

            }
        }

        /// <summary>
        /// Holds the members of SelectedMyTeam. In Save a member's LongDescription becomes UserID
        /// and its Identifier becomes PotID. It is null when the team has no members or the load
        /// was cancelled.
        /// </summary>
        private List<Lookup> _myTeamMemberList;
        public List<Lookup> MyTeamMemberList
        {
            get
            {
                return _myTeamMemberList;
            }
            set
            {
                Set(() => MyTeamMemberList, ref _myTeamMemberList, value);
            }
        }

        /// <summary>
        /// Holds the queues from GetQueueAndPlanningCellList; the selected queue's Identifier
        /// becomes CplID for AddToPool.
        /// </summary>
        private List<Lookup> _queueList;
        public List<Lookup> QueueList
        {
            get { return _queueList; }
            set
            {
                Set(() => QueueList, ref _queueList, value);
            }
        }


        private Lookup _selectedQueue;
        public Lookup SelectedQueue
        {
            get { return _selectedQueue; }
            set { Set(() => SelectedQueue, ref _selectedQueue, value); }
        }


        /// <summary>
        /// Created in Initialise; its selection callback writes SelectedUserItem, which supplies
        /// the UserID for AddToUser.
        /// </summary>
        private UserLookupControlViewModel _availableUsersLookup;
        public UserLookupControlViewModel AvailableUsersLookup
        {
            get { return _availableUsersLookup; }
            set
            {
                Set(() => AvailableUsersLookup, ref _availableUsersLookup, value);
            }
        }

        private BaseScrollItem<UserSearchResponse> _selectedUserItem;
        public BaseScrollItem<UserSearchResponse> SelectedUserItem
        {
            get { return _selectedUserItem; }
            set
            {

                // RaiseCommandChanges follows even when Set reports no change, so SaveCommand is
                // re-queried on every assignment.
                Set(() => SelectedUserItem, ref _selectedUserItem, value);

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loaded by GetDefaultCategoryList before the other loads; its Identifier becomes the
        /// CategoryId of every seafarer notification, or null if it was not loaded.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup notificationCategory = null;

        /// <summary>
        /// Holds the tasks being reassigned, taken from the "UserTaskList" entry in RefreshAsync;
        /// Save turns each entry into one recipient record.
        /// </summary>
        private List<UserTaskDetailsViewModel> _userTaskDetailsList;
        public List<UserTaskDetailsViewModel> UserTaskDetailsList
        {
            get { return _userTaskDetailsList; }
            set { Set(() => UserTaskDetailsList, ref _userTaskDetailsList, value); }
        }

        private AssigneeType? _selectedAssigneeType;
        public AssigneeType? SelectedAssigneeType
        {
            get { return _selectedAssigneeType; }
            set
            {
                // Switching to AddToSeafarer warns at once about every seafarer whose entity has
                // no APIClientUserId; SaveReassignTask repeats the same check and refuses to save
                // while any remain.
                if (Set(() => SelectedAssigneeType, ref _selectedAssigneeType, value))
                {
                    if (SelectedAssigneeType.HasValue && SelectedAssigneeType.Value == AssigneeType.AddToSeafarer)
                    {
                        if (UserTaskDetailsList != null && UserTaskDetailsList.Any())
                        {
                            if (UserTaskDetailsList.Any(x => x.Entity != null && string.IsNullOrWhiteSpace(x.Entity.APIClientUserId)))
                            {
                                string seafarerNames = "";
                                // Names are built as "Last, First", de-duplicated, and each is
                                // prefixed with a newline. For example, two tasks for one seafarer
                                // and one task for another give two lines, not three.
                                UserTaskDetailsList.Where(x => x.Entity != null && string.IsNullOrWhiteSpace(x.Entity.APIClientUserId)).Select(x => x.Entity.CrewLastName + ", " + x.Entity.CrewFirstName).Distinct().ToList().ForEach(name => { seafarerNames += "\n" + name; });
                                VMService.DialogService.Alert($"Following seafarers are not present in mobile user: {seafarerNames}");
                            }
                        }
                    }
                }
                // Runs on every assignment, including one that leaves the value unchanged.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// A single shared holder: Save overwrites its UserID, CplID, PotID and CrewID for the
        /// chosen assignee kind and copies its user-entered Remarks into every record. Its
        /// PropertyChanged is wired in Initialise and unwired in Cleanup.
        /// </summary>
        private UTRecipientDetailsViewModel _reassigneeDetails;
        public UTRecipientDetailsViewModel ReassigneeDetails
        {
            get { return _reassigneeDetails; }
            set { Set(() => ReassigneeDetails, ref _reassigneeDetails, value); }
        }


        /// <summary>
        /// Validation requires a member only when changing the owner with AddToTeam; a plain
        /// reassignment to a team may leave it null, which sends a null UserID and PotID.
        /// </summary>
        private Lookup _selectedMyTeamMember;
        public Lookup SelectedMyTeamMember
        {
            get
            {
                return _selectedMyTeamMember;
            }
            set
            {
                Set(() => SelectedMyTeamMember, ref _selectedMyTeamMember, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Used only for AddToPool, where its LongDescription becomes UserID and its Identifier
        /// becomes PotID; no validation rule covers it.
        /// </summary>
        private Lookup _selectedPoolTeamMember;
        public Lookup SelectedPoolTeamMember
        {
            get { return _selectedPoolTeamMember; }
            set { Set(() => SelectedPoolTeamMember, ref _selectedPoolTeamMember, value); RaiseCommandChanges(); }
        }

        /// <summary>
        /// Set to the identifier of the first result marked IsDefaultCell when that id is also in
        /// MyTeamPoolList, and to null when it is not; if no result is marked default, the previous
        /// value is kept.
        /// </summary>
        private string _defaultPool;
        public string DefaultPool
        {
            get { return _defaultPool; }
            set
            {
                Set(() => DefaultPool, ref _defaultPool, value);
            }
        }

        /// <summary>
        /// Comes from the RefreshAsync parameter. It picks the title, the starting assignee kind
        /// (AddToTeam), whether a team member is required, and the success message, and it is
        /// copied into every recipient record.
        /// </summary>
        private bool _isChangeOwner;
        public bool IsChangeOwner
        {
            get { return _isChangeOwner; }
            set
            {
                Set(() => IsChangeOwner, ref _isChangeOwner, value);
            }
        }
        #endregion

        #region Commands
        #region Save Command
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily with no CanExecute predicate, so Save always runs and the validation
        /// rules gate the update.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }

        /// <summary>
        /// Fetches queues, planning cells and pools in one request and splits them by comparing
        /// each type's string form with GetKeyValue. A list is replaced only when the result holds
        /// at least one item of its kind; otherwise the previous list stays.
        /// </summary>
        private async Task GetQueueAndPlanningCellList(CancellationToken token)
        {
            List<CrewPoolDetails> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>() { CrewPoolType.Queue, CrewPoolType.PlanningCell, CrewPoolType.Pool }, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled request leaves result null, so neither list is touched.
            if (result != null && result.Any(x => x.CrewPoolType.ToString() == CrewPoolType.Queue.GetKeyValue()))
            {
                if (QueueList != null && QueueList.Any())
                {
                    QueueList.Clear();
                    QueueList = null;
                }
                QueueList = new List<Lookup>();
                QueueList.AddRange(result.Where(x => x.CrewPoolType.ToString() == CrewPoolType.Queue.GetKeyValue()).Select(x => new Lookup() { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
            }
            if (result != null && result.Any(x => x.CrewPoolType.ToString() == CrewPoolType.Pool.GetKeyValue() || x.CrewPoolType.ToString() == CrewPoolType.PlanningCell.GetKeyValue()))
            {
                if (MyTeamPoolList != null && MyTeamPoolList.Any())
                {
                    MyTeamPoolList.Clear();
                    MyTeamPoolList = null;
                }
                MyTeamPoolList = new List<Lookup>();
                MyTeamPoolList.AddRange(result.Where(x => x.CrewPoolType.ToString() == CrewPoolType.Pool.GetKeyValue() || x.CrewPoolType.ToString() == CrewPoolType.PlanningCell.GetKeyValue()).Select(x => new Lookup() { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());

                // Only the first default cell counts, even if several are marked.
                var defaultPool = result.Where(x => x.IsDefaultCell).FirstOrDefault();
                if (defaultPool != null)
                {
                    DefaultPool = MyTeamPoolList.Where(x => x.Identifier == defaultPool.CrewPoolId).Select(x => x.Identifier).FirstOrDefault();

                }
            }

        }

        /// <summary>
        /// Bound as the RelayCommand action. The rules are registered on the first save; the
        /// ContainsKey checks keep later saves from adding them twice.
        /// </summary>
        private async void Save()
        {
            AddValidations();
            bool isValid = Validate();
            if (isValid)
            {
                await SaveReassignTask();
            }
        }

        private async Task SaveReassignTask()
        {
            // Blocks the whole save when any task's seafarer lacks a mobile user id, listing the
            // names the same way the SelectedAssigneeType setter does.
            if (SelectedAssigneeType == AssigneeType.AddToSeafarer && UserTaskDetailsList != null && UserTaskDetailsList.Any(x => x.Entity != null && string.IsNullOrWhiteSpace(x.Entity.APIClientUserId)))
            {
                string seafarerNames = string.Empty;
                UserTaskDetailsList.Where(x => x.Entity != null && string.IsNullOrWhiteSpace(x.Entity.APIClientUserId)).Select(x => x.Entity.CrewLastName + ", " + x.Entity.CrewFirstName).Distinct().ToList().ForEach(name => { seafarerNames += "\n" + name; });
                VMService.DialogService.Alert($"Following seafarers are not present in mobile user: {seafarerNames}");
            }
            else
            {
                List<UTRecipientDetails> recipentDetailList = new List<UTRecipientDetails>();
                // Each branch resets the ids it does not use, so values left from an earlier kind
                // do not leak into the records.
                if (SelectedAssigneeType == AssigneeType.AddToMe)
                {
                    ReassigneeDetails.UserID = _currentUserId;
                    ReassigneeDetails.CplID = null;
                    ReassigneeDetails.PotID = null;
                    ReassigneeDetails.CrewID = null;
                }
                else if (SelectedAssigneeType == AssigneeType.AddToTeam)
                {
                    ReassigneeDetails.UserID = SelectedMyTeamMember != null ? SelectedMyTeamMember.LongDescription : null;
                    ReassigneeDetails.CplID = SelectedMyTeam != null ? SelectedMyTeam.Identifier : null;
                    ReassigneeDetails.PotID = SelectedMyTeamMember != null ? SelectedMyTeamMember.Identifier : null;
                    ReassigneeDetails.CrewID = null;
                }
                else if (SelectedAssigneeType == AssigneeType.AddToPool)
                {
                    ReassigneeDetails.UserID = SelectedPoolTeamMember != null ? SelectedPoolTeamMember.LongDescription : null;
                    ReassigneeDetails.CplID = SelectedQueue != null ? SelectedQueue.Identifier : null;
                    ReassigneeDetails.PotID = SelectedPoolTeamMember != null ? SelectedPoolTeamMember.Identifier : null;
                    ReassigneeDetails.CrewID = null;
                }
                else if (SelectedAssigneeType == AssigneeType.AddToUser)
                {
                    // UserID is replaced only when an item is selected; the AddToUser rule already
                    // rejects a missing selection or an empty UserId.
                    if (SelectedUserItem != null && SelectedUserItem.Entity != null)
                    {
                        ReassigneeDetails.UserID = SelectedUserItem.Entity.UserId;
                    }
                    ReassigneeDetails.CplID = null;
                    ReassigneeDetails.PotID = null;
                    ReassigneeDetails.CrewID = null;
                }

                // For every kind except AddToSeafarer, the records share one set of ids and differ
                // only in TaskID. For example, three tasks sent AddToTeam give three records with
                // the same UserID, CplID and PotID. For seafarers, CrewID is rewritten from each
                // task before its record is added.
                foreach (var userTasKDetail in UserTaskDetailsList)
                {
                    if (SelectedAssigneeType == AssigneeType.AddToSeafarer)
                    {
                        ReassigneeDetails.UserID = null;
                        ReassigneeDetails.CplID = null;
                        ReassigneeDetails.PotID = null;
                        ReassigneeDetails.CrewID = userTasKDetail.CrewId;
                    }
                    recipentDetailList.Add(new UTRecipientDetails()
                    {
                        TaskID = userTasKDetail.TaskId,
                        UserID = ReassigneeDetails.UserID,
                        CplID = ReassigneeDetails.CplID,
                        PotID = ReassigneeDetails.PotID,
                        CrewID = ReassigneeDetails.CrewID,
                        Remarks = ReassigneeDetails.Remarks,
                        IsChangeOwner = IsChangeOwner
                    });
                }
                bool result = false;
                // A fresh token is made for this update; the notification send in the confirm
                // callback below reuses it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.UpdateUTRecipientDetails(recipentDetailList, token);
                }
                catch (OperationCanceledException) { }
                // The busy state is always lowered, whatever the outcome of the call.
                finally
                {
                    RemoveIsBusy();
                }
                // A false result, either from the service or left by cancellation, shows nothing
                // and keeps the dialog open.
                if (result)
                {
                    // Changing the owner never offers the mobile notification prompt.
                    if (IsChangeOwner)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Owner changed successfully.");
                        Messenger.Default.Send(new EntityChangedMessage<UTRecipientDetails>(null, ChangeTypes.Updated, NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : null));
                        CloseAfterSave();
                    }
                    else
                    {
                        if (SelectedAssigneeType == AssigneeType.AddToSeafarer && UserTaskDetailsList != null && UserTaskDetailsList.Any(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.APIClientUserId)))
                        {
                            // After the confirm dialog closes, the success message, the broadcast
                            // and the close run whichever button was pressed; only the
                            // notification send depends on the answer.
                            DialogParameters dialogParameters = new DialogParameters
                            {
                                Content = "Do you want to send notification to seafarer Mobile App ?",
                                OkButtonContent = "Yes",
                                CancelButtonContent = "No",
                                Closed = async (returnValue) =>
                                {
                                    // A null answer, such as a dialog closed without a button,
                                    // counts as No.
                                    if (returnValue ?? false)
                                    {
                                        // Packs each task as Identifier = TaskId, Description =
                                        // TaskTypeTitle and LongDescription = CrewId;
                                        // SendSeafarerNotification groups by that LongDescription.
                                        await SendSeafarerNotification(UserTaskDetailsList.Where(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.APIClientUserId)).Select(x => new Lookup() { Identifier = x.TaskId, Description = x.TaskTypeTitle, LongDescription = x.CrewId }).ToList(), token);
                                    }
                                    VMService.DialogService.AlertOnUI(MessageType.Information, "Task reassigned successfully.");
                                    Messenger.Default.Send(new EntityChangedMessage<UTRecipientDetails>(null, ChangeTypes.Updated, NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : null));
                                    CloseAfterSave();
                                }
                            };
                            VMService.DialogService.Confirm(dialogParameters);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Task reassigned successfully.");
                            Messenger.Default.Send(new EntityChangedMessage<UTRecipientDetails>(null, ChangeTypes.Updated, NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : null));
                            CloseAfterSave();
                        }

                    }
                }
            }
        }
        #endregion
        #endregion

        #region Data Loading
        /// <summary>
        /// The selection callback passed to AvailableUsersLookup in Initialise; routing it through
        /// the property also raises command changes.
        /// </summary>
        private void UserLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> userDetails)
        {
            SelectedUserItem = userDetails;
        }

        /// <summary>
        /// The argument only gates the call: a null or blank id does nothing, while the request
        /// itself reads SelectedMyTeam.Identifier. The old list is cleared and nulled before the
        /// new one is assigned, so a cancelled or empty load leaves MyTeamMemberList null.
        /// </summary>
        private async Task GetMyTeamMembers(string crewPoolId)
        {
            if (!string.IsNullOrWhiteSpace(crewPoolId))
            {
                List<Lookup> crewPoolMembers = null;
                try
                {
                    crewPoolMembers = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolMembersByPoolID(SelectedMyTeam.Identifier, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                if (MyTeamMemberList != null)
                {
                    MyTeamMemberList.Clear();
                    MyTeamMemberList = null;
                }
                if (crewPoolMembers != null && crewPoolMembers.Any())
                {
                    MyTeamMemberList = crewPoolMembers.ToList();
                }
            }
        }

        /// <summary>
        /// Runs in parallel from RefreshAsync; _currentUserId keeps its earlier value when the
        /// session returns no user.
        /// </summary>
        private async Task GetUserId(CancellationToken token)
        {
            AddIsBusy();
            User user = null;
            try
            {
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            if (user != null)
            {
                _currentUserId = user.UserId;
            }
        }

        /// <summary>
        /// Any edit in ReassigneeDetails, such as Remarks, re-queries SaveCommand.
        /// </summary>
        private void ReassigneeDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each rule returns null when valid and a message otherwise, and each checks the current
        /// assignee kind so only the relevant rule can fail. For example, AddToPool with no queue
        /// gives "Please select a crew pool.", while the team and user rules return null.
        /// </summary>
        private void AddValidations()
        {
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedUserItem.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedUserItem.GetKeyValue(), () =>
                {
                    string result = null;
                    if (SelectedAssigneeType == AssigneeType.AddToUser && (SelectedUserItem == null || (SelectedUserItem != null && string.IsNullOrWhiteSpace(SelectedUserItem.Entity.UserId))))
                    {
                        result = "Please select a user.";
                    }
                    return result;

                });
            }
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedQueue.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedQueue.GetKeyValue(), () =>
                {
                    string result = null;
                    if (SelectedAssigneeType == AssigneeType.AddToPool && SelectedQueue == null)
                    {
                        result = "Please select a crew pool.";
                    }
                    return result;

                });
            }
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedMyTeam.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedMyTeam.GetKeyValue(), () =>
                {
                    string result = null;
                    if (SelectedAssigneeType == AssigneeType.AddToTeam && SelectedMyTeam == null)
                    {
                        result = "Please select a team.";
                    }
                    return result;

                });
            }
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedMyTeamMember.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedMyTeamMember.GetKeyValue(), () =>
                {
                    // The member is required only when changing the owner; a plain team
                    // reassignment passes with just a team.
                    if (SelectedAssigneeType == AssigneeType.AddToTeam && SelectedMyTeamMember == null && IsChangeOwner)
                    {
                        return "Please select a member.";
                    }
                    return null;

                });
            }
        }
        #endregion
        #region Other Methods
        /// <summary>
        /// Sends one notification per distinct crew id. For example, tasks T1 and T2 for crew A and
        /// T3 for crew B give two sends: A gets Data.Id "T1,T2", and its title is the template
        /// formatted with 2. Each send's result is discarded, and a cancellation stops the crews
        /// not yet sent.
        /// </summary>
        private async Task SendSeafarerNotification(List<Lookup> taskDetails, CancellationToken token)
        {

            if (taskDetails != null && taskDetails.Any() && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any())
            {
                List<string> crewIds = taskDetails.Select(x => x.LongDescription).Distinct().ToList();

                try
                {
                    AddIsBusy();
                    foreach (var crewId in crewIds)
                    {
                        var crewTaskDetails = taskDetails.Where(x => x.LongDescription == crewId).ToList();
                        string tasks = string.Join(",", crewTaskDetails.Select(x => x.Identifier));
                        CrewSeafarerDataAction Data = new CrewSeafarerDataAction()
                        {
                            Action = SeafarerAppNotificationAction.GetTaskDetails.ToString(),
                            Id = tasks,
                            Description = null
                        };
                        bool result = false;

                        UpdateCrewSeafarerNotification CrewSeafarerNotificationDetails = new UpdateCrewSeafarerNotification();
                        // The count is passed as the single format argument, so a template without
                        // a placeholder gives the same title for every crew.
                        CrewSeafarerNotificationDetails.Title = string.Format(_seafarerNotificationtemplate.FirstOrDefault().Description, crewTaskDetails.Count());
                        string notificationMessage = _seafarerNotificationtemplate.FirstOrDefault().LongDescription;
                        foreach (var item in crewTaskDetails)
                        {
                            // Each task title is appended on its own line after "- ", following
                            // the template's LongDescription prefix.
                            notificationMessage = notificationMessage + "\n- " + item.Description;
                        }
                        // Caps the message at 999 characters; for example, a 1,050-character
                        // message keeps its first 999.
                        notificationMessage = notificationMessage.Length > 999 ? notificationMessage.Substring(0, 999) : notificationMessage;
                        CrewSeafarerNotificationDetails.Message = notificationMessage;
                        CrewSeafarerNotificationDetails.CrewId = crewId;
                        CrewSeafarerNotificationDetails.CreatedBy = _currentUserId;
                        CrewSeafarerNotificationDetails.CreatedOn = DateTime.Now;
                        // Status and delivery order are sent as the string "0", and the
                        // notification is scheduled for the current local time.
                        CrewSeafarerNotificationDetails.Status = "0";
                        CrewSeafarerNotificationDetails.ScheduledTimeStamp = DateTime.Now;
                        CrewSeafarerNotificationDetails.AssignedDeliveryOrder = new List<string>() { "0" };
                        CrewSeafarerNotificationDetails.Data = Data;
                        CrewSeafarerNotificationDetails.CategoryId = notificationCategory?.Identifier;

                        result = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, token);
                    }

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Awaited alone before the parallel loads, so the category is in place before the other
        /// data is requested.
        /// </summary>
        private async Task GetDefaultCategoryList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                notificationCategory = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Requests the ShowAssignmentDetail template type. It raises no busy state of its own and
        /// relies on the one RefreshAsync holds around the parallel loads.
        /// </summary>
        private async Task GetSeafarerNotificationtemplate(CancellationToken token)
        {
            try
            {
                _seafarerNotificationtemplate = await VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(SeafarerNotificationTemplateType.ShowAssignmentDetail.ToString(), token);
            }
            catch (OperationCanceledException) { }

        }
        #endregion

        public ReassignTaskDialogViewModel() : base("", "", null)
        {

        }

        #region Initialisation
        /// <summary>
        /// The user search is limited to the three listed departments, with TPA filtering turned
        /// off. The PropertyChanged subscription made here is removed in Cleanup.
        /// </summary>
        protected override void Initialise()
        {
            List<UserDepartmentViewModel> departmentList = new List<UserDepartmentViewModel>() {
                   new UserDepartmentViewModel(Departments.Marine,NavigationContext),
                   new UserDepartmentViewModel(Departments.SuperintendentAdmin,NavigationContext),
                   new UserDepartmentViewModel(Departments.TechnicalSuperintendent,NavigationContext)
            };

            AvailableUsersLookup = new UserLookupControlViewModel(NavigationContext, departmentList, null, UserLookupControl_SelectedItemChanged, isFilterTpa: false
                );

            ReassigneeDetails = new UTRecipientDetailsViewModel(NavigationContext);
            ReassigneeDetails.PropertyChanged += ReassigneeDetails_PropertyChanged;
        }
        #endregion
        /// <summary>
        /// Raises CanExecuteChanged on SaveCommand before the base notification; reading
        /// SaveCommand creates it if Cleanup has dropped it.
        /// </summary>
        public override void RaiseCommandChanges()
        {

            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();

        }

        /// <summary>
        /// AddToMe is set first so the dialog has a kind even without input. Every dictionary key
        /// is read directly, so a missing "UserTaskList", "IsChangeOwner" or "CrewId" throws, and
        /// IsChangeOwner must be a boxed bool.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            SelectedAssigneeType = AssigneeType.AddToMe;
            Dictionary<string, object> input = parameter as Dictionary<string, object>;
            if (input != null)
            {
                UserTaskDetailsList = input["UserTaskList"] as List<UserTaskDetailsViewModel>;
                IsChangeOwner = (bool)input["IsChangeOwner"];
                _crewId = input["CrewId"] as string;
                Title = IsChangeOwner ? "Change Owner" : "Reassign Task";
                Description = IsChangeOwner ? "Change Owner" : "Reassign Task";
                // Overrides the earlier AddToMe when changing the owner; assigning AddToMe again
                // is a no-op apart from raising command changes.
                SelectedAssigneeType = IsChangeOwner ? AssigneeType.AddToTeam : AssigneeType.AddToMe;
                // All four loads share this token, which is replaced on each refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetDefaultCategoryList(token);
                AddIsBusy();
                try
                {
                    // The three loads run concurrently and each catches its own cancellation, so a
                    // cancelled load leaves its data unset without failing the others.
                    await Task.WhenAll(new Task[] { GetQueueAndPlanningCellList(token), GetUserId(token), GetSeafarerNotificationtemplate(token) });
                }
                catch (OperationCanceledException) { }

                RemoveIsBusy();

            }

        }
        /// <summary>
        /// Clears and drops the lists, cleans up the lookup, the selected user item and the
        /// recipient details, and unhooks the handler before cleaning the details. Fields are set
        /// directly, so no property-change events fire, and the dropped SaveCommand is rebuilt on
        /// its next access.
        /// </summary>
        public override void Cleanup()
        {
            if (_myTeamMemberList != null)
            {
                _myTeamMemberList.Clear();
                _myTeamMemberList = null;
            }
            if (_queueList != null)
            {
                _queueList.Clear();
                _queueList = null;
            }
            if (_availableUsersLookup != null)
            {
                _availableUsersLookup.Cleanup();
                _availableUsersLookup = null;
            }
            if (_selectedUserItem != null)
            {
                _selectedUserItem.Cleanup();
                _selectedUserItem = null;
            }
            if (_userTaskDetailsList != null)
            {
                _userTaskDetailsList.Clear();
                _userTaskDetailsList = null;
            }
            if (_reassigneeDetails != null)
            {
                ReassigneeDetails.PropertyChanged -= ReassigneeDetails_PropertyChanged;
                _reassigneeDetails.Cleanup();
                _reassigneeDetails = null;
            }
            if (_myTeamPoolList != null)
            {
                _myTeamPoolList.Clear();
                _myTeamPoolList = null;
            }
            _selectedQueue = null;
            _selectedMyTeamMember = null;
            _selectedPoolTeamMember = null;
            _selectedMyTeam = null;
            _saveCommand = null;
            base.Cleanup();
        }

    }
}
