using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// One pending order of a spare part, as a part's pending-order list shows it.
    /// Its properties read from and write to the wrapped PendingOrderDetailResponse;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class PendingOrderDetailResponseViewModel : BaseEntityWrapper<PendingOrderDetailResponse>
    {
        public PendingOrderDetailResponseViewModel(PendingOrderDetailResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// <see cref="PendingOrderDetailResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        /// <summary>
        /// <see cref="PendingOrderDetailResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                }
            }
        }
            /// <summary>
        /// <see cref="PendingOrderDetailResponse.OrderStatusShortCode"/>, as the pending orders grid shows it.
        /// </summary>
        public object Status
        {
            get { return Entity?.OrderStatusShortCode; }
        }

        /// <summary>
        /// <see cref="PendingOrderDetailResponse.OrderQuanity"/>
        /// </summary>
        public int? OrderQuantity
        {
            get { return Entity?.OrderQuanity; }
        }

        /// <summary>
        /// <see cref="PendingOrderDetailResponse.ExpectedDelieveryDate"/>
        /// </summary>
        public System.DateTime? ExpectedDeliveryDate
        {
            get { return Entity?.ExpectedDelieveryDate; }
        }
    }
}
