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
    }
}
