/*
 * MVVM Light view models for a calendar of vessel activities. EventViewModel supplies a date, and
 * the types derived from it add a total count with per-vessel counts, a per-vessel count with a
 * type and description, or a vessel name with per-type activity groups.
 * VesselActivityDetailViewModel keeps ActivityCount in step whenever its Activities list is
 * assigned. Each type that owns a list empties it and drops it in Cleanup.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Calendar
{
    using EvraTo.Contracts.Enums.Activities;
    using System.Collections.Generic;

    /// <summary>
    /// Id and description of a single activity. MVVM Light's Set raises change notification only
    /// when the value actually differs.
    /// </summary>
    class ActivityDetailViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Writing these public fields directly skips the change notification that the properties
        /// raise.
        /// </summary>
        public string _id;
        public string _description;

        public string Id
        {
            get { return _id; }
            set
            {
                Set<string>(ref _id, value);
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                Set<string>(ref _description, value);
            }
        }
    }
    /// <summary>
    /// Base for calendar entries keyed by a date; Cleanup comes from ViewModelBase and is
    /// overridden by derived types that own lists.
    /// </summary>
    class EventViewModel : GalaSoft.MvvmLight.ViewModelBase, GalaSoft.MvvmLight.ICleanup
    {
        private System.DateTime _date;

        public System.DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                Set<System.DateTime>(ref _date, value);
            }
        }
    }
    /// <summary>
    /// Total for a date, with the per-vessel breakdown in VesselEvents; ActivityCount is set
    /// separately and is not derived from that list.
    /// </summary>
    class TotalActivityCountEventViewModel : EventViewModel
    {
        private int _activityCount;
        private List<VesselActivityCountEventViewModel> _vesselEvents;

        public int ActivityCount
        {
            get
            {
                return _activityCount;
            }
            set
            {

                Set<int>(ref _activityCount, value);
            }
        }
     
        public List<VesselActivityCountEventViewModel> VesselEvents
        {
            get
            {
                return _vesselEvents;
            }
            set
            {

                Set<List<VesselActivityCountEventViewModel>>(ref _vesselEvents, value);
            }
        }

        /// <summary>
        /// Clear empties the shared list instance, so any other object holding the same list also
        /// sees it empty.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselEvents != null)
            {
                VesselEvents.Clear();
                VesselEvents = null;
            }
            base.Cleanup();
        }
    }

    /// <summary>
    /// Count of one activity type for one vessel on a date, with a description.
    /// </summary>
    class VesselActivityCountEventViewModel : EventViewModel
    {
        private ActivityType _activityType;
        private int _activityCount;
        private string _description;

        public ActivityType ActivityType
        {
            get
            {
                return _activityType;
            }
            set
            {
                Set<ActivityType>(ref _activityType, value);
            }
        }

        public int ActivityCount
        {
            get
            {
                return _activityCount;
            }
            set
            {
                Set<int>(ref _activityCount, value);
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                Set<string>(ref _description, value);
            }
        }
    }

    /// <summary>
    /// Groups the activities of one type for a vessel.
    /// </summary>
    class VesselActivityDetailViewModel : GalaSoft.MvvmLight.ViewModelBase, GalaSoft.MvvmLight.ICleanup
    {
        private ActivityType _activityType;
        private int _activityCount;
        private List<ActivityDetailViewModel> _activities;

        public ActivityType ActivityType
        {
            get
            {
                return _activityType;
            }
            set
            {
                Set<ActivityType>(ref _activityType, value);
            }

        }

        public int ActivityCount
        {
            get
            {
                return _activityCount;
            }

            set
            {

                Set<int>(ref _activityCount, value);
            }
        }

        public List<ActivityDetailViewModel> Activities
        {
            get
            {
                return _activities;
            }

            set
            {
                // Assigning Activities also sets ActivityCount: a list of 4 gives 4 and null gives
                // 0. Adding items to the list afterwards does not update the count.
                Set<List<ActivityDetailViewModel>>(ref _activities, value);
                ActivityCount = _activities != null ? _activities.Count : 0;
            }
        }


        public override void Cleanup()
        {
            if (Activities != null)
            {
                Activities.Clear();
                // Setting null through the property also drives ActivityCount to 0.
                Activities = null;
            }
            base.Cleanup();
        }
    }

    /// <summary>
    /// One vessel's entry for a date, with its activities grouped by type.
    /// </summary>
    class VesselDetailEventViewModel : EventViewModel
    {
        private string _vesselName;

        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {

                Set<string>(ref _vesselName, value);
            }
        }

        private List<VesselActivityDetailViewModel> _vesselActivityDetails;

        public List<VesselActivityDetailViewModel> VesselActivityDetails
        {
            get
            {
                return _vesselActivityDetails;
            }
            set
            {

                Set<List<VesselActivityDetailViewModel>>(ref _vesselActivityDetails, value);
            }
        }


        public override void Cleanup()
        {
            // Same release pattern as the other list owners: empty the list, drop the reference,
            // then run the base cleanup.
            if (VesselActivityDetails != null)
            {
                VesselActivityDetails.Clear();
                VesselActivityDetails = null;
            }
            base.Cleanup();
        }
    }


}
