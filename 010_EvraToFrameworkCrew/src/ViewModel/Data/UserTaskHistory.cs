/*
 * Holds one task history event: a title, a description, a creation time and a creator, each stored
 * through Set. There is no constructor, so the strings start null and TaskEventCreatedOn starts at
 * DateTime.MinValue.
 */
using System;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class UserTaskHistory : BaseViewModel
    {
        #region Private members
        private string _taskEventTitle;
        private string _taskEventDescription;
        /// <summary>
        /// Stored exactly as given, with whatever DateTimeKind the caller supplies. No conversion
        /// between local time and UTC happens here.
        /// </summary>
        private DateTime _taskEventCreatedOn;
        private string _taskEventCreatedBy;
        #endregion

        #region Public members
        public string TaskEventTitle
        {
            get { return _taskEventTitle; }
            set { Set(() => TaskEventTitle, ref _taskEventTitle, value); }
        }

        public string TaskEventDescription
        {
            get { return _taskEventDescription; }
            set { Set(() => TaskEventDescription, ref _taskEventDescription, value); }
        }

        /// <summary>
        /// A caller that never sets this gets DateTime.MinValue back, not a missing value.
        /// </summary>
        public DateTime TaskEventCreatedOn
        {
            get { return _taskEventCreatedOn; }
            set { Set(() => TaskEventCreatedOn, ref _taskEventCreatedOn, value); }
        }

        public string TaskEventCreatedBy
        {
            get { return _taskEventCreatedBy; }
            set { Set(() => TaskEventCreatedBy, ref _taskEventCreatedBy, value); }
        }
        #endregion

    }
}
