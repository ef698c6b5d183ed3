/*
 * Keeps a list of a user's existing tasks and a checkbox list of task statuses used to filter
 * them. The constructor builds the status list from the UserTaskStatus enum with four statuses
 * preselected, then runs the same selection sync that StatusCheckUnchecked runs on each toggle.
 * That sync copies the checked identifiers into SelectedStatuses and, as integers, into
 * SearchTaskRequest, then passes those ids to the OnStatusChange callback. The notes and
 * additional-data dialogs both call back into a handler that refetches one task and copies its
 * fields onto the matching row. Cleanup releases the child collection, the lists and both
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.TaskManager;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class TaskMobilizationViewModel : BaseNavigationViewModel
    {
        private CrewTaskEditableCollectonViewModel _crewExistingTasksCollection;

        /// <summary>
        /// Set by the owner after construction and invoked on every status sync with the selected
        /// status ids as integers.
        /// </summary>
        public Action<List<int>> OnStatusChange;
        /// <summary>
        /// Invoked with the new flag each time IsNotLinkedToTask is assigned.
        /// </summary>
        public Action<bool> OnNextAssignmentChange;

        public CrewTaskEditableCollectonViewModel CrewExistingTasksCollection
        {
            get => _crewExistingTasksCollection;
            set => Set(() => CrewExistingTasksCollection, ref _crewExistingTasksCollection, value);
        }

        private List<UserTaskDetailsViewModel> _userExistingTaskDetails;
        public List<UserTaskDetailsViewModel> UserExistingTaskDetails
        {
            get => _userExistingTaskDetails;
            set => Set(() => UserExistingTaskDetails, ref _userExistingTaskDetails, value);
        }


        private SpecialisedObservableCollection<LookUpWrapper> _userTaskStatusList;
        public SpecialisedObservableCollection<LookUpWrapper> UserTaskStatusList
        {
            get => _userTaskStatusList;
            set => Set(() => UserTaskStatusList, ref _userTaskStatusList, value);
        }

        private TaskSearchRequest _searchTaskRequest;

        public TaskSearchRequest SearchTaskRequest
        {
            get => _searchTaskRequest;
            set => Set(() => SearchTaskRequest, ref _searchTaskRequest, value);
        }

        private List<string> _selectedStatuses;

        public List<string> SelectedStatuses
        {
            get => _selectedStatuses;
            set => Set(() => SelectedStatuses, ref _selectedStatuses, value);
        }

        private bool _isDropDownOpen;

        public bool IsDropDownOpen
        {
            get => _isDropDownOpen;
            set => Set(() => IsDropDownOpen, ref _isDropDownOpen, value);
        }


        private RelayCommand _statusCheckUnchecked;

        /// <summary>
        /// Commands are created on first read and then reused.
        /// </summary>
        public RelayCommand StatusCheckUnchecked => _statusCheckUnchecked ?? (_statusCheckUnchecked = new RelayCommand(SetNumberOfStatusSelected));

        private RelayCommand<string> _openUserNotesCommand;

        public RelayCommand<string> OpenUserNotesCommand => _openUserNotesCommand ?? (_openUserNotesCommand = new RelayCommand<string>(OpenUserNotes));

        private RelayCommand<UserTaskDetailsViewModel> _openTaskAddInfoCommand;

        public RelayCommand<UserTaskDetailsViewModel> OpenTaskAddInfoCommand => _openTaskAddInfoCommand ?? (_openTaskAddInfoCommand = new RelayCommand<UserTaskDetailsViewModel>(OpenTaskAddInfo));

        private bool _isNotLinkedToTask;

        public bool IsNotLinkedToTask
        {
            get => _isNotLinkedToTask;
            set
            {
                Set(() => IsNotLinkedToTask, ref _isNotLinkedToTask, value);
                // Runs even when Set finds the value unchanged, so every assignment reaches the
                // callback.
                RaiseOnNextAssignmentChange();
            }
        }

        #region Constructor
        /// <summary>
        /// Callbacks can only be attached once the constructor returns, so the sync run at its end
        /// raises OnStatusChange to no subscriber.
        /// </summary>
        public TaskMobilizationViewModel(List<UserTaskDetailsViewModel> _userTaskDetails, INavigationContext context) : base("Title", "Desciption", context, null)
        {
            SearchTaskRequest = new TaskSearchRequest();
            CrewExistingTasksCollection = new CrewTaskEditableCollectonViewModel(NavigationContext);

            // Loads the crew task collection immediately, before the status list exists.
            CrewExistingTasksCollection.Refresh();

            UserExistingTaskDetails = new List<UserTaskDetailsViewModel>();
            UserTaskStatusList = new SpecialisedObservableCollection<LookUpWrapper>();

            // Replaces the empty list created just above with the caller's list, which may be
            // null.
            UserExistingTaskDetails = _userTaskDetails;
            InitializeTaskStatus();
            SetNumberOfStatusSelected();
        }
        #endregion

        private void RaiseOnStatusChanged()
        {
            // Passes the request's current list; each sync assigns a freshly built list, so a list
            // handed out earlier is not changed by later toggles.
            OnStatusChange?.Invoke(SearchTaskRequest.UserTaskStatusList);
        }

        private void RaiseOnNextAssignmentChange()
        {
            OnNextAssignmentChange?.Invoke(IsNotLinkedToTask);
        }

        #region Methods
        private void InitializeTaskStatus()
        {
            List<Lookup> statusObj = new List<Lookup>();

            // Builds one lookup per enum value, with its key value as Identifier and the enum name
            // found from that key as Description.
            foreach (var value in EnumsHelper.GetValues<UserTaskStatus>())
            {
                string fightName = EnumsHelper.GetKeyValue(value);

                statusObj.Add(new Lookup { Identifier = fightName, Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserTaskStatus), fightName) });
            }

            UserTaskStatusList.AddRange(statusObj.Select(x =>
            {
                // Four statuses start checked; for example, if the enum has six values, two start
                // unchecked and SelectedItemCount becomes 4 in the first sync.
                var isSelected = x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.Open) ||
                                 x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingRelease) ||
                                 x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingApproval) ||
                                 x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.Unassigned);

                return new LookUpWrapper
                {
                    IsSelected = isSelected,
                    LookUp = new Lookup
                    {
                        Description = x.Description,
                        Identifier = x.Identifier
                    }
                };
            }).ToList());
        }


        public void SetNumberOfStatusSelected()
        {
            if (UserTaskStatusList != null)
            {
                // Zeroed first so that the count is rebuilt from scratch from IsSelected rather
                // than adjusted.
                UserTaskStatusList.SelectedItemCount = 0;
                if (SelectedStatuses == null)
                {
                    // Created lazily and then cleared and refilled in place, so this list object
                    // stays the same across syncs.
                    SelectedStatuses = new List<string>();
                }

                SelectedStatuses.Clear();
                SelectedStatuses.AddRange(UserTaskStatusList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier));
                // RefreshListAsStatus reads this count to decide whether any status is checked.
                UserTaskStatusList.SelectedItemCount = UserTaskStatusList.Where(x => x.IsSelected).Count();

                if (SearchTaskRequest != null)
                {
                    // Convert.ToInt32 throws FormatException if any identifier is not a numeric
                    // string, so status key values must be integers.
                    SearchTaskRequest.UserTaskStatusList = SelectedStatuses.Select(x => Convert.ToInt32(x)).ToList();
                }

                RaisePropertyChanged(nameof(SetNumberOfStatusSelected));
                RefreshListAsStatus();
            }
        }

        private void RefreshListAsStatus()
        {
            // With nothing checked, the shown task list is replaced by an empty one and an error
            // alert is shown; the status callback is still raised below with an empty id list.
            if (UserTaskStatusList.SelectedItemCount == 0)
            {
                if (UserExistingTaskDetails != null)
                {
                    UserExistingTaskDetails = null;
                    UserExistingTaskDetails = new List<UserTaskDetailsViewModel>();
                }
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select at least one status to filter.");
            }
            else if (UserTaskStatusList == null || !UserTaskStatusList.Any(x => x.IsSelected))
            {
                if (UserExistingTaskDetails != null)
                {
                    UserExistingTaskDetails.Clear();
                }
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select at least one status to filter.");
            }
            // Runs on every path, so the owner is told about each selection change, including an
            // empty one.
            GetUserTaskForGridViewAsync();
        }

        private void GetUserTaskForGridViewAsync()
        {
            RaiseOnStatusChanged();
        }

        /// <summary>
        /// Opens the notes dialog only for a non-blank recipient id; saving there triggers the same
        /// task reload as the additional-data dialog.
        /// </summary>
        private void OpenUserNotes(string recipientId)
        {
            if (!String.IsNullOrWhiteSpace(recipientId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateUserNotesDialogView(NavigationContext, recipientId, OnUserTaskAdditionalDataDialogSaveExecuted);
            }
        }

        /// <summary>
        /// Does nothing for a null row or one without a task id.
        /// </summary>
        private void OpenTaskAddInfo(UserTaskDetailsViewModel taskAddInfo)
        {
            if (taskAddInfo != null && !String.IsNullOrWhiteSpace(taskAddInfo.TaskId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddUserTaskAdditionalDataDialogView(NavigationContext, null, taskAddInfo.TaskId, OnUserTaskAdditionalDataDialogSaveExecuted);
            }
        }

        /// <summary>
        /// The dialog supplies whether id is a task id, and the matching task is refetched from the
        /// service.
        /// </summary>
        private async void OnUserTaskAdditionalDataDialogSaveExecuted(bool isRequestByTaskId, string id)
        {
            #region Reload Task Data
            UserTaskDetailsResponse response = null;
            // The busy marker is removed in finally, so it is balanced whether the call succeeds,
            // is cancelled or throws.
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves response null, so no row is updated.
                response = await this.VMService.DataService.SSCrewingAPI.GetUserTaskDetailsById(isRequestByTaskId, id, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                UserTaskDetailsResponseViewModel responseViewModel = new UserTaskDetailsResponseViewModel(response, this.NavigationContext);
                // object.Equals compares the ids without throwing when either is null; if no row
                // matches, the list is left unchanged.
                UserTaskDetailsViewModel itemToUpdate = UserExistingTaskDetails.FirstOrDefault(task => object.Equals(task.TaskId, responseViewModel.TskId));

                if (itemToUpdate != null)
                {
                    // Writes to the slot given by the row's Index, so Index must equal its
                    // position in the list or an exception is thrown; the same object comes back
                    // from UpdateItemDetails, so the row is effectively updated in place and the
                    // list's setter is not called.
                    UserExistingTaskDetails[itemToUpdate.Index] = UpdateItemDetails(itemToUpdate, responseViewModel);
                }
            }

            #endregion



        }
        /// <summary>
        /// Copies the display fields from the fetched task onto the existing row only when the task
        /// ids match; otherwise the row is returned untouched.
        /// </summary>
        private UserTaskDetailsViewModel UpdateItemDetails(UserTaskDetailsViewModel itemToUpdate, UserTaskDetailsResponseViewModel responseWrapper)
        {
            if (itemToUpdate != null && object.Equals(itemToUpdate.TaskId, responseWrapper.TskId))
            {
                itemToUpdate.TaskTypeTitle = responseWrapper.TskTypeTitle;
                itemToUpdate.AdditionalDataCount = responseWrapper.AdditionalDataCount;
                itemToUpdate.TaskTypeDescription = responseWrapper.TaskTypeDescription;
                itemToUpdate.TaskStatusId = responseWrapper.TaskStatusId;
                itemToUpdate.TaskStatusDescription = responseWrapper.TaskStatusDescription;
                itemToUpdate.TaskStatusShortCode = responseWrapper.TaskStatusShortCode;
                itemToUpdate.TaskStatusColor = responseWrapper.TaskStatusColor;
                itemToUpdate.OutcomeDocumentName = responseWrapper.OutcomeDocumentName;
                itemToUpdate.UserTaskNoteCount = responseWrapper.UserTaskNoteCount;
                itemToUpdate.TaskPriorityId = responseWrapper.TaskPriorityId;
                itemToUpdate.TaskPriorityDescription = responseWrapper.TaskPriorityDescription;
                itemToUpdate.TaskPriorityColor = responseWrapper.TaskPriorityColor;
                itemToUpdate.TaskDueBy = responseWrapper.TaskDueBy;

            }

            return itemToUpdate;
        }
        #endregion


        /// <summary>
        /// Disposes the child collection before the base cleanup, then drops the lists, request and
        /// callbacks, so owners that subscribed are no longer invoked.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewExistingTasksCollection != null)
            {
                this.CrewExistingTasksCollection.Cleanup();
                this.CrewExistingTasksCollection = null;
            }


            base.Cleanup();

            if (UserExistingTaskDetails != null)
            {
                UserExistingTaskDetails.Clear();
                UserExistingTaskDetails = null;
            }

            if (OnStatusChange != null)
            {
                OnStatusChange = null;
            }

            if (UserTaskStatusList != null)
            {
                // Items are cleaned before the collection is cleared, while they are still
                // reachable.
                UserTaskStatusList.CleanupItems();
                UserTaskStatusList.Clear();
                UserTaskStatusList = null;
            }

            if (SearchTaskRequest != null)
            {
                SearchTaskRequest = null;
            }

            // Reading StatusCheckUnchecked creates the command if it is absent, so the condition
            // holds and the backing field is cleared in every case.
            if (StatusCheckUnchecked != null)
            {
                _statusCheckUnchecked = null;
            }

            if (OnNextAssignmentChange != null)
            {
                OnNextAssignmentChange = null;
            }
        }
    }
}
