using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using CrewTraingBookingDetails = EvraTo.Framework.Common.Model.Crew.CrewTraingBookingDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew list row as the crew screens hand it to one another: the vessel, the lineup and the
    /// crew member it points at, and the travel type of the lineup to open.
    /// </summary>
    public class CrewListDetailViewModel : BaseEntityWrapper<CrewListDetail>
    {
        #region Fields

        private TravelType? _crewTravelType;
        private List<CrewTraingBookingDetails> _trainingBookingList;
        private DateTime? _joiningDate;
        private List<Tuple<DateTime?, DateTime?, int>> _previouslyOnboardDates;
        private int _previouslyOnboardCount;
        private bool _isPreviouslyOnboardVisible;

        #endregion

        #region Constructors

        public CrewListDetailViewModel(CrewListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity ?? new CrewListDetail(), navigationContext, false, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewListDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
        }

        /// <summary>
        /// <see cref="CrewListDetail.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RecruitmentCellId"/>
        /// </summary>
        public string RecruitmentCellId
        {
            get { return Entity?.RecruitmentCellId; }
        }

        /// <summary>
        /// <see cref="CrewListDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
        }

        /// <summary>
        /// <see cref="CrewListDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
        }

        /// <summary>
        /// <see cref="CrewListDetail.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity?.LineupId; }
        }

        /// <summary>
        /// The travel type of the lineup to open; none opens the lineup as it is.
        /// </summary>
        public TravelType? CrewTravelType
        {
            get { return _crewTravelType; }
            set { Set(() => CrewTravelType, ref _crewTravelType, value); }
        }

        /// <summary>
        /// The crew member's training bookings in the period planned.
        /// </summary>
        public List<CrewTraingBookingDetails> TrainingBookingList
        {
            get { return _trainingBookingList; }
            set { Set(() => TrainingBookingList, ref _trainingBookingList, value); }
        }

        /// <summary>
        /// The date the crew member is planned to join.
        /// </summary>
        public DateTime? JoiningDate
        {
            get { return _joiningDate; }
            set { Set(() => JoiningDate, ref _joiningDate, value); }
        }

        /// <summary>
        /// The crew member's earlier service periods on the vessel: sign on, relief and days.
        /// </summary>
        public List<Tuple<DateTime?, DateTime?, int>> PreviouslyOnboardDates
        {
            get { return _previouslyOnboardDates; }
            set { Set(() => PreviouslyOnboardDates, ref _previouslyOnboardDates, value); }
        }

        /// <summary>
        /// How many earlier service periods are shown.
        /// </summary>
        public int PreviouslyOnboardCount
        {
            get { return _previouslyOnboardCount; }
            set { Set(() => PreviouslyOnboardCount, ref _previouslyOnboardCount, value); }
        }

        /// <summary>
        /// Whether the earlier service indicator shows.
        /// </summary>
        public bool IsPreviouslyOnboardVisible
        {
            get { return _isPreviouslyOnboardVisible; }
            set { Set(() => IsPreviouslyOnboardVisible, ref _isPreviouslyOnboardVisible, value); }
        }

        #endregion
    }
}
