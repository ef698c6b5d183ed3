/*
 * Drives the screen for adding or editing one notification on a hazard occurrence report. Refresh
 * reads the navigation parameter: a non-blank InnId opens edit mode with a notification built from
 * the selected one, otherwise add mode starts a blank notification dated today. The notification's
 * PropertyChanged keeps the Save command's enabled state current, and a user lookup writes the
 * chosen user's id into NotificationBy through SelectedUser. Save validates, then runs the
 * notification's own save under a busy indicator. The notification's SaveExecuted event, not Save,
 * decides between telling the parent screen and closing, or showing a warning.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Notification
{
    public class OfficeHazOccNotificationEditViewModel : BaseNavigationViewModel
    {
        public OfficeHazOccNotificationEditViewModel() : base("Notification", "Notification")
        {
            if (IsInDesignMode)
            {

            }
        }
        #region Members

        /// <summary>
        /// A non-blank value switches Refresh into edit mode and is copied into the edited
        /// notification.
        /// </summary>
        private string _innId;
        private OfficeHazOccNavigationParameter _hazOccParameter;
        private OfficeHazOccNotification _notificationParameter;
        /// <summary>
        /// Copied onto Notification.ImrId in both add and edit mode.
        /// </summary>
        private string _reportId;
        /// <summary>
        /// Used as the Messenger token after a successful save, so only receivers registered on
        /// this id get the message.
        /// </summary>
        private string _parentId;
        private DateTime _incidentDate;
        private OfficeHazOccNotificationViewModel _notification;
        private UserLookupControlViewModel _userLookupControl;
        private BaseScrollItem<UserSearchResponse> _selectedUser;

        private RelayCommand _saveCommand;
        #endregion
        #region Properties

        public DateTime IncidentDate
        {
            get
            {
                return _incidentDate;
            }
            set
            {
                Set(() => IncidentDate, ref _incidentDate, value);
            }
        }
        public OfficeHazOccNotificationViewModel Notification
        {
            get
            {
                return _notification;
            }
            set
            {
                Set(() => Notification, ref _notification, value);
            }
        }

        public UserLookupControlViewModel UserLookupControl
        {
            get
            {
                return _userLookupControl;
            }
            set
            {
                Set(() => UserLookupControl, ref _userLookupControl, value);
            }
        }
        public BaseScrollItem<UserSearchResponse> SelectedUser
        {
            set
            {
                // MvvmLight Set returns true only when the value actually changed, so reassigning
                // the same item does not touch NotificationBy.
                if (Set(() => SelectedUser, ref _selectedUser, value))
                {
                    OnSelectedUserChanged();
                }
            }
            get
            {
                return _selectedUser;
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave is checked again whenever
                // RaiseCanExecuteChanged is called.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Method
        
        public override void RaiseCommandChanges()
        {
            // The command may not exist yet if the view never read SaveCommand.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        public override bool Validate()
        {
            var valid = true;
            // A missing notification counts as valid, so only the base rules apply.
            if (_notification != null)
                valid = _notification.Validate();

            // Non-short-circuit & runs base.Validate even when the notification already failed, so
            // both sets of errors are shown.
            return base.Validate() & valid;
        }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _hazOccParameter = parameter as OfficeHazOccNavigationParameter;

                if (_hazOccParameter != null)
                {
                    _reportId = _hazOccParameter.ReportId;
                    _innId = _hazOccParameter.InnId;
                    _parentId = _hazOccParameter.ParentId;
                    _notificationParameter = _hazOccParameter.SelectedNotification;
                    // When the parameter has no incident date, this becomes DateTime.MinValue.
                    IncidentDate = _hazOccParameter.IncidentDate.GetValueOrDefault();

                    if (!string.IsNullOrWhiteSpace(_innId))
                    {
                        Title = "Edit Notification";

                        // Fields are copied into a new OfficeHazOccNotification, so the view model
                        // gets a new object rather than the selected one.
                        Notification = new OfficeHazOccNotificationViewModel(new OfficeHazOccNotification
                        {
                            InnId = _innId,
                            Comments = _notificationParameter.Comments,
                            NotificationBy = _notificationParameter.NotificationBy,
                            NotificationBySurname = _notificationParameter.NotificationBySurname,
                            NotificationByForename = _notificationParameter.NotificationByForename,
                            DateAdv = _notificationParameter.DateAdv
                        }, NavigationContext);
                    }
                    else
                    {
                        Title = "Add Notification";
                        Notification = new OfficeHazOccNotificationViewModel(NavigationContext); //add
                        // Add mode defaults the notification date to today.
                        Notification.DateAdv = DateTime.Today;

                    }
                }
                if (Notification != null)
                {
                    Notification.ImrId = _reportId;
                    // These handlers stay attached until Cleanup removes them.
                    Notification.PropertyChanged += Notification_PropertyChanged;
                    Notification.SaveExecuted += Notification_SaveExecuted;
                    Notification.SetStartMarkDirty();
                }

                BindUserLookup();

                // Edit mode shows the existing notifier in the lookup as "Surname, Forename".
                // Setting SelectedUser also writes the same UserId back to NotificationBy through
                // OnSelectedUserChanged.
                if (Notification != null && !string.IsNullOrWhiteSpace(_innId))
                {
                    SelectedUser = new BaseScrollItem<UserSearchResponse>
                    {
                        Entity = new UserSearchResponse
                        {
                            UserId = Notification.NotificationBy,
                            UserName = Notification.NotificationBySurname + ", " +
                                       Notification.NotificationByForename
                        }
                    };
                }

            }
        }


        /// <summary>
        /// Offers a fixed list of thirteen departments and lets the user pick one. The lookup
        /// reports a chosen user through UserLookupSelectionChanged.
        /// </summary>
        private void BindUserLookup()
        {
            var departmentList = new List<UserDepartmentViewModel>
            {
                new UserDepartmentViewModel(Departments.Marine, NavigationContext),
                new UserDepartmentViewModel(Departments.BusinessCritical, NavigationContext),
                new UserDepartmentViewModel(Departments.Infrastructure, NavigationContext),
                new UserDepartmentViewModel(Departments.QuayCargo, NavigationContext),
                new UserDepartmentViewModel(Departments.CargoOperations, NavigationContext),
                new UserDepartmentViewModel(Departments.SecuritySafety, NavigationContext),
                new UserDepartmentViewModel(Departments.Webtide, NavigationContext),
                new UserDepartmentViewModel(Departments.HumanResource, NavigationContext),
                new UserDepartmentViewModel(Departments.Training, NavigationContext),
                new UserDepartmentViewModel(Departments.LiftLift, NavigationContext),
                new UserDepartmentViewModel(Departments.Tohp, NavigationContext),
                new UserDepartmentViewModel(Departments.WarRiskManagement, NavigationContext),
                new UserDepartmentViewModel(Departments.Dpa, NavigationContext),
            };

            UserLookupControl = new UserLookupControlViewModel(NavigationContext,
                departmentList, null, UserLookupSelectionChanged)
            {
                CanSelectDepartment = true
            };

        }
        private void OnSelectedUserChanged()
        {
            if (_notification != null)
            {
                // A cleared selection, or an item with no Entity, sets NotificationBy to null.
                // Only the id changes here; surname and forename are left as they were.
                Notification.NotificationBy = _selectedUser != null && _selectedUser.Entity != null ? _selectedUser.Entity.UserId : (string)null;


            }
        }

        private void UserLookupSelectionChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            SelectedUser = selectedItem;
            // The new NotificationBy may change IsDirty, so Save's enabled state is checked again.
            RaiseCommandChanges();
        }
        private void Save()
        {
            // The task is not awaited here. The result arrives through Notification_SaveExecuted.
            if (Validate())
            {
                var task = SaveAsync();
            }
        }
        private async Task SaveAsync()
        {
            // Paired with RemoveIsBusy in finally, so the busy indicator clears even if the save
            // throws. A cancelled save is ignored silently; other exceptions are not caught here.
            AddIsBusy();

            try
            {
                await Notification.Save();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void Notification_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                // Sends true to the parent listening on _parentId, then closes this screen. The
                // message goes before the close.
                Messenger.Default.Send(true, _parentId);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Notification save failed!");
            }
        }
        private bool CanSave()
        {
            // Save is enabled only when a notification exists and has unsaved changes.
            return (Notification != null && Notification.IsDirty);
        }

        private void Notification_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property edit can change IsDirty, so the Save command is checked again.
            RaiseCommandChanges();
        }
        #endregion
        public override void Cleanup()
        {
            if (_hazOccParameter != null)
                _hazOccParameter = null;

            if (_notificationParameter != null)
                _notificationParameter = null;

            if (Notification != null)
            {
                // Handlers are detached before the notification is cleaned up and dropped, so no
                // later events reach this screen.
                Notification.PropertyChanged -= Notification_PropertyChanged;
                Notification.SaveExecuted -= Notification_SaveExecuted;
                Notification.Cleanup();
                Notification = null;
            }
            if (UserLookupControl != null)
            {
                UserLookupControl.Cleanup();
                UserLookupControl = null;
            }
            if (_selectedUser != null)
            {
                _selectedUser.Cleanup();
                _selectedUser = null;
            }

            // Dropping the command means the next SaveCommand access builds a new one.
            _saveCommand = null;

            base.Cleanup();
        }

    }

}
