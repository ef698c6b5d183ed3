/*
 * Holds one maintenance job's fields: name, type, system area, interval type, two flags and four
 * counter values. Every property hands its value to the inherited Set helper under its own name.
 * No property depends on another, so they can be set in any order.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class JobsMaintainerEntity : BaseViewModel
    {
        #region fields
        private string _jobName;
        private string _jobType;
        private bool _isMapped;
        private bool _isShipped;
        private string _systemArea;
        private string _jobIntervalType;
        /// <summary>
        /// All four counters are stored as strings, so nothing here parses or range-checks them.
        /// "500", "" and "n/a" are all kept as given, and any numeric use must parse them first.
        /// </summary>
        private string _calendarCounterValue;
        private string _runningHoursCounter;
        private string _revolutionCounter;
        private string _eventCounter;
        #endregion

         #region Properties 
        public string JobName
        {
            get { return _jobName; }
            set { Set(() => JobName, ref _jobName, value); }
        }
        public string JobType
        {
            get { return _jobType; }
            set { Set(() => JobType, ref _jobType, value); }
        }
        /// <summary>
        /// IsMapped and IsShipped are false until assigned, so an unset job reads as neither mapped
        /// nor shipped.
        /// </summary>
        public bool IsMapped
        {
            get { return _isMapped; }
            set { Set(() => IsMapped, ref _isMapped, value); }
        }
        public bool IsShipped
        {
            get { return _isShipped; }
            set { Set(() => IsShipped, ref _isShipped, value); }
        }
        public string SystemArea
        {
            get { return _systemArea; }
            set { Set(() => SystemArea, ref _systemArea, value); }
        }
        public string JobIntervalType
        {
            get { return _jobIntervalType; }
            set { Set(() => JobIntervalType, ref _jobIntervalType, value); }
        }
        public string CalendarCounterValue
        {
            get { return _calendarCounterValue; }
            set { Set(() => CalendarCounterValue, ref _calendarCounterValue, value); }
        }
        public string RunningHoursCounter
        {
            get { return _runningHoursCounter; }
            set { Set(() => RunningHoursCounter, ref _runningHoursCounter, value); }
        }
        public string RevolutionCounter
        {
            get { return _revolutionCounter; }
            set { Set(() => RevolutionCounter, ref _revolutionCounter, value); }
        }
        public string EventCounter
        {
            get { return _eventCounter; }
            set { Set(() => EventCounter, ref _eventCounter, value); }
        }


        #endregion
    }
}
