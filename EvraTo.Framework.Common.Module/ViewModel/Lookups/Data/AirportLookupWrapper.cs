using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// An airport as the airport lookup lists and selects it.
    /// </summary>
    public class AirportLookupWrapper : BaseScrollItem<SearchAirportResponse>
    {
        public AirportLookupWrapper()
        {
        }

        public AirportLookupWrapper(SearchAirportResponse entity)
            : base(entity)
        {
        }

        public string AirportCode => Entity?.AirportCode;

        public string AirportName => Entity?.AirportName;
    }
}
