using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// A voyage as the voyage lookups list and select it.
    /// </summary>
    public class VoyageSearchResponseViewModel : BaseEntityWrapper<VoyageSearchResponse>
    {
        public VoyageSearchResponseViewModel()
        {
        }

        public VoyageSearchResponseViewModel(VoyageSearchResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// A new, empty voyage.
        /// </summary>
        public VoyageSearchResponseViewModel(INavigationContext context, bool isNew)
            : base(new VoyageSearchResponse(), context, isNew)
        {
        }

        public string VoyageId => Entity?.VoyageId;

        public string ShipVoyageNumber => Entity?.ShipVoyageNumber;

        public string VoyageDescription => Entity?.VoyageDescription;
    }
}
