using System.Windows.Media;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.CrewNotifications
{
    /// <summary>
    /// A seafarer notification of a crew member, as the notification lists show it (the list
    /// sets its status short code and colour from the notification status colour codes) and as
    /// the add notification dialog edits it.
    /// </summary>
    public class CrewSeafarerNotification : BaseViewModel
    {
        private string _statusShortCode;
        private Brush _notificationStatusColor;

        public string Id { get; set; }
        public string CrewId { get; set; }
        public string StatusName { get; set; }

        public string StatusShortCode
        {
            get { return _statusShortCode; }
            set { Set(() => StatusShortCode, ref _statusShortCode, value); }
        }

        public Brush NotificationStatusColor
        {
            get { return _notificationStatusColor; }
            set { Set(() => NotificationStatusColor, ref _notificationStatusColor, value); }
        }
        private string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set { Set(() => Message, ref _message, value); }
        }

        private string _categoryId;
        public string CategoryId
        {
            get { return _categoryId; }
            set { Set(() => CategoryId, ref _categoryId, value); }
        }

        private bool _isScheduleNow;
        public bool IsScheduleNow
        {
            get { return _isScheduleNow; }
            set { Set(() => IsScheduleNow, ref _isScheduleNow, value); }
        }

        private DateTime? _scheduledTimeStamp;
        public DateTime? ScheduledTimeStamp
        {
            get { return _scheduledTimeStamp; }
            set { Set(() => ScheduledTimeStamp, ref _scheduledTimeStamp, value); }
        }

        /// <summary>
        /// The delivery types (e.g. e-mail, app) the notification goes out by.
        /// </summary>
        public List<string> AssignedDeliveryOrderDisplay { get; set; }

        /// <summary>
        /// The dialog's rules: a title, a message, and a time unless it is sent now.
        /// </summary>
        public void AddPropertyValidation()
        {
            AddPropertyValidation(() => Title, () => string.IsNullOrWhiteSpace(Title) ? "Title cannot be blank." : null);
            AddPropertyValidation(() => Message, () => string.IsNullOrWhiteSpace(Message) ? "Message cannot be blank." : null);
            AddPropertyValidation(() => ScheduledTimeStamp, () => !IsScheduleNow && !ScheduledTimeStamp.HasValue ? "Scheduled time cannot be blank." : null);
        }
    }
}
