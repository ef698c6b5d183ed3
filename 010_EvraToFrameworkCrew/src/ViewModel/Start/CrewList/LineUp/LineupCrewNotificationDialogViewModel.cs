/*
 * Composes one notification (title, message, category, schedule, delivery types) and sends a copy
 * of it to every crew member in a lineup. RefreshAsync reads the crew list and onsigner flag from
 * a navigation parameter dictionary. It then loads the current user, the default category, the
 * delivery types and which crew have registered mobile accounts, and builds the selectable
 * delivery type list from them. Later edits to the notification model or to a delivery selection
 * mark the navigation context dirty, which enables SaveCommand. Saving validates the form, posts
 * one request per crew member in a single call and closes the dialog on success.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using DL = EvraTo.DataServices.Shared.Contracts;
using UpdateCrewSeafarerNotification = EvraTo.DataServices.Shared.Contracts.Common.UpdateCrewSeafarerNotification;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class LineupCrewNotificationDialogViewModel : BaseNavigationViewModel
    {
        #region  variable
        private DL.Common.User _user;
        /// <summary>
        /// Stays false while RefreshAsync applies default selections, so those selections do not
        /// mark the dialog dirty; it is set true only as the last step of RefreshAsync.
        /// </summary>
        private bool _setStartMarkAsDirty;
        private List<CrewLineupNotificationDetails> _crewLineupNotificationDetailsList;
        private List<DL.Common.Lookup> _categoryList;
        private CrewSeafarerNotification _crewSeafarerNotificationDetails;
        private List<CrewNotificationType> _notificationTypeList;
        private bool _isOnsigner;

        /// <summary>
        /// Cache of raw delivery type lookups, with identifier "1" removed. It is fetched only
        /// while null or empty, so later refreshes reuse it until Cleanup clears it.
        /// </summary>
        private List<DL.Common.Lookup> _notificationTypes = null;
        private RelayCommand _saveCommand;
        #endregion

        #region properties
        public List<CrewLineupNotificationDetails> CrewLineupNotificationDetailsList
        {
            get { return _crewLineupNotificationDetailsList; }
            set { Set(() => CrewLineupNotificationDetailsList, ref _crewLineupNotificationDetailsList, value); }
        }

        public List<DL.Common.Lookup> CategoryList
        {
            get { return _categoryList; }
            set { Set(() => CategoryList, ref _categoryList, value); }
        }
        public CrewSeafarerNotification CrewSeafarerNotificationDetails
        {
            get { return _crewSeafarerNotificationDetails; }
            set { Set(() => CrewSeafarerNotificationDetails, ref _crewSeafarerNotificationDetails, value); }
        }
        public List<CrewNotificationType> NotificationTypeList
        {
            get { return _notificationTypeList; }
            set { Set(() => NotificationTypeList, ref _notificationTypeList, value); }
        }
        public bool IsOnsigner
        {
            get { return _isOnsigner; }
            set { Set(() => IsOnsigner, ref _isOnsigner, value); }
        }
        public RelayCommand SaveCommand
        {
            // Created lazily on first access; CanSave is re-queried only when RaiseCommandChanges
            // raises CanExecuteChanged.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region  Constructor
        public LineupCrewNotificationDialogViewModel()
            : base("Seafarer Notification", "Seafarer Notification")
        {

        }
        #endregion

        #region private methods
        /// <summary>
        /// Attached at the end of RefreshAsync, so any property change on the model after that
        /// point marks the dialog dirty and re-evaluates Save.
        /// </summary>
        private void CrewSeafarerNotificationDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save stays disabled until something marks the context dirty, either a model edit or
            // a delivery type toggle after refresh has finished.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private void Save()
        {
            // RelayCommand takes a synchronous action, so the async save is started here and its
            // task is not awaited.
            var task = SaveAsync();
        }
        private async Task SaveAsync()
        {
            bool result = false;

            bool isValid = CrewSeafarerNotificationDetails != null && CrewSeafarerNotificationDetails.Validate();

            // A null type list counts as "none selected", so an unloaded list also
            // triggers this warning. An invalid form returns silently, leaving validation feedback
            // to the notification model.
            bool noNotificationTypeSelected = NotificationTypeList == null || NotificationTypeList.All(x => !x.IsSelected);
            if (!isValid || noNotificationTypeSelected)
            {
                if (noNotificationTypeSelected)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select Delivery type.");
                }
                return;
            }
            // An empty or missing crew list returns with no message.
            if (CrewLineupNotificationDetailsList == null || !CrewLineupNotificationDetailsList.Any())
            {
                return;
            }
            // This one list instance is shared as the delivery order of every request built below.
            List<string> deliveryType = NotificationTypeList.Where(x => x.IsSelected).Select(x => x.NotificationTypeId).ToList();
            // "Schedule now" sends a null timestamp; otherwise the chosen time is sent.
            DateTime? scheduledTimeStamp = CrewSeafarerNotificationDetails.IsScheduleNow ? null : CrewSeafarerNotificationDetails.ScheduledTimeStamp;
            List<UpdateCrewSeafarerNotification> notificationList = new List<UpdateCrewSeafarerNotification>();
            string createdBy = _user != null ? _user.UserId : null;
            // One request per crew member; for example, three crew produce three requests that
            // differ only in CrewId.
            foreach (var crew in CrewLineupNotificationDetailsList)
            {
                notificationList.Add(new UpdateCrewSeafarerNotification()
                {
                    CrewId = crew.CrewId,
                    Title = CrewSeafarerNotificationDetails.Title,
                    Message = CrewSeafarerNotificationDetails.Message,
                    Data = null,
                    Status = "0",
                    CategoryId = CrewSeafarerNotificationDetails.CategoryId,
                    Webhook = null,
                    ScheduledTimeStamp = scheduledTimeStamp,
                    AssignedDeliveryOrder = deliveryType,
                    CreatedBy = createdBy,
                    CreatedOn = DateTime.Now,
                });
            }
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                // A cancelled call leaves result false, so the error alert below is shown.
                result = await VMService.DataService.CrewNotificationService.AddSeafarerNotificationList(notificationList, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // On failure the dialog stays open with the entered data intact.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew Notification saved sucessfully.");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Crew Notification have not been saved.");
            }
        }

        /// <summary>
        /// Loads the lookups only once and then drops identifier "1"; for example, a service result
        /// of "0", "1", "2" is cached as "0", "2". A cancelled load leaves the cache null, so the
        /// next refresh tries again.
        /// </summary>
        private async Task GetNotificationTypeList(CancellationToken token)
        {
            if (_notificationTypes == null || !_notificationTypes.Any())
            {
                AddIsBusy();
                try
                {
                    _notificationTypes = await VMService.DataService.CrewNotificationService.GetNotificationTypes(token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (_notificationTypes != null && _notificationTypes.Any(typ => typ.Identifier == "1"))
                {
                    _notificationTypes = _notificationTypes.Where(typ => typ.Identifier != "1").ToList();
                }
            }
        }

        /// <summary>
        /// Sets IsCrewUsingMobileApp on each crew member according to whether their id appears in
        /// the service's list of registered mobile users. If the call is cancelled or returns null,
        /// every crew member is marked false. The HashSet gives a constant-time lookup for each
        /// crew member.
        /// </summary>
        private async Task SetIsCrewDigitallyPresent(CancellationToken token)
        {
            var inputCrewIds = CrewLineupNotificationDetailsList?.Select(x => x.CrewId).ToList();
            if (inputCrewIds == null || !inputCrewIds.Any()) return;

            List<string> crewIds = null;
            AddIsBusy();
            try
            {
                crewIds = await VMService.DataService.CrewingDataserviceAPI.GetCrewRegisteredMobileUserIds(new EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.CrewRegisteredMobileUserRequest()
                {
                    CrewIds = inputCrewIds
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            var registeredCrewIds = new HashSet<string>(crewIds ?? Enumerable.Empty<string>());
            foreach (var crew in CrewLineupNotificationDetailsList)
            {
                crew.IsCrewUsingMobileApp = registeredCrewIds.Contains(crew.CrewId);
            }
        }

        /// <summary>
        /// Builds one selectable item per cached lookup. If the cache is empty,
        /// NotificationTypeList keeps its previous value, which is null on the first load, so
        /// SaveAsync then warns that no delivery type is selected.
        /// </summary>
        private void UpdateNotificationTypeList()
        {
            if (_notificationTypes != null && _notificationTypes.Any())
            {
                bool isCrewMobileUser = CrewLineupNotificationDetailsList != null && CrewLineupNotificationDetailsList.Any(x => x.IsCrewUsingMobileApp);
                List<CrewNotificationType> notificationTypes = new List<CrewNotificationType>();
                foreach (DL.Common.Lookup item in _notificationTypes)
                {
                    // OnIsSelectedChanged is handed to each item's constructor as its callback.
                    CrewNotificationType condition = new Data.CrewNotificationType(OnIsSelectedChanged)
                    {
                        NotificationTypeId = item.Identifier,
                        NotificationTypeDescription = item.Description
                    };
                    // Type "0" is enabled only when at least one crew member uses the mobile app.
                    // If none do, it is disabled and deselected, and every other type is
                    // preselected. If crew A is registered and crew B is not, "0" is enabled and
                    // this method forces no selection.
                    if (item.Identifier == "0")
                    {
                        condition.IsNotificationServiceEnabled = isCrewMobileUser;
                        if (!isCrewMobileUser)
                        {
                            condition.IsSelected = false;
                        }
                    }
                    else
                    {
                        condition.IsNotificationServiceEnabled = true;
                        if (!isCrewMobileUser)
                        {
                            condition.IsSelected = true;
                        }
                    }
                    notificationTypes.Add(condition);
                }
                NotificationTypeList = notificationTypes;
            }
        }

        /// <summary>
        /// The changed item is ignored; any toggle marks the dialog dirty, but only after
        /// RefreshAsync has finished applying its defaults.
        /// </summary>
        private void OnIsSelectedChanged(CrewNotificationType deliveryItem)
        {
            if (_setStartMarkAsDirty)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// The service returns a single default category, which is wrapped in a one-element list; a
        /// null or cancelled result leaves CategoryList unchanged.
        /// </summary>
        private async Task GetDefaultCategoryList(CancellationToken token)
        {

            DL.Common.Lookup category = null;
            AddIsBusy();
            try
            {
                category = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (category != null)
            {
                CategoryList = new List<DL.Common.Lookup>() { category };
            }
        }

        #endregion

        #region overrides
        /// <summary>
        /// A fresh notification model is created on each initialise; RefreshAsync later fills its
        /// defaults and subscribes to it.
        /// </summary>
        protected override void Initialise()
        {
            CrewSeafarerNotificationDetails = new CrewSeafarerNotification();
            base.Initialise();
        }
        public async override Task RefreshAsync(object parameter)
        {
            _setStartMarkAsDirty = false;
            if (parameter != null)
            {
                // Expected keys are "CrewLineupNotificationDetails" and "IsOnSigner"; either key
                // may be absent.
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;

                if (parameters.ContainsKey("CrewLineupNotificationDetails"))
                {
                    CrewLineupNotificationDetailsList = parameters["CrewLineupNotificationDetails"] as List<CrewLineupNotificationDetails>;
                }
                if (parameters.ContainsKey("IsOnSigner"))
                {
                    // The cast requires the stored value to be a bool.
                    this.IsOnsigner = (bool)parameters["IsOnSigner"];
                }
            }
            _user = await VMService.UserSessionData.GetCurrentUser();
            CancellationToken token = GetCurrentCancellationToken();
            // The three loads run concurrently on the same token, and each one adds and removes
            // its own busy mark.
            await Task.WhenAll(
                GetDefaultCategoryList(token),
                GetNotificationTypeList(token),
                SetIsCrewDigitallyPresent(token));

            // Must follow WhenAll because it reads both the cached types and the mobile-app flags
            // set by the loads.
            UpdateNotificationTypeList();

            Title = "Add Notification";

            if (CategoryList != null && CategoryList.Any())
            {
                // Preselects the first category, which is the only one the loader ever adds.
                CrewSeafarerNotificationDetails.CategoryId = CategoryList.FirstOrDefault().Identifier;
            }

            // Selects each delivery type whose description contains any entry of
            // AssignedDeliveryOrderDisplay, as a substring match; for example, "Email" selects
            // "Email Notification". This runs while _setStartMarkAsDirty is false, so it does not
            // mark the dialog dirty.
            if (NotificationTypeList != null && NotificationTypeList.Any() && CrewSeafarerNotificationDetails != null && CrewSeafarerNotificationDetails.AssignedDeliveryOrderDisplay != null && CrewSeafarerNotificationDetails.AssignedDeliveryOrderDisplay.Any())
            {
                foreach (var notificationType in CrewSeafarerNotificationDetails.AssignedDeliveryOrderDisplay)
                {
                    foreach (var item in NotificationTypeList.Where(x => x.NotificationTypeDescription.Contains(notificationType)))
                    {
                        item.IsSelected = true;
                    }
                }
            }
            if (CrewSeafarerNotificationDetails != null)
            {
                CrewSeafarerNotificationDetails.AddPropertyValidation();
                // Subscribed only after CategoryId and the selections are set, so those defaults
                // do not mark the dialog dirty.
                CrewSeafarerNotificationDetails.PropertyChanged += CrewSeafarerNotificationDetails_PropertyChanged; ;
            }
            _setStartMarkAsDirty = true;
        }
        /// <summary>
        /// Refreshes Save's enabled state before the base class raises its own command changes.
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
        /// Unhooks the PropertyChanged handler before cleaning up the model and clears every list.
        /// It also resets the type cache, so the next refresh fetches the types again.
        /// </summary>
        public override void Cleanup()
        {
            if (CategoryList != null)
            {
                CategoryList.Clear();
                CategoryList = null;
            }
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
            if (CrewLineupNotificationDetailsList != null)
            {
                CrewLineupNotificationDetailsList.Clear();
                CrewLineupNotificationDetailsList = null;
            }
            if (_notificationTypes != null)
            {
                _notificationTypes.Clear();
                _notificationTypes = null;
            }
            _user = null;
            base.Cleanup();

        }
        #endregion
    }
}
