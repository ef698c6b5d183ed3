using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// The component quick search of the new requisition: the vessel's components, searched as
    /// the component lookup searches them.
    /// </summary>
    public class RequisitionComponentLookupControlViewModel : ComponentLookupControlViewModel
    {
        public RequisitionComponentLookupControlViewModel(INavigationContext context, string vesselId, ComponentDetail selectedComponent, Action<BaseScrollItem<ComponentDetail>> selectedItemChanged)
            : base(context, vesselId, selectedComponent, selectedItemChanged)
        {
        }
    }
}
