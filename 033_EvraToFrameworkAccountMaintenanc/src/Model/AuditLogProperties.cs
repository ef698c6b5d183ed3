/*
 * Bindable record for one audit log row, holding UTC and local timestamps, the action, event list,
 * user name and user role. Each setter goes through MvvmLight's Set, which stores the value and
 * raises PropertyChanged only when it differs from the stored one.
 */
using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class AuditLogProperties : ObservableObject
    {
        private DateTime _utcTime;
        public DateTime UtcTime
        {
            get { return _utcTime; }
            set { Set(() => UtcTime, ref _utcTime, value); }
        }

        /// <summary>
        /// Kept separately from UtcTime; nothing here converts one into the other, so callers must
        /// set both.
        /// </summary>
        private DateTime _localTime;
        public DateTime LocalTime
        {
            get { return _localTime; }
            set { Set(() => LocalTime, ref _localTime, value); }
        }

        private string _action;
        public string Action
        {
            get { return _action; }
            set { Set(() => Action, ref _action, value); }
        }

        private string _eventList;
        public string EventList
        {
            get { return _eventList; }
            set { Set(() => EventList, ref _eventList, value); }
        }

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { Set(() => UserName, ref _userName, value); }
        }

        private string _userRole;
        public string UserRole
        {
            get { return _userRole; }
            set { Set(() => UserRole, ref _userRole, value); }
        }
    }
}
