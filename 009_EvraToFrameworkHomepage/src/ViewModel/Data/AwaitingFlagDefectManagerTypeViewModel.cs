/*
 * Builds the defect-manager tile titled "Awaiting Flag". It narrows the base class's defect
 * request to flags whose status is the Pending key of DefectCocStatus. It then passes the six
 * counts, that request and the same title to OnInitialised.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// Represents the awaiting flag view-model.
    /// </summary>
    public class AwaitingFlagDefectManagerTypeViewModel : DefectManagerTypeViewModel
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="AwaitingFlagDefectManagerTypeViewModel"/> class.
        /// </summary>
        public AwaitingFlagDefectManagerTypeViewModel(INavigationContext context,
            int dueCount,
            int overDueCount,
            int dueInSevenDaysCount,
            int dueInThirtyDaysCount,
            int dueInSixtyDaysCount,
            int dueInNinetyDaysCount)
            : base(context, "Awaiting Flag", "#FF2499CE")
        {
            // The request comes from the base class. When it is null, no filter is set and
            // OnInitialised still runs with a null request.
            if (this._defectRequest != null)
            {
                // This differs from the approved-flag tile only in using Pending instead of
                // Accepted. The new list replaces any earlier FlagStatus values.
                this._defectRequest.FlagStatus = new List<string>() { EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DefectCocStatus.Pending) };
            }

            // The filter is set first so that OnInitialised gets the narrowed request.
            this.OnInitialised(dueCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, this._defectRequest, "Awaiting Flag");
        }   
    }
}
