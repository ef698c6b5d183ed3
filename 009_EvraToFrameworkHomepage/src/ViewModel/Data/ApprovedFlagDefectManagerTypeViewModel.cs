/*
 * Builds the defect-manager tile titled "Flag Dispensation\nIssued". It narrows the base class's
 * defect request to flags whose status is the Accepted key of DefectCocStatus. It then passes the
 * six counts, that request and the same title to OnInitialised.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// Represents the approved flag view-model.
    /// </summary>
    public class ApprovedFlagDefectManagerTypeViewModel : DefectManagerTypeViewModel
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="ApprovedFlagDefectManagerTypeViewModel"/> class.
        /// </summary>
        public ApprovedFlagDefectManagerTypeViewModel(INavigationContext context,
            int dueCount,
            int overDueCount,
            int dueInSevenDaysCount,
            int dueInThirtyDaysCount,
            int dueInSixtyDaysCount,
            int dueInNinetyDaysCount)
            : base(context, "Flag Dispensation\nIssued", "#FF2499CE")
        {
            // The request comes from the base class. When it is null, no filter is set and
            // OnInitialised still runs with a null request.
            if (this._defectRequest != null)
            {
                // A new one-item list replaces whatever FlagStatus held before, so earlier values
                // are dropped, not added to.
                this._defectRequest.FlagStatus = new List<string>() { EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DefectCocStatus.Accepted) };
            }

            // The filter is set first so that OnInitialised gets the narrowed request.
            this.OnInitialised(dueCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, this._defectRequest, "Flag Dispensation\nIssued");
        }
    }
}
