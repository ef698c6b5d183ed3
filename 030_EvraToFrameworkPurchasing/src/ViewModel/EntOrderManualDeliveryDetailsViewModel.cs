using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel
{
    /// <summary>
    /// Ent order manual delivery details, as the entity order screens show it.
    /// Its properties read from and write to the wrapped EntOrderManualDeliveryDetails;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class EntOrderManualDeliveryDetailsViewModel : BaseEntityWrapper<EntOrderManualDeliveryDetails>
    {
        public EntOrderManualDeliveryDetailsViewModel(EntOrderManualDeliveryDetails entity, INavigationContext context)
            : base(entity, context, false)
        {
        }
        /// <summary>
        /// <see cref="EntOrderManualDeliveryDetails.OrderPreviousStatus"/>
        /// </summary>
        public string OrderPreviousStatus
        {
            get { return Entity?.OrderPreviousStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderPreviousStatus, value))
                {
                    Entity.OrderPreviousStatus = value;
                    RaisePropertyChanged(() => OrderPreviousStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntOrderManualDeliveryDetails.PsoId"/>
        /// </summary>
        public string PsoId
        {
            get { return Entity?.PsoId; }
            set
            {
                if (Entity != null && !Equals(Entity.PsoId, value))
                {
                    Entity.PsoId = value;
                    RaisePropertyChanged(() => PsoId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isLastIndex;

        public bool IsLastIndex
        {
            get { return _isLastIndex; }
            set { Set(() => IsLastIndex, ref _isLastIndex, value); }
        }
    }
}
