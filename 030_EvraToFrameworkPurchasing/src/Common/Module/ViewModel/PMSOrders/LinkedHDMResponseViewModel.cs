using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.PMSOrders
{
    /// <summary>
    /// A hotel defect linked to an order, as the order's links tab lists it.
    /// </summary>
    public class LinkedHDMResponseViewModel : BaseEntityWrapper<LinkedHDMResponse>
    {
        public LinkedHDMResponseViewModel(LinkedHDMResponse entity, INavigationContext navigationContext)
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
