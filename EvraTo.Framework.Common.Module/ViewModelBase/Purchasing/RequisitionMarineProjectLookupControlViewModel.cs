using System;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// The marine project lookup of the create requisition page; with no vessel it searches the
    /// projects of every vessel.
    /// </summary>
    public class RequisitionMarineProjectLookupControlViewModel : MarineProjectLookupControlViewModel
    {
        public RequisitionMarineProjectLookupControlViewModel(INavigationContext context, Action<ProjectLookupSearchResponseViewModel> singleSelectedItemChangedAction, string vesselId)
            : base(context, singleSelectedItemChangedAction, vesselId)
        {
        }
    }
}
