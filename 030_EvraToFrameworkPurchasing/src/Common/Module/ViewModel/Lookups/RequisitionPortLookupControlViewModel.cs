using System;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// The port quick search of the new requisition: the delivery port is searched as any port.
    /// </summary>
    public class RequisitionPortLookupControlViewModel : PortLookupControlViewModel
    {
        public RequisitionPortLookupControlViewModel(INavigationContext context, PortLookupWrapper selectedPort, string vesselId, Action<PortLookupWrapper> action)
            : base(context, selectedPort, vesselId, action)
        {
        }
    }
}
