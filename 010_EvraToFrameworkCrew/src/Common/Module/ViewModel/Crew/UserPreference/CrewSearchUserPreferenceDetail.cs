using System.Collections.Generic;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference
{
    /// <summary>
    /// The crew search's saved preference: the additional columns the user chose to show.
    /// </summary>
    public class CrewSearchUserPreferenceDetail
    {
        public List<CrewSearchAddtionalColumns> AddtionalColumns { get; set; }
    }
}
