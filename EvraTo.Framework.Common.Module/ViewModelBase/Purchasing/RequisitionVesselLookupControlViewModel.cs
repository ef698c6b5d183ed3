using System;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// The vessel lookup of the create requisition page. It searches as the vessel lookup does;
    /// the page passes the parameter that limits it to vessels in purchasing management.
    /// </summary>
    public class RequisitionVesselLookupControlViewModel : VesselLookupControlViewModel
    {
        public RequisitionVesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChangedAction, VesselLookupParameter parameter)
            : base(context, selectedItemChangedAction, parameter)
        {
        }
    }
}
