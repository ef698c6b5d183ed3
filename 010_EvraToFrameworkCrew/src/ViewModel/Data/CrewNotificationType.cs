/*
 * Represents one notification type as a bindable row: its id, description, chosen priority, the
 * lookup list of priorities and two flags, each stored through the base Set helper. Only
 * IsSelected does more, calling the callback given to the constructor with this instance when Set
 * reports a change, so an owner can react to rows being ticked. Cleanup drops that callback before
 * the base cleanup runs.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewNotificationType : BaseViewModel
    {
        #region Privates

        /// <summary>
        /// Stays null when the parameterless constructor is used; the IsSelected setter checks for
        /// that.
        /// </summary>
        private System.Action<CrewNotificationType> _onIsSelectionChanged;

        private string _notificationTypeDescription;

        private string _notificationTypeId;

        private string _notificationPriority;

        private List<Lookup> _priorityList;

        private bool _isSelected;

        private bool _isNotificationServiceEnabled;

        #endregion

        public string NotificationTypeDescription
        {
            get
            {
                return _notificationTypeDescription;
            }
            set
            {
                Set(() => NotificationTypeDescription, ref _notificationTypeDescription, value);
            }
        }

        public string NotificationTypeId
        {
            get
            {
                return _notificationTypeId;
            }
            set
            {
                Set(() => NotificationTypeId, ref _notificationTypeId, value);
            }
        }

        public string NotificationPriority
        {
            get
            {
                return _notificationPriority;
            }
            set
            {
                Set(() => NotificationPriority, ref _notificationPriority, value);
            }
        }

        public List<Lookup> PriorityList
        {
            get
            {
                return _priorityList;
            }
            set
            {
                Set(() => PriorityList, ref _priorityList, value);
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // The callback runs only when Set returns true, which the setter treats as a real
                // change, so re-assigning the held value should not call it.
                if(Set(() => IsSelected, ref _isSelected, value))
                {
                    if(_onIsSelectionChanged != null)
                    {
                        _onIsSelectionChanged(this);
                    }
                }
            }
        }

        public bool IsNotificationServiceEnabled
        {
            get
            {
                return _isNotificationServiceEnabled;
            }
            set
            {
                Set(() => IsNotificationServiceEnabled, ref _isNotificationServiceEnabled, value);
            }
        }

        #region ctor

        public CrewNotificationType(System.Action<CrewNotificationType> onIsSelectionChanged)
        {
            _onIsSelectionChanged = onIsSelectionChanged;
        }

        /// <summary>
        /// Builds a row without a selection callback, so IsSelected changes then only notify
        /// bindings.
        /// </summary>
        public CrewNotificationType()
        {

        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Clearing the callback stops later IsSelected changes from reaching the owner and
            // releases this row's reference to it.
            _onIsSelectionChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
