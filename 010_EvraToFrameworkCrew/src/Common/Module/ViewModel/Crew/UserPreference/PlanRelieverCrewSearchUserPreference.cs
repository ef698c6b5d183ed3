using System.Collections.Generic;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference
{
    /// <summary>
    /// The plan reliever crew search's saved preference: the additional columns the user chose to show.
    /// </summary>
    public class PlanRelieverCrewSearchUserPreference
    {
        public List<CrewAdditionalColumnEnum?> AddtionalColumns { get; set; }
    }
}
