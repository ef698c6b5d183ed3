using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Class to hold crew lineup notification details
    /// </summary>
    public class CrewLineupNotificationDetails : BaseViewModel
    {
        /// <summary>
        /// Crew Id
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Crew Name
        /// </summary>
        public string CrewName { get; set; }

        private bool _isCrewUsingMobileApp;

        /// <summary>
        /// If Crew is using Mobile App
        /// </summary>
        public bool IsCrewUsingMobileApp
        {
            get
            {
                return _isCrewUsingMobileApp;
            }
            set
            {
                // MVVM Light's Set raises PropertyChanged only when the value actually changes;
                // CrewId and CrewName never notify, so bound views miss their updates.
                Set(() => IsCrewUsingMobileApp, ref _isCrewUsingMobileApp, value);
            }
        }
    }
}
