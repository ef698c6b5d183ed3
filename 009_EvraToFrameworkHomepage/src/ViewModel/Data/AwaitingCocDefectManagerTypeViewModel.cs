/*
 * Builds the defect-manager tile titled "Awaiting CoC". It narrows the base class's defect request
 * to defects whose CoC status is the Pending key of DefectCocStatus. It then passes the six
 * counts, that request and the same title to OnInitialised.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// Represents the awaiting coc view-model.
    /// </summary>
    public class AwaitingCocDefectManagerTypeViewModel : DefectManagerTypeViewModel
    {        
        /// <summary>
        /// Initialises a new instance of the <see cref="AwaitingCocDefectManagerTypeViewModel"/> class.
        /// </summary>
        public AwaitingCocDefectManagerTypeViewModel(INavigationContext context, 
            int dueCount, 
            int overDueCount, 
            int dueInSevenDaysCount, 
            int dueInThirtyDaysCount, 
            int dueInSixtyDaysCount, 
            int dueInNinetyDaysCount)
            : base(context, "Awaiting CoC", "#FFFF8D1F")
        {
            // The request comes from the base class. When it is null, no filter is set and
            // OnInitialised still runs with a null request.
            if (this._defectRequest != null)
            {
                // This tile filters on CocStatus, not FlagStatus. The new list replaces any
                // earlier values.
                this._defectRequest.CocStatus = new List<string>() { EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DefectCocStatus.Pending) };
            }

            // The filter is set first so that OnInitialised gets the narrowed request.
            this.OnInitialised(dueCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, this._defectRequest, "Awaiting CoC");
        }
    }
}
