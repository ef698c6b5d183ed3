/*
 * Edits a crew task in a dialog. RefreshAsync loads the default notification category and builds
 * the priority list from UserTaskPriority. It then takes the task either directly as a
 * UserTaskDetailMain or from a dictionary under the keys "CrewTaskDetail" and "TaskTypeTitle",
 * wraps it, and builds a NextVesselViewModel for choosing the linked assignment. When a task is
 * present, it also loads the current user and the notification template at the same time. Save is
 * enabled only while the navigation context is dirty. It trims the title, sets or clears
 * ServiceRecordId from the chosen crew plan and updates the task. When the task is assigned to a
 * seafarer with an API client user id, Save asks whether to notify the mobile app before it
 * broadcasts an EntityChangedMessage and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class EditCrewTaskDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Default category loaded at the start of RefreshAsync; its Identifier becomes the
        /// notification's CategoryId, and it stays null if the load was cancelled.
        /// </summary>
        Lookup notificationCategory = null;

        /// <summary>
        /// The first entry supplies the notification title format and the message body prefix.
        /// </summary>
        private List<Lookup> _seafarerNotificationtemplate;
        /// <summary>
        /// Set by GetCurrentUser; its UserId is written as CreatedBy on outgoing notifications.
        /// </summary>
        private User _user;

        public EditCrewTaskDialogViewModel()
            : base("Edit Task", "Edit Task", null)
        {
            // Sample data shown only in the designer.
            if (IsInDesignMode)
            {
                TaskDetail = new UserTaskDetailMainViewModelWrapper(null, NavigationContext);
                TaskDetail.TaskTitle = "Schedule Contact";
                TaskDetail.DueDateUtc = DateTime.Now;
            }
        }
        /// <summary>
        /// Comes only from the "TaskTypeTitle" key of a dictionary parameter; it becomes the task
        /// line in the seafarer notification and stays null for a direct UserTaskDetailMain
        /// parameter.
        /// </summary>
        private string _taskTypeTitle;

        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            var token = GetCurrentCancellationToken();

            // The category is loaded before anything else, and the priority list is built
            // synchronously after it.
            await GetDefaultCategoryList(token);
            GetPriorityList();
            if (parameter != null)
            {
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;

                // Either cast yields null for the other shape; for a dictionary, the
                // "CrewTaskDetail" entry replaces this null.
                UserTaskDetailMain taskDetail = parameter as UserTaskDetailMain;

                if (parameters != null)
                {
                    if (parameters.ContainsKey("CrewTaskDetail"))
                    {
                        taskDetail = parameters["CrewTaskDetail"] as UserTaskDetailMain;
                    }
                    if (parameters.ContainsKey("TaskTypeTitle"))
                    {
                        _taskTypeTitle = parameters["TaskTypeTitle"] as string;
                    }
                }

                if (taskDetail != null)
                {
                    TaskDetail = new UserTaskDetailMainViewModelWrapper(taskDetail, NavigationContext);

                    // onSelectedCrewPlanChange is passed in so that changing the crew plan marks
                    // the dialog dirty and refreshes Save.
                    NextVesselViewModel Assignments = new NextVesselViewModel(NavigationContext, taskDetail.AffectedCrewId, taskDetail.ServiceRecordId, true, onSelectedCrewPlanChange);
                    SelectedNextVessel = Assignments;

                    // Each change on the wrapper re-queries SaveCommand through
                    // TaskDetail_PropertyChanged.
                    TaskDetail.PropertyChanged += TaskDetail_PropertyChanged;
                    TaskDetail.SetStartMarkDirty();

                    // Both calls run concurrently and only when a task was supplied; otherwise
                    // _user and the template stay unset.
                    await System.Threading.Tasks.Task.WhenAll(new[] { GetCurrentUser(token), GetSeafarerNotificationtemplate(token) });
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
        }

        public void onSelectedCrewPlanChange()
        {
            // Only marks the context dirty when it is not dirty already.
            if (!NavigationContext.IsDirty)
                AddIsDirty();

            RaiseCommandChanges();
        }

        private void TaskDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private void GetPriorityList()
        {
            List<CrewTaskPriorityViewModel> crewTaskPriority = new List<CrewTaskPriorityViewModel>();

            // One entry is built per UserTaskPriority value, ordered by underlying value, with its
            // key and description taken from EnumsHelper.
            foreach (UserTaskPriority enumerator in Enum.GetValues(typeof(UserTaskPriority)))
            {
                CrewTaskPriorityViewModel localCrewTaskPriorityViewModel = new CrewTaskPriorityViewModel();

                localCrewTaskPriorityViewModel.PriorityIdentifier = EnumsHelper.GetKeyValue(enumerator);
                localCrewTaskPriorityViewModel.PriorityDescription = EnumsHelper.GetDescription(enumerator);

                crewTaskPriority.Add(localCrewTaskPriorityViewModel);
            }

            PriorityList = crewTaskPriority;
        }

        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void Save()
        {
            // When validation fails, the method returns before setting busy, so nothing is saved
            // and the dialog stays open.
            if (TaskDetail.Validate())
            {
                AddIsBusy();
                // Swaps in a fresh token, which is used both for the update and for any
                // notification sent later from the confirm dialog.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                bool result = false;

                try
                {
                    if (TaskDetail?.Entity != null)
                    {
                        if (!string.IsNullOrWhiteSpace(TaskDetail.Entity.TaskTitle))
                        {
                            TaskDetail.Entity.TaskTitle = TaskDetail.Entity.TaskTitle.Trim();
                        }

                        // The task is linked to the chosen crew plan's service only when it is
                        // marked as linked and a plan is selected; otherwise any existing link is
                        // cleared.
                        if (SelectedNextVessel != null && !SelectedNextVessel.IsTaskNotLinkedWithAssignment && SelectedNextVessel.SelectedCrewPlan != null)
                        {
                            TaskDetail.Entity.ServiceRecordId = SelectedNextVessel.SelectedCrewPlan.ServiceId;
                        }
                        else
                        {
                            TaskDetail.Entity.ServiceRecordId = null;
                        }

                        result = await VMService.DataService.CrewingDataserviceAPI.UpdateUserTaskDetails(TaskDetail.Entity, token);

                    }
                }
                catch (OperationCanceledException) { }

                if (result)
                {
                    // The busy state set above is kept until the confirm dialog's Closed callback
                    // runs, and only that callback alerts, broadcasts and closes.
                    if (TaskDetail != null && !string.IsNullOrWhiteSpace(TaskDetail.APIClientUserId) && TaskDetail.IsAssignSeaferer)
                    {
                        DialogParameters dialogParameters = new DialogParameters
                        {
                            Content = "Do you want to send notification to seafarer Mobile App ?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = async returnValue =>
                            {
                                // A null answer counts as No. Success is reported and the dialog
                                // closes whichever button was chosen.
                                if (returnValue.GetValueOrDefault())
                                {
                                    // Sends a single Lookup: the saved task id with _taskTypeTitle
                                    // as its description.
                                    await SendSeafarerNotification(new List<Lookup>() { new Lookup { Identifier = TaskDetail.Entity.TaskId, Description = _taskTypeTitle } }, token);
                                }
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Crew task details saved successfully.");
                                // The message carries the parent navigation context's ID, or null
                                // if there is none.
                                Messenger.Default.Send(new EntityChangedMessage<UserTaskDetailMain>(TaskDetail.Entity, ChangeTypes.Updated, NavigationContext?.ParentNavigationContext?.ID));
                                RemoveIsBusy();
                                CloseAfterSave();
                            }
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Crew task details saved successfully.");
                        Messenger.Default.Send(new EntityChangedMessage<UserTaskDetailMain>(TaskDetail.Entity, ChangeTypes.Updated, NavigationContext?.ParentNavigationContext?.ID));
                        RemoveIsBusy();
                        CloseAfterSave();
                    }

                }
                else
                {
                    // On failure the dialog closes first, and then the error alert is shown.
                    RemoveIsBusy();
                    CloseAfterSave();
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Crew task details could not be saved.");
                }
            }
        }

        private async System.Threading.Tasks.Task GetCurrentUser(System.Threading.CancellationToken token)
        {
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }

        }
        private async System.Threading.Tasks.Task SendSeafarerNotification(List<Lookup> taskDetail, System.Threading.CancellationToken token)
        {
            // Does nothing when no template was loaded or the list is empty.
            if (TaskDetail != null && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any() && TaskDetail != null)
            {
                // Identifiers are comma-joined; for ids "A" and "B" this gives "A,B". Save always
                // passes one item, so Id is just that task id.
                string tasks = string.Join(",", taskDetail.Select(x => x.Identifier));

                var Data = new EvraTo.DataServices.Shared.Contracts.Common.CrewSeafarerDataAction()
                {
                    Action = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.SeafarerAppNotificationAction.DocumentCheck.ToString(),
                    Id = tasks,
                    Description = null
                };

                bool result = false;

                EvraTo.DataServices.Shared.Contracts.Common.UpdateCrewSeafarerNotification CrewSeafarerNotificationDetails =
                new EvraTo.DataServices.Shared.Contracts.Common.UpdateCrewSeafarerNotification();

                // The first template's Description is used as a format string, with 1 as argument
                // {0}.
                CrewSeafarerNotificationDetails.Title = string.Format(_seafarerNotificationtemplate.FirstOrDefault().Description, 1);

                // The body is the template's LongDescription with a "\n- " line per task; a task
                // described "Medical" appends "\n- Medical".
                var notificationMessage = _seafarerNotificationtemplate.FirstOrDefault().LongDescription;

                foreach (var item in taskDetail)
                {
                    notificationMessage += "\n- " + item.Description;
                }

                CrewSeafarerNotificationDetails.Message = notificationMessage;
                CrewSeafarerNotificationDetails.CrewId = TaskDetail.AffectedCrewId;
                CrewSeafarerNotificationDetails.CreatedBy = _user.UserId;
                CrewSeafarerNotificationDetails.CreatedOn = DateTime.Now;
                CrewSeafarerNotificationDetails.Status = "0";
                CrewSeafarerNotificationDetails.ScheduledTimeStamp = DateTime.Now;
                CrewSeafarerNotificationDetails.AssignedDeliveryOrder = new List<String>() { "0" };
                CrewSeafarerNotificationDetails.Data = Data;
                // Left null when no default category was loaded.
                CrewSeafarerNotificationDetails.CategoryId = notificationCategory != null ? notificationCategory.Identifier : null;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async System.Threading.Tasks.Task GetDefaultCategoryList(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // A cancelled call leaves notificationCategory null, so notifications go out
                // without a category.
                notificationCategory = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

        }

        private async System.Threading.Tasks.Task GetSeafarerNotificationtemplate(System.Threading.CancellationToken token)
        {
            try
            {
                // The template type string is the enum name TaskDetail; a cancelled call leaves
                // the list null, which blocks SendSeafarerNotification.
                _seafarerNotificationtemplate = await VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.SeafarerNotificationTemplateType.TaskDetail.ToString(), token);
            }
            catch (OperationCanceledException) { }
        }

        public override void Cleanup()
        {
            // Unhooks the handler before cleaning up the wrapper, and clears backing fields
            // directly so no change notifications are raised.
            if (_taskDetail != null)
            {
                _taskDetail.PropertyChanged -= TaskDetail_PropertyChanged;
                _taskDetail.Cleanup();
                _taskDetail = null;
            }
            if (_priorityList != null)
            {
                _priorityList.Clear();
                _priorityList = null;
            }
            if (_selectedNextVessel != null)
            {
                _selectedNextVessel.Cleanup();
                _selectedNextVessel = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }

        #region Properties

        private UserTaskDetailMainViewModelWrapper _taskDetail;

        /// <summary>
        /// Replaced on every refresh that supplies a task; Save reads its Entity, and Cleanup
        /// unhooks its PropertyChanged handler.
        /// </summary>
        public UserTaskDetailMainViewModelWrapper TaskDetail
        {
            get { return _taskDetail; }
            set { Set(() => TaskDetail, ref _taskDetail, value); }
        }

        private List<CrewTaskPriorityViewModel> _priorityList;

        public List<CrewTaskPriorityViewModel> PriorityList
        {
            get { return _priorityList; }
            set { Set(() => PriorityList, ref _priorityList, value); }
        }

        private NextVesselViewModel _selectedNextVessel;

        /// <summary>
        /// Set in RefreshAsync; Save reads its selected crew plan and link flag to decide
        /// ServiceRecordId.
        /// </summary>
        public NextVesselViewModel SelectedNextVessel
        {
            get { return _selectedNextVessel; }
            set { Set(() => SelectedNextVessel, ref _selectedNextVessel, value); }
        }

        #endregion Properties

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily; RaiseCommandChanges does nothing until this has happened.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }

        #endregion Commands
    }
}
