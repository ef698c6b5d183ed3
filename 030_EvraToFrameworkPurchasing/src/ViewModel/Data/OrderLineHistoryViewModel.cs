/*
 * Turns a purchase-order line's history entry into display text. OrderStatus reads "Order" only
 * when the stage is Order, and "Enquiry" for every other stage or when there is no entity.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderLineHistoryViewModel : BaseWrapper<DataServices.Shared.Contracts.Purchasing.OrderLineHistory>
    {
        public string OrderStatus
        {
            get { return Entity != null && Entity.OrderStage == PurchaseOrderStage.Order ? "Order" : "Enquiry"; }
        }

        public string OrderPort
        {
            get
            {
                if (Entity == null)
                {
                    return "";
                }
                // Orders show the port received and other stages the port requested. A missing
                // port or entity becomes "", so bindings never get null.
                return Entity.OrderStage == PurchaseOrderStage.Order
                    ? Entity.OrderPortReceived ?? ""
                    : Entity.OrderPortRequested ?? "";
            }
        }
        public OrderLineHistoryViewModel(DataServices.Shared.Contracts.Purchasing.OrderLineHistory entity)
            : base(entity)
        {

        }
    }
}
