/*
 * Drives a dialog that creates or edits a notification for one crew member and picks the delivery
 * types it is sent by. RefreshAsync reads the crew and notification ids from a parameter
 * dictionary. It loads the mobile-app registration, the default category and the delivery types in
 * parallel, then builds the selectable delivery list. In edit mode it also loads the stored
 * notification and ticks its delivery types. Later edits mark the navigation context dirty, which
 * enables SaveCommand; SaveAsync validates, sends an add or update request and, on success,
 * broadcasts a change message and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class AddEditSeafarerNotificationsDialogViewModel : BaseNavigationViewModel
    {
        #region Field(s)
        private string _crewId;
        private string _notificationId;
        private User _user;
        /// <summary>
        /// False while RefreshAsync is filling in selections and true once it finishes, so only
        /// changes made after loading mark the dialog dirty through OnIsSelectedChanged.
        /// </summary>
        private bool _setStartMarkAsDirty;
        private bool _isCrewUsingMobileApp;
        private string _crewFullName;
        List<Lookup> _categoryList;
        private CrewSeafarerNotification _crewSeafarerNotificationDetails;
        private List<CrewNotificationType> _notificationTypeList;
        RelayCommand _saveCommand;
        /// <summary>
        /// Raw delivery types from the service, kept across refreshes; GetNotificationTypeList
        /// fetches again only when this is null or empty.
        /// </summary>
        private List<Lookup> _notificationTypes = null;
        #endregion

        #region Constructor
        public AddEditSeafarerNotificationsDialogViewModel()
            : base("Seafarer Notification", "Seafarer Notification")
        {

        }
        #endregion

        #region Properties
        public bool IsCrewUsingMobileApp
        {
            get { return _isCrewUsingMobileApp; }
            set { Set(() => IsCrewUsingMobileApp, ref _isCrewUsingMobileApp, value); }
        }

        public string CrewFullName
        {
            get { return _crewFullName; }
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        public List<Lookup> CategoryList
        {
            get { return _categoryList; }
            set
            {
                Set(() => CategoryList, ref _categoryList, value);
            }
        }

        public CrewSeafarerNotification CrewSeafarerNotificationDetails
        {
            get { return _crewSeafarerNotificationDetails; }
            set
            {
                Set(() => CrewSeafarerNotificationDetails, ref _crewSeafarerNotificationDetails, value);
            }
        }

        public List<CrewNotificationType> NotificationTypeList
        {
            get { return _notificationTypeList; }
            set
            {
                Set(() => NotificationTypeList, ref _notificationTypeList, value);
            }
        }

        /// <summary>
        /// Created on first access; its CanExecute follows CanSave, so RaiseCommandChanges must run
        /// after each dirty change for the button state to update.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region Method(s)

        /// <summary>
        /// Subscribed only at the end of RefreshAsync, so values set while loading do not count as
        /// edits.
        /// </summary>
        private void CrewSeafarerNotificationDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Replaces CategoryList, sorted by Description, only when the service returns at least one
        /// entry; a cancelled or empty fetch leaves the current list, and other exceptions
        /// propagate after RemoveIsBusy has run.
        /// </summary>
        private async Task GetCategoryList(CancellationToken token)
        {
            List<Lookup> category = null;
            AddIsBusy();
            try
            {
                category = await VMService.DataService.CrewNotificationService.GetNotificationCategories(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (category != null && category.Any())
                CategoryList = category.OrderBy(x => x.Description).ToList();
        }

        /// <summary>
        /// Save is possible only once something has marked the context dirty; with no navigation
        /// context it is never enabled.
        /// </summary>
        private bool CanSave() => NavigationContext != null && NavigationContext.IsDirty;

        private void Save()
        {
            // The task is discarded, so this caller neither waits for SaveAsync nor observes an
            // exception it throws.
            _ = SaveAsync();
        }
        private async Task SaveAsync()
        {
            bool result = false;
            bool isValid = false;
            // With no details object isValid stays false and the save stops at the next check.
            if (CrewSeafarerNotificationDetails != null)
            {
                isValid = CrewSeafarerNotificationDetails.Validate();
            }

            // Stops on failed validation or when no delivery type is ticked; only the missing
            // delivery type raises an alert here.
            if (!isValid || (NotificationTypeList == null || NotificationTypeList.All(x => !x.IsSelected)))
            {
                if (NotificationTypeList == null || NotificationTypeList.All(x => !x.IsSelected))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select Delivery type.");
                }
                return;
            }

            // The ids of the ticked delivery types, in list order, become the assigned delivery
            // order.
            var deliveryType = NotificationTypeList.Where(x => x.IsSelected).Select(x => x.NotificationTypeId).ToList();
            // Status is fixed to "0", Data and Webhook are null, and ScheduledTimeStamp is null
            // when IsScheduleNow is set and otherwise the timestamp the details hold.
            UpdateCrewSeafarerNotification updateDetails = new UpdateCrewSeafarerNotification()
            {
                CrewId = _crewId,
                Title = CrewSeafarerNotificationDetails.Title,
                Message = CrewSeafarerNotificationDetails.Message,
                Data = null,
                Status = "0",
                CategoryId = CrewSeafarerNotificationDetails.CategoryId,
                ScheduledTimeStamp = CrewSeafarerNotificationDetails.IsScheduleNow ? null : CrewSeafarerNotificationDetails.ScheduledTimeStamp == null ? CrewSeafarerNotificationDetails.ScheduledTimeStamp : CrewSeafarerNotificationDetails.ScheduledTimeStamp,
                Webhook = null,
                AssignedDeliveryOrder = deliveryType,
            };

            // A blank notification id means add mode, so creator and local creation time are set;
            // in edit mode the stored Id and updater are sent instead. _user is loaded in
            // RefreshAsync, so both branches need a refresh to have run.
            if (string.IsNullOrWhiteSpace(_notificationId))
            {
                updateDetails.CreatedBy = _user.UserId;
                updateDetails.CreatedOn = DateTime.Now;
            }
            else
            {
                updateDetails.Id = CrewSeafarerNotificationDetails.Id;
                updateDetails.UpdatedBy = _user.UserId;
            }

            AddIsBusy();
            // The previous token is released and a fresh one taken for this request.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            try
            {
                if (isValid)
                {
                    if (string.IsNullOrWhiteSpace(_notificationId))
                        result = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(updateDetails, token);
                    else
                        result = await VMService.DataService.CrewNotificationService.UpdateSeafarerNotification(updateDetails, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request leaves result false, so it also ends in the error alert and the
            // dialog stays open.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew Notification saved sucessfully.");
                // Listeners receive a message carrying only the crew id, with ChangeTypes.Added
                // for both add and edit.
                Messenger.Default.Send(new EntityChangedMessage<CrewSeafarerNotification>(
                                  new CrewSeafarerNotification() { CrewId = _crewId },
                                  ChangeTypes.Added, null));
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Crew Notification have not been saved.");
            }

        }

        /// <summary>
        /// On cancellation CrewSeafarerNotificationDetails keeps its previous object; a null result
        /// leaves it null, which RefreshAsync checks before using it.
        /// </summary>
        private async Task GetNotificationDetailsById(string notificationId, CancellationToken token)
        {
            try
            {
                CrewSeafarerNotificationDetails = await VMService.DataService.CrewNotificationService.GetSeafarerNotificationDetailById(token, notificationId);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetNotificationTypeList(CancellationToken token)
        {
            if (_notificationTypes == null || !_notificationTypes.Any())
            {
                AddIsBusy();
                try
                {
                    _notificationTypes = await VMService.DataService.CrewNotificationService.GetNotificationTypes(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Every type whose Identifier is "1" is removed from the cache, so it is never
                // offered as a delivery type.
                if (_notificationTypes != null && _notificationTypes.Any(typ => typ.Identifier == "1"))
                {
                    _notificationTypes = _notificationTypes.Where(typ => typ.Identifier != "1").ToList();
                }
            }
        }

        /// <summary>
        /// Builds a fresh item per cached type, each wired to OnIsSelectedChanged; with no cached
        /// types NotificationTypeList stays as it was. Type "0" is enabled only for a crew member
        /// using the mobile app and is unticked otherwise, while every other type is enabled and
        /// pre-ticked when the crew member does not use the app. Example: without the app, "0" is
        /// disabled and unticked and all others ticked; with it, all are enabled and keep their
        /// default selection.
        /// </summary>
        private void UpdateNotificationTypeList()
        {

            if (_notificationTypes != null && _notificationTypes.Any())
            {
                List<CrewNotificationType> listSource = new List<CrewNotificationType>();
                foreach (var item in _notificationTypes)
                {
                    CrewNotificationType notificationTypeItem = new CrewNotificationType(OnIsSelectedChanged) { NotificationTypeId = item.Identifier, NotificationTypeDescription = item.Description };
                    if (item.Identifier == "0")
                    {
                        notificationTypeItem.IsNotificationServiceEnabled = IsCrewUsingMobileApp;
                        if (!IsCrewUsingMobileApp)
                        {
                            notificationTypeItem.IsSelected = false;
                        }
                    }
                    else
                    {
                        notificationTypeItem.IsNotificationServiceEnabled = true;
                        if (!_isCrewUsingMobileApp)
                        {
                            notificationTypeItem.IsSelected = true;
                        }
                    }
                    listSource.Add(notificationTypeItem);
                }
                NotificationTypeList = listSource;
            }
        }


        /// <summary>
        /// Ignores selection changes made during RefreshAsync; after it, any tick or untick marks
        /// the context dirty and re-evaluates SaveCommand.
        /// </summary>
        private void OnIsSelectedChanged(CrewNotificationType deliveryItem)
        {
            if (_setStartMarkAsDirty)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }

        private void NotificationType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            AddIsDirty();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Sets CategoryList to a one-item list holding the default category; when none comes back
        /// the list is left unchanged.
        /// </summary>
        private async Task GetDefaultCategoryList(CancellationToken token)
        {
            Lookup category = null;
            AddIsBusy();
            try
            {
                category = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (category != null)
                CategoryList = new List<Lookup>() { category };
        }

        /// <summary>
        /// Overwrites the value taken from the refresh parameter with the service's answer; with a
        /// blank crew id, or if the call is cancelled, the parameter value stays.
        /// </summary>
        private async Task SetIsCrewUsingMobileAppAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    IsCrewUsingMobileApp = await VMService.DataService.CrewingDataserviceAPI.IsCrewRegisteredMobileUser(_crewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #endregion
        /// <summary>
        /// Gives the dialog an empty notification before base initialisation, so the details exist
        /// before any refresh.
        /// </summary>
        protected override void Initialise()
        {
            CrewSeafarerNotificationDetails = new CrewSeafarerNotification();
            base.Initialise();
        }

        /// <summary>
        /// The parameter must be a dictionary holding CrewId, NotificationId, IsCrewUsingMobileApp
        /// and onBoardCrewName; any other non-null object makes the cast yield null and the indexer
        /// throw, and a missing key throws KeyNotFoundException.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            _setStartMarkAsDirty = false;
            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                _crewId = parameterDictionary["CrewId"] as string;
                _notificationId = parameterDictionary["NotificationId"] as string;
                IsCrewUsingMobileApp = Convert.ToBoolean(parameterDictionary["IsCrewUsingMobileApp"]);
                CrewFullName = parameterDictionary["onBoardCrewName"] as string;
            }

            _user = await VMService.UserSessionData.GetCurrentUser();

            var token = GetCurrentCancellationToken();
            // The three loads share one token and run concurrently; UpdateNotificationTypeList
            // waits for all of them because it needs both the types and the final
            // IsCrewUsingMobileApp.
            await Task.WhenAll(SetIsCrewUsingMobileAppAsync(token),
                               GetDefaultCategoryList(token),
                               GetNotificationTypeList(token));
            UpdateNotificationTypeList();

            if (string.IsNullOrWhiteSpace(_notificationId))
            {
                Title = "Add Notification";
                // Add mode preselects the first entry of CategoryList, which after the load above
                // is the single default category.
                if (CategoryList != null && CategoryList.Any())
                {
                    CrewSeafarerNotificationDetails.CategoryId = CategoryList.FirstOrDefault().Identifier;
                }
            }
            else
            {
                Title = "Edit Notification";

                await GetNotificationDetailsById(_notificationId, token);

                if (CrewSeafarerNotificationDetails != null)
                {
                    // Edit mode always resets scheduling to immediate and clears the stored time,
                    // so an update goes out unscheduled unless the user sets a time again.
                    CrewSeafarerNotificationDetails.IsScheduleNow = true;
                    CrewSeafarerNotificationDetails.ScheduledTimeStamp = default(DateTime?);
                }
            }
            if (NotificationTypeList != null && NotificationTypeList.Any())
            {
                if (CrewSeafarerNotificationDetails != null && CrewSeafarerNotificationDetails.AssignedDeliveryOrderDisplay != null && CrewSeafarerNotificationDetails.AssignedDeliveryOrderDisplay.Any())
                {
                    // Ticks every delivery type whose description contains a stored display
                    // string; ToList forces the query so the assignments in select actually run,
                    // and a partial match can tick more than one type.
                    foreach (string item in CrewSeafarerNotificationDetails.AssignedDeliveryOrderDisplay)
                    {
                        (from x in NotificationTypeList
                         where x.NotificationTypeDescription.Contains(item)
                         select x.IsSelected = true).ToList();
                    }
                }
            }
            if (CrewSeafarerNotificationDetails != null)
            {
                // Validation and the change handler are attached only after loading, and the flag
                // is set last, so nothing done during refresh marks the dialog dirty.
                CrewSeafarerNotificationDetails.AddPropertyValidation();
                CrewSeafarerNotificationDetails.PropertyChanged += CrewSeafarerNotificationDetails_PropertyChanged;
            }

            _setStartMarkAsDirty = true;

        }


        public override void RaiseCommandChanges()
        {
            // Refreshes SaveCommand's enabled state before the base class handles its own
            // commands.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (CategoryList != null)
            {
                CategoryList.Clear();
                CategoryList = null;
            }

            // The handler is detached before the details are cleaned up and nulled, so the
            // released object no longer calls back into this view model.
            if (CrewSeafarerNotificationDetails != null)
            {
                CrewSeafarerNotificationDetails.PropertyChanged -= CrewSeafarerNotificationDetails_PropertyChanged;
                CrewSeafarerNotificationDetails.Cleanup();
                CrewSeafarerNotificationDetails = null;
            }

            if (NotificationTypeList != null)
            {
                NotificationTypeList.Clear();
                NotificationTypeList = null;
            }

            // Clearing the cached delivery types forces a new fetch on the next refresh.
            if (_notificationTypes != null)
            {
                _notificationTypes.Clear();
                _notificationTypes = null;
            }

            _user = null;

            base.Cleanup();
        }
    }
}
