using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.PMSOrders
{
    /// <summary>
    /// A management-of-change task linked to an order, as the order's links tab lists it.
    /// </summary>
    public class LinkedOrdersMOCTaskResponseViewModel : BaseEntityWrapper<LinkedOrdersMOCTaskResponse>
    {
        public LinkedOrdersMOCTaskResponseViewModel(LinkedOrdersMOCTaskResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }
    }
}
