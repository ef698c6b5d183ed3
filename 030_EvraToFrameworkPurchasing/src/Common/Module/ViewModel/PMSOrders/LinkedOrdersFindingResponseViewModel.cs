using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.PMSOrders
{
    /// <summary>
    /// An inspection finding linked to an order, as the order's links tab lists it.
    /// </summary>
    public class LinkedOrdersFindingResponseViewModel : BaseEntityWrapper<LinkedOrdersFindingResponse>
    {
        public LinkedOrdersFindingResponseViewModel(LinkedOrdersFindingResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        private string _vesselId;
        /// <summary>
        /// The vessel of the order the link is shown for.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
    }
}
