/*
 * Builds the "Approved CoC" defect tile set in blue. It narrows the shared defect request to one
 * CoC status before the six count tiles are created from the given counts.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class CocDefectManagerTypeViewModel : DefectManagerTypeViewModel
    {
        public CocDefectManagerTypeViewModel(INavigationContext context, int dueCount, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount) :
            base(context, "Approved CoC", "#FF2499CE")
        {
            if (_defectRequest != null)
            {
                // The base constructor has already created _defectRequest. This filter stays on
                // the request that every tile shares and every click reuses.
                _defectRequest.CocStatus = new List<string>() { DefectCocStatus.CoCRaised.GetKeyValue() };
            }
            OnInitialised(dueCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, _defectRequest, "Approved CoC");
        }
    }
}
