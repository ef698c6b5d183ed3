using System;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// The port lookup dialog: a port lookup whose selected port is handed to OnSelectedPortChanged.
    /// </summary>
    public class PortLookupViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        public PortLookupViewModel(INavigationContext context, string vesselId, string plaIdLocationType)
        {
            PortLookup = new PortLookupControlViewModel(context, null, string.IsNullOrEmpty(vesselId) ? null : vesselId, port => OnSelectedPortChanged?.Invoke(port))
            {
                PlaIdLocationType = string.IsNullOrEmpty(plaIdLocationType) ? null : plaIdLocationType
            };
        }

        /// <summary>
        /// The lookup the dialog searches ports with.
        /// </summary>
        public PortLookupControlViewModel PortLookup { get; }

        /// <summary>
        /// Called with the port the user selects.
        /// </summary>
        public Action<PortLookupWrapper> OnSelectedPortChanged { get; set; }
    }
}
