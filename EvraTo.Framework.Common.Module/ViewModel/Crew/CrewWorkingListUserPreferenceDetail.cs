using System;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// A crew member kept in the user's crew working list, as the list is stored (in JSON) with
    /// the user's preferences.
    /// </summary>
    public class CrewWorkingListUserPreferenceDetail
    {
        public string CrewID { get; set; }

        /// <summary>
        /// The personal company number.
        /// </summary>
        public string PCN { get; set; }

        public string CrewForeName { get; set; }

        public string CrewSurName { get; set; }

        /// <summary>
        /// The nationality id.
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// The rank's short code.
        /// </summary>
        public string Rank { get; set; }

        /// <summary>
        /// The colour code the user gave the crew member in the operational working list.
        /// </summary>
        public UserMappedOWLColorCodeDetailsResponse MappedColorCodeDetails { get; set; }

        /// <summary>
        /// When the crew member was last put in the list; orders the recent list.
        /// </summary>
        public DateTime? TimeStamp { get; set; }
    }
}
