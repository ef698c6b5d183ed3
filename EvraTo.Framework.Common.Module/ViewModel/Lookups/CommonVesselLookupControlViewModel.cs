using System;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// The vessel lookup of the side filters and pages of the technical modules: a vessel lookup
    /// that searches either the vessels currently in management or all vessels.
    /// </summary>
    public class CommonVesselLookupControlViewModel : VesselLookupControlViewModel
    {
        /// <summary>
        /// isVesselsCurrentlyInManagement: only vessels currently in management are searched.
        /// </summary>
        public CommonVesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChanged, bool isVesselsCurrentlyInManagement)
            : base(context, selectedItemChanged, new VesselLookupParameter { IsVesselsCurrentlyInManagement = isVesselsCurrentlyInManagement })
        {
        }
    }
}
