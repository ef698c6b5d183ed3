using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// To hold the voi less than 4 count of vessel in work basket
    /// </summary>
    public class DefectLessThanFourVoiManagerTypeViewModel : DefectManagerTypeViewModel
    {
        /// <summary>
        /// Overrides the intialization to include voi flags
        /// </summary>
        public DefectLessThanFourVoiManagerTypeViewModel(INavigationContext context, int dueCount, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount) :
             base(context, "Defects < VOI 4", "#FF2499CE")
        {
            // This is the only category filter for this tile group, and it is set before
            // OnInitialised so that the shared request carries it.
            if (_defectRequest != null)
            {
                // Only ratings zero, one and two are listed. Matching is by these ids, so any
                // other rating is left out of this tile group.
                _defectRequest.VoiRatingIds = new List<string>() { VOIRatings.VoiZero.GetKeyValue(), VOIRatings.VoiOne.GetKeyValue(), VOIRatings.VoiTwo.GetKeyValue() };
            }
            OnInitialised(dueCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, _defectRequest, "Defects < VOI 4");
        }

    }
}
