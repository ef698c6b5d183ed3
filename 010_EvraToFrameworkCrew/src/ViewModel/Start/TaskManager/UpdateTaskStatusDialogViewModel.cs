/*
 * Dialog that applies one chosen status and remark to every task-recipient row it receives, then
 * saves all of them in one service call. RefreshAsync must run first. It loads the default
 * notification category, then loads the notification template and the current user id in parallel,
 * builds the status choices from the UserTaskStatus enum and registers validation. Setting Remarks
 * or SelectedStatus to a value marks the context dirty, which is what enables SaveCommand. On a
 * successful save, it asks whether to notify seafarers when some office-assigned row has an API
 * client user id and the status is not Completed. In every success case it then shows an alert,
 * broadcasts EntityChangedMessage and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using DataServicesPublicLookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
using DataServicesPublicUser = EvraTo.DataServices.Shared.Contracts.Common.User;
using CrewSeafarerDataAction = EvraTo.DataServices.Shared.Contracts.Common.CrewSeafarerDataAction;
using UpdateCrewSeafarerNotification = EvraTo.DataServices.Shared.Contracts.Common.UpdateCrewSeafarerNotification;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class UpdateTaskStatusDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Rows passed in through RefreshAsync; each row becomes one UserTaskRecipientStatus on
        /// save.
        /// </summary>
        private List<UserTaskDetailsViewModel> _userTaskDetailsList;
        private List<DataServicesPublicLookup> _statusList;

        private string _remarks;
        private DataServicesPublicLookup _selectedStatus;
        private string _currentUserId;
        /// <summary>
        /// Only the first entry is used: its Description is a format string that receives the task
        /// count, and its LongDescription starts the message body.
        /// </summary>
        private List<DataServicesPublicLookup> _seafarerNotificationtemplate;


        #endregion

        #region Properties

        public List<UserTaskDetailsViewModel> UserTaskDetailsList
        {
            get { return _userTaskDetailsList; }
            set { Set(() => UserTaskDetailsList, ref _userTaskDetailsList, value); }
        }

        public List<DataServicesPublicLookup> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        public string Remarks
        {
            get { return _remarks; }
            set
            {
                Set(() => Remarks, ref _remarks, value);
                // Null assignments skip the dirty flag, so clearing the property does not enable
                // saving.
                if (value != null)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public DataServicesPublicLookup SelectedStatus
        {
            get { return _selectedStatus; }
            set
            {
                Set(() => SelectedStatus, ref _selectedStatus, value);
                // Cleanup sets this to null, and this guard keeps that from marking the dialog
                // dirty.
                if (value != null)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Filled by GetDefaultCategoryList; while null, notifications are sent with a null
        /// CategoryId.
        /// </summary>
        private DataServicesPublicLookup notificationCategory = null;

        #endregion

        #region Constructors
        public UpdateTaskStatusDialogViewModel()
            : base("Update Status", "Update Status", null)
        { }
        #endregion

        #region Relay Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; Cleanup drops the field, so a later access builds a new
                // command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private bool CanSave()
        {
            // Enablement depends only on the dirty flag, which is re-queried through
            // RaiseCommandChanges from the property setters.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void Save()
        {
            if (Validate())
            {
                await SaveUpdatedTask();
            }
        }
        #endregion

        #region Data Methods
        private async Task SaveUpdatedTask()
        {

            // Every row gets the same status and notes. For example, three rows with a selected
            // Identifier of "2" produce three records, each with RecipientStatusId 2 and the same
            // Remarks.
            var recipentDetailList = new List<UserTaskRecipientStatus>();
            foreach (var userTasKDetail in UserTaskDetailsList)
            {
                recipentDetailList.Add(new UserTaskRecipientStatus()
                {
                    TaskId = userTasKDetail.TaskId,
                    RecipientId = userTasKDetail.RecipientId,
                    RecipientStatusId = Convert.ToInt32(SelectedStatus.Identifier),
                    RecipientNotes = Remarks
                });
            }

            // Stays false when the call is cancelled, so no success message, broadcast or close
            // happens.
            var result = false;
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.UpdateUTRecipientStatus(recipentDetailList, token);
            }
            catch (System.OperationCanceledException)
            {
            }

            this.RemoveIsBusy();
            if (result)
            {
                // The prompt is offered only if at least one row has an entity with a non-blank
                // APIClientUserId, that row is assigned to an office, and the selected status key
                // differs from Completed.
                if (UserTaskDetailsList != null && UserTaskDetailsList.Any(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.APIClientUserId) && x.UserAssigneeType == AssigneeType.Office) && SelectedStatus != null && !string.Equals(SelectedStatus.Identifier, EnumsHelper.GetKeyValue<EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus>(EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus.Completed)))
                {
                    #region OnSuccess
                    DialogParameters dialogParameters = new DialogParameters
                    {
                        Content = "Do you want to send notification to seafarer Mobile App ?",
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                        Closed = async (returnValue) =>
                        {
                            // A null dialog result counts as No. Either way, the alert, broadcast
                            // and close below still run.
                            if (returnValue.GetValueOrDefault())
                            {
                                // Each eligible row is reshaped so that Identifier holds the task
                                // id, Description the task title and LongDescription the crew id.
                                // SendSeafarerNotification groups on this shape. The token is the
                                // one created for the save.
                                await SendSeafarerNotification(UserTaskDetailsList.Where(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.APIClientUserId) && x.UserAssigneeType == AssigneeType.Office)
                                .Select(x => new DataServicesPublicLookup { Identifier = x.TaskId, Description = x.TaskTypeTitle, LongDescription = x.CrewId }).ToList(), token);
                            }
                            VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Task status updated successfully.");
                            // Carries the parent navigation context's ID so listeners can match
                            // it, or null when there is no parent.
                            Messenger.Default.Send(new EntityChangedMessage<UserTaskRecipientStatus>(null, ChangeTypes.Saved, NavigationContext?.ParentNavigationContext != null? NavigationContext.ParentNavigationContext.ID: null));
                            CloseAfterSave();
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                    #endregion
                }
                else
                {
                    #region OnSuccess
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Task status updated successfully.");
                    Messenger.Default.Send(new EntityChangedMessage<UserTaskRecipientStatus>(null, ChangeTypes.Saved, NavigationContext?.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : null));
                    CloseAfterSave();
                    #endregion
                }
            }
        }

        /// <summary>
        /// Turns each UserTaskStatus value into a lookup, using its key value as Identifier and its
        /// description as Description.
        /// </summary>
        private void GetUserTaskStatusList()
        {
            var statusList = new List<DataServicesPublicLookup>();
            StatusList = new List<DataServicesPublicLookup>();

            foreach (var item in EnumsHelper.GetValues<EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus>())
            {
                statusList.Add(new DataServicesPublicLookup
                {
                    Identifier = EnumsHelper.GetKeyValue<EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus>(item),
                    Description = EnumsHelper.GetDescription<EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus>(item)
                });
            }
            StatusList = statusList;
        }

        #endregion
        #region Validation

        private void CreateValidations()
        {
            // An empty string means valid; a null status yields the error text.
            AddPropertyValidation(() => SelectedStatus, () =>
            {
                string result = string.Empty;
                if (SelectedStatus == null)
                {
                    result = "Status cannot be empty.";
                }
                return result;
            });
        }

        #endregion
        #region Private Methods
        /// <summary>
        /// Provides the CreatedBy value for notifications. If no user is returned or the call is
        /// cancelled, _currentUserId keeps its earlier value.
        /// </summary>
        private async Task GetUserId(CancellationToken token)
        {
            this.AddIsBusy();
            DataServicesPublicUser item = null;
            try
            {
                item = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (System.OperationCanceledException)
            { }
            this.RemoveIsBusy();
            if ((item as DataServicesPublicUser) != null)
            {
                _currentUserId = item.UserId;
            }
        }

        private async Task SendSeafarerNotification(List<DataServicesPublicLookup> taskDetails, CancellationToken token)
        {
            // Nothing is sent when no eligible task was passed in or no template was loaded.
            if(taskDetails != null && taskDetails.Any() && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any())
            {
                // Sends one notification per distinct crew id. For example, tasks T1 and T2 for
                // crew A plus T3 for crew B give two notifications: A's Data.Id is "T1,T2" and its
                // title is formatted with the count 2.
                var crewIds = taskDetails.Select(x => x.LongDescription).Distinct().ToList();
                try
                {
                    this.AddIsBusy();
                    foreach (var crewId in crewIds)
                    {
                        var crewTaskDetails = taskDetails.Where(x => x.LongDescription == crewId).ToList();
                        var tasks = string.Join(",", crewTaskDetails.Select(x => x.Identifier));
                        var Data = new CrewSeafarerDataAction { Action = SeafarerAppNotificationAction.TasksAssigned.ToString(), Id = tasks, Description = null };
                        var result = false;
                        var CrewSeafarerNotificationDetails = new UpdateCrewSeafarerNotification();
                        CrewSeafarerNotificationDetails.Title = string.Format(_seafarerNotificationtemplate.FirstOrDefault().Description, crewTaskDetails.Count());
                        var notificationMessage = _seafarerNotificationtemplate.FirstOrDefault().LongDescription;
                        foreach (var item in crewTaskDetails)
                        {
                            // Each task title goes on its own "- " line after the template text.
                            notificationMessage = notificationMessage + "\n- " + item.Description;
                        }
                        // Keeps at most the first 999 characters of the message.
                        notificationMessage = notificationMessage.Length > 999 ? notificationMessage.Substring(0, 999) : notificationMessage;
                        CrewSeafarerNotificationDetails.Message = notificationMessage;
                        CrewSeafarerNotificationDetails.CrewId = crewId;
                        CrewSeafarerNotificationDetails.CreatedBy = _currentUserId;
                        CrewSeafarerNotificationDetails.CreatedOn = DateTime.Now;
                        CrewSeafarerNotificationDetails.Status = "0";
                        CrewSeafarerNotificationDetails.ScheduledTimeStamp = DateTime.Now;
                        CrewSeafarerNotificationDetails.AssignedDeliveryOrder = new System.Collections.Generic.List<string> {
                                    "0"
                                };
                        CrewSeafarerNotificationDetails.Data = Data;
                        CrewSeafarerNotificationDetails.CategoryId = notificationCategory != null ? notificationCategory.Identifier : null;
                        result = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, token);
                    }
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Sets notificationCategory, which SendSeafarerNotification reads for CategoryId.
        /// </summary>
        private async Task GetDefaultCategoryList(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                notificationCategory = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

        }

        /// <summary>
        /// Requests the CICTask template; on cancellation _seafarerNotificationtemplate keeps its
        /// earlier value.
        /// </summary>
        private async Task GetSeafarerNotificationtemplate(CancellationToken token)
        {
            try
            {
                _seafarerNotificationtemplate = await VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(SeafarerNotificationTemplateType.CICTask.ToString(), token);
            }
            catch (System.OperationCanceledException) { }
        }
        #endregion
        #region Overrides

        /// <summary>
        /// A non-null parameter that is not a List&lt;UserTaskDetailsViewModel&gt; leaves
        /// UserTaskDetailsList null. The category is loaded before the template and user id, which
        /// load concurrently. The status list and validation are set up only after all three loads
        /// finish, and base.Refresh runs last.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                UserTaskDetailsList = parameter as List<UserTaskDetailsViewModel>;
            }
            ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();
            await GetDefaultCategoryList(token);
            await Task.WhenAll(
                GetSeafarerNotificationtemplate(token),
                GetUserId(token)
            );
            GetUserTaskStatusList();
            CreateValidations();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Re-evaluates CanSave before the base class refreshes its own commands.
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
        /// Empties the lists and drops the command. SelectedStatus is cleared through its setter,
        /// whose null guard avoids marking the dialog dirty.
        /// </summary>
        public override void Cleanup()
        {
           
            if (StatusList != null)
            {
                StatusList.Clear();
                StatusList = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (SelectedStatus != null)
            {
                SelectedStatus = null;
            }
            if (UserTaskDetailsList != null)
            {
                // The list is the same object the caller passed to RefreshAsync, because the as
                // cast does not copy it, so Clear also empties the caller's list.
                UserTaskDetailsList.Clear();
                UserTaskDetailsList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
