using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A port as a port lookup lists and selects it.
    /// </summary>
    public class PortLookupWrapper : BaseScrollItem<PortDetail>
    {
        public PortLookupWrapper()
        {
        }

        public PortLookupWrapper(PortDetail entity)
            : base(entity)
        {
        }

        /// <summary>
        /// The port's name with its country code, as the lookup shows it.
        /// </summary>
        public string DisplayPortNameWithCountryCode => Entity != null ? Entity.DisplayPortNameWithCountryCode : string.Empty;
    }
}
